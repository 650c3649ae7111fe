// Part of the stand-in for the DSkin UI library: the child list of a DirectUI element.
using System.Collections;
using System.Collections.Generic;

namespace DSkin.DirectUI
{
    public class DuiControlCollection : IEnumerable<DuiBaseControl>
    {
        private readonly List<DuiBaseControl> items = new List<DuiBaseControl>();
        private readonly DuiBaseControl owner;

        internal DuiControlCollection(DuiBaseControl owner) { this.owner = owner; }

        public int Count => items.Count;
        public DuiBaseControl this[int index] => items[index];
        public int IndexOf(DuiBaseControl item) => items.IndexOf(item);
        public bool Contains(DuiBaseControl item) => items.Contains(item);

        public void Add(DuiBaseControl item)
        {
            if (item == null || items.Contains(item)) return;
            item.ParentElement?.Controls.Remove(item);
            items.Add(item);
            item.ParentElement = owner;
            owner.ChildAdded(item);
        }

        public void AddRange(DuiBaseControl[] range)
        {
            foreach (var c in range) Add(c);
        }

        public void Remove(DuiBaseControl item)
        {
            if (item == null || !items.Remove(item)) return;
            item.ParentElement = null;
            owner.ChildRemoved(item);
        }

        public void RemoveAt(int index) => Remove(items[index]);

        public void Clear()
        {
            foreach (var c in items.ToArray()) Remove(c);
        }

        internal DuiBaseControl[] ToArray() => items.ToArray();
        public IEnumerator<DuiBaseControl> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
