/*
 * A List<T> of entities whose own mutating methods wrap the base operation and then raise
 * ItemChanged followed by ListChanged. The inherited List<T> methods stay public and raise no
 * events, so observers only see changes made through the wrappers. Sorting and range appends are
 * built from these wrappers, and SortItems detaches the ItemChanged subscribers while it runs.
 */
using System;
using System.Collections.Generic;

namespace Storage
{
    public sealed class ObservableList<T> : List<T> where T : EntityBase
    {
        public event EventHandler<ItemChangedEventArgs<T>> ItemChanged;

        public event EventHandler<EventArgs> ListChanged;

        public T FindById(string id)
        {
            // Linear search that returns the first item whose Id equals id, or null when none
            // does.
            return base.Find((T item) => item.Id.Equals(id));
        }

        public void SortItems()
        {
            // ItemChanged subscribers are removed for the duration of the sort. Each RemoveItemAt
            // and InsertItem call inside the loop then raises only ListChanged.
            EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
            this.ItemChanged = null;
            int num = 0;
            int num2 = 0;
            // At the top of each pass num equals i - 1. num2 walks left until it reaches an item
            // that base[i] compares greater than, using the items' own CompareTo.
            for (int i = 1; i < base.Count; i++)
            {
                num2 = num;
                while (num2 >= 0)
                {
                    if (((IComparable)base[i]).CompareTo(base[num2]) > 0)
                    {
                        break;
                    }
                    num2--;
                }
                // Trace on [3,1,2]: at i=1 no item is smaller, num2 ends at -1, and 1 moves to
                // index 0, giving [1,3,2]. At i=2 the scan stops at the 1, num2=0, and 2 moves to
                // index 1, giving [1,2,3]. Equal items do not stop the scan, so they end up in
                // reverse of their earlier order.
                if (num2 < num)
                {
                    T value = base[i];
                    this.RemoveItemAt(i);
                    this.InsertItem(num2 + 1, value);
                }
                num = i;
            }
            // Restores the saved subscribers. Any handler added during the sort is dropped by this
            // assignment.
            this.ItemChanged = eventHandler;
        }

        public void AppendRange(ObservableList<T> items)
        {
            // Appends through AddItem, so each item raises both events; null or empty input does
            // nothing. Passing this same list throws InvalidOperationException, because adding
            // changes it while it is being enumerated.
            if (items == null || items.Count == 0)
            {
                return;
            }
            foreach (T current in items)
            {
                this.AddItem(current);
            }
        }

        /// <summary>
        /// Same behaviour for a plain List&lt;T&gt;.
        /// </summary>
        public void AppendRange(List<T> items)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }
            using (List<T>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    T current = enumerator.Current;
                    this.AddItem(current);
                }
            }
        }

        public bool MoveUp(T item)
        {
            // IndexOf uses Equals. The method returns false and raises nothing when the item is
            // missing (-1) or already first. An item at index 2 ends at index 1, and the event
            // carries index 1.
            int num = base.IndexOf(item);
            if (num > 0)
            {
                base.RemoveAt(num);
                base.Insert(num - 1, item);
                // The delegate is copied to a local before the null check, so a concurrent
                // unsubscribe cannot turn the call into a NullReferenceException.
                EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.Archived, item, null, num - 1));
                }
                EventHandler<EventArgs> eventHandler2 = this.ListChanged;
                if (eventHandler2 != null)
                {
                    eventHandler2(this, new EventArgs());
                }
                return true;
            }
            return false;
        }

        public bool MoveDown(T item)
        {
            // Mirror of MoveUp: it returns false when the item is missing or already last. In a
            // list of 5, an item at index 2 ends at index 3, which is the index reported.
            int num = base.IndexOf(item);
            if (num >= 0 && num < base.Count - 1)
            {
                base.RemoveAt(num);
                base.Insert(num + 1, item);
                EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.Restored, item, null, num + 1));
                }
                EventHandler<EventArgs> eventHandler2 = this.ListChanged;
                if (eventHandler2 != null)
                {
                    eventHandler2(this, new EventArgs());
                }
                return true;
            }
            return false;
        }

        public void AddItem(T item)
        {
            base.Add(item);
            // No index is passed, so the event's Index stays -1. The same holds for InsertItem,
            // RemoveItemAt, RemoveItem, ReplaceItem and ClearItems.
            EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.None, item, null));
            }
            EventHandler<EventArgs> eventHandler2 = this.ListChanged;
            if (eventHandler2 != null)
            {
                eventHandler2(this, new EventArgs());
            }
        }

        public void InsertItem(int index, T item)
        {
            base.Insert(index, item);
            EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.None, item, null));
            }
            EventHandler<EventArgs> eventHandler2 = this.ListChanged;
            if (eventHandler2 != null)
            {
                eventHandler2(this, new EventArgs());
            }
        }

        public void RemoveItemAt(int index)
        {
            // The item is read before removal so the event can carry it. An out-of-range index
            // throws here, before any change or event.
            T removed = base[index];
            base.RemoveAt(index);
            EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.Created, removed, null));
            }
            EventHandler<EventArgs> eventHandler2 = this.ListChanged;
            if (eventHandler2 != null)
            {
                eventHandler2(this, new EventArgs());
            }
        }

        public bool RemoveItem(T item)
        {
            bool flag = base.Remove(item);
            // Events fire only when base.Remove found and removed the item; otherwise the method
            // returns false without raising anything.
            if (flag)
            {
                EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.Created, item, null));
                }
                EventHandler<EventArgs> eventHandler2 = this.ListChanged;
                if (eventHandler2 != null)
                {
                    eventHandler2(this, new EventArgs());
                }
            }
            return flag;
        }

        public void ReplaceItem(int index, T item)
        {
            // Captures the displaced item before it is overwritten; index must be within
            // 0..Count-1.
            T previous = base[index];
            base[index] = item;
            EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.Updated, previous, item));
            }
            EventHandler<EventArgs> eventHandler2 = this.ListChanged;
            if (eventHandler2 != null)
            {
                eventHandler2(this, new EventArgs());
            }
        }

        public void ClearItems()
        {
            // Events fire even if the list was already empty, and both items in the ItemChanged
            // args are null.
            base.Clear();
            EventHandler<ItemChangedEventArgs<T>> eventHandler = this.ItemChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new ItemChangedEventArgs<T>(ChangeKind.Deleted, null, null));
            }
            EventHandler<EventArgs> eventHandler2 = this.ListChanged;
            if (eventHandler2 != null)
            {
                eventHandler2(this, new EventArgs());
            }
        }

        public bool ContainsItem(object value)
        {
            // Null, or any value that is not a T, returns false before any search.
            T item = value as T;
            return value is T && base.Contains(item);
        }
    }
}
