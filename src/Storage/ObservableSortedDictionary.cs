/*
 * Sorted dictionary of entity values that notifies listeners when its own mutators run. AddEntry,
 * RemoveKey, RemoveByValue and ResetAll raise both DictionaryChanged and Changed, while the hiding
 * indexer setter raises only DictionaryChanged. Base-class methods called directly raise nothing.
 */
using System;
using System.Collections.Generic;
namespace Storage
{
	public sealed class ObservableSortedDictionary<TKey, TValue> : SortedDictionary<TKey, TValue> where TValue : EntityBase
	{
		/// <summary>
		/// Nothing assigns this, so it stays default(TKey); ResetAll sends it as the key of its
		/// clear notification.
		/// </summary>
		public readonly TKey ClearKey;

		public readonly TValue DefaultValue;

		public event EventHandler<DictionaryChangedEventArgs<TKey, TValue>> DictionaryChanged;

		public event EventHandler<EventArgs> Changed;

		/// <summary>
		/// A null or empty source is a no-op; every source key is written through AddEntry, so
		/// listeners hear about each copied entry.
		/// </summary>
		public void CopyFrom(ObservableSortedDictionary<TKey, TValue> other)
		{
			if (other == null || other.Count == 0)
			{
				return;
			}
			foreach (TKey key in other.Keys)
			{
				if (ContainsKey(key))
				{
					this[key] = other[key];
				}
				AddEntry(key, other[key]);
			}
		}

		/// <summary>
		/// New keys report ChangeKind.None and existing keys report Updated; the replaced value is
		/// not reported, and DefaultValue goes in OldValue.
		/// </summary>
		public void AddEntry(TKey key, TValue value)
		{
			ChangeKind changeKind = ChangeKind.None;
			if (ContainsKey(key))
			{
				changeKind = ChangeKind.Updated;
			}
			base[key] = value;
			if (this.DictionaryChanged != null)
			{
				this.DictionaryChanged(this, new DictionaryChangedEventArgs<TKey, TValue>(changeKind, key, value, DefaultValue));
			}
			if (Changed != null)
			{
				Changed(this, new EventArgs());
			}
		}

		/// <summary>
		/// Matches by reference rather than Equals and removes only the first key holding that
		/// instance. The break is required because removing during enumeration of Keys invalidates
		/// the enumerator.
		/// </summary>
		public void RemoveByValue(TValue value)
		{
			foreach (TKey key in Keys)
			{
				if ((object)base[key] != (object)value)
				{
					continue;
				}
				Remove(key);
				if (this.DictionaryChanged != null)
				{
					this.DictionaryChanged(this, new DictionaryChangedEventArgs<TKey, TValue>(ChangeKind.Created, key, value, DefaultValue));
				}
				if (this.Changed != null)
				{
					this.Changed(this, new EventArgs());
				}
				break;
			}
		}

		public void RemoveKey(TKey key)
		{
			if (ContainsKey(key))
			{
				TValue arg = base[key];
				Remove(key);
				if (this.DictionaryChanged != null)
				{
					this.DictionaryChanged(this, new DictionaryChangedEventArgs<TKey, TValue>(ChangeKind.Created, key, arg, DefaultValue));
				}
				if (this.Changed != null)
				{
					this.Changed(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Hides the base indexer, so only writes made through this static type send notifications;
		/// an update carries the replaced value as OldValue.
		/// </summary>
		public new TValue this[TKey key]
		{
			get
			{
				return base[key];
			}
			set
			{
				if (ContainsKey(key))
				{
					TValue arg = base[key];
					base[key] = value;
					this.DictionaryChanged?.Invoke(this, new DictionaryChangedEventArgs<TKey, TValue>(ChangeKind.Updated, key, value, arg));
				}
				else
				{
					base[key] = value;
					this.DictionaryChanged?.Invoke(this, new DictionaryChangedEventArgs<TKey, TValue>(ChangeKind.None, key, value, DefaultValue));
				}
			}
		}

		public void ResetAll()
		{
			Clear();
			if (this.DictionaryChanged != null)
			{
				this.DictionaryChanged(this, new DictionaryChangedEventArgs<TKey, TValue>(ChangeKind.Deleted, ClearKey, DefaultValue, DefaultValue));
			}
			if (Changed != null)
			{
				Changed(this, new EventArgs());
			}
		}
	}
}
