// Part of the stand-in for the DSkin UI library: a list that reports added and removed items.
using System;

namespace DSkin
{
    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler<CollectionEventArgs<T>> ItemAdded;
        public event EventHandler<CollectionEventArgs<T>> ItemRemoved;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index];
            base.SetItem(index, item);
            ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(old));
            ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }

    public class CollectionEventArgs<T> : EventArgs
    {
        public CollectionEventArgs(T item) { Item = item; }
        public T Item { get; }
    }
}
