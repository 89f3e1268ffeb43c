/*
 * Wraps a List<T> and calls one stored Action after every Add, Insert and indexer write, after
 * every Remove that succeeds, and after every RemoveAt and Clear. Before calling it, any newly
 * stored item is subscribed first, so nested subsets and lists report their own changes too. Reads
 * never notify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Persistence
{
    /// <summary>
    /// A list of a subset's values that calls its action on every change.
    /// </summary>
    [Serializable]
    public class ObjectList<T> : IList<T>
    {
        /// <summary>
        /// CodeGenerationHelper finds this field by the exact name SubsetAction through reflection,
        /// so renaming it stops notifications; it is not serialized, so a deserialized list stays
        /// silent until it is subscribed again.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        private readonly List<T> _items = new List<T>();

        public T this[int index]
        {
            get { return _items[index]; }
            set
            {
                _items[index] = value;
                Changed(value);
            }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(T item)
        {
            _items.Add(item);
            Changed(item);
        }

        public void Insert(int index, T item)
        {
            _items.Insert(index, item);
            Changed(item);
        }

        public bool Remove(T item)
        {
            bool removed = _items.Remove(item);
            if (removed)
            {
                // Nothing new was stored, so null is passed; SetActionOnModify ignores null and
                // only the action runs.
                Changed(null);
            }
            return removed;
        }

        public void RemoveAt(int index)
        {
            _items.RemoveAt(index);
            Changed(null);
        }

        public void Clear()
        {
            _items.Clear();
            Changed(null);
        }

        public int IndexOf(T item)
        {
            return _items.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        private void Changed(object item)
        {
            if (SubsetAction != null)
            {
                // The new item is subscribed before the action runs; with no action set, neither
                // happens.
                CodeGenerationHelper.SetActionOnModify(item, SubsetAction);
                SubsetAction();
            }
        }
    }
}
