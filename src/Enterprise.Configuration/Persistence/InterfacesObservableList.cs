/*
 * Lets a list of concrete subsets be used as a list of their interface. Reads hand items back
 * unchanged, since every TSubset is a TInterface. Writes go through ToSubset and then the
 * ObjectList members, so change notification still runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Enterprise.Configuration.Persistence
{
    /// <summary>
    /// A list of subsets that is also a list of their interface.
    /// </summary>
    [Serializable]
    public class InterfacesObservableList<TSubset, TInterface> : ObjectList<TSubset>, IList<TInterface>
        where TSubset : TInterface
    {
        TInterface IList<TInterface>.this[int index]
        {
            get { return this[index]; }
            // Writing an interface value that is not a TSubset throws ArgumentException before the
            // list changes.
            set { this[index] = ToSubset(value); }
        }

        void ICollection<TInterface>.Add(TInterface item)
        {
            Add(ToSubset(item));
        }

        void IList<TInterface>.Insert(int index, TInterface item)
        {
            Insert(index, ToSubset(item));
        }

        bool ICollection<TInterface>.Remove(TInterface item)
        {
            // Remove, IndexOf and Contains answer false or -1 for a foreign item instead of
            // throwing.
            return item is TSubset && Remove((TSubset)item);
        }

        int IList<TInterface>.IndexOf(TInterface item)
        {
            return item is TSubset ? IndexOf((TSubset)item) : -1;
        }

        bool ICollection<TInterface>.Contains(TInterface item)
        {
            return item is TSubset && Contains((TSubset)item);
        }

        void ICollection<TInterface>.CopyTo(TInterface[] array, int arrayIndex)
        {
            foreach (TSubset item in this)
            {
                array[arrayIndex++] = item;
            }
        }

        IEnumerator<TInterface> IEnumerable<TInterface>.GetEnumerator()
        {
            foreach (TSubset item in this)
            {
                yield return item;
            }
        }

        /// <summary>
        /// null fails the is test, so null items are refused here even though ObjectList itself
        /// stores them.
        /// </summary>
        private static TSubset ToSubset(TInterface item)
        {
            if (!(item is TSubset))
            {
                throw new ArgumentException("The item " + item + " is not a " + typeof(TSubset).Name + ".");
            }
            return (TSubset)item;
        }
    }
}
