/*
 * Carries one dictionary change notification: the kind of change, the key it affects, and the
 * values after and before it, all fixed when the object is constructed.
 */
using System;
namespace Storage
{
	public sealed class DictionaryChangedEventArgs<TKey, TValue> : EventArgs
	{
		public readonly TValue NewValue;

		public readonly ChangeKind ChangeKind;

		public readonly TValue OldValue;

		public readonly TKey Key;

		public DictionaryChangedEventArgs(ChangeKind changeKind, TKey key, TValue newValue, TValue oldValue)
			: base()
		{
			Key = key;
			ChangeKind = changeKind;
			NewValue = newValue;
			OldValue = oldValue;
		}
	}
}
