// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// keyed objects and their keyed collections (tools, toolbars, bands, columns).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Shared
{
    /// <summary>An object that its collection finds by key.</summary>
    public abstract class KeyedSubObjectBase
    {
        protected KeyedSubObjectBase(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>A list of keyed objects, looked up by index or key; reports each change to its owner.</summary>
    public class KeyedSubObjectsCollection<T> : Collection<T> where T : KeyedSubObjectBase
    {
        internal event EventHandler Changed;

        public T this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0)
                    throw new ArgumentException("Key not found: " + key, "key");
                return this[i];
            }
        }

        public int IndexOf(string key)
        {
            for (int i = 0; i < Count; i++)
                if (string.Equals(this[i].Key, key, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        internal void AddItems(IEnumerable<T> items)
        {
            foreach (T item in items)
                Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
