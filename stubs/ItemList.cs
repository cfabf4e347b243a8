/*
 * Stand-in for the automation servers (the scheduler's and the editor's), not the servers: the
 * shared pieces that every in-memory collection of the stand-in rests on. Items are found by name
 * (a string key) or by position (a number key, counted from 0); a key that fits no item answers
 * null, and a delete that finds nothing answers false, as a server call's result would.
 */
using System;
using System.Collections.Generic;

namespace zenOn.Stubs
{
    /// <summary>
    /// An item that a collection can find by name.
    /// </summary>
    public interface INamed
    {
        string Name { get; }
    }

    /// <summary>
    /// In-memory collection: lookup by name or position, add and remove.
    /// </summary>
    public class ItemList<T> where T : class
    {
        /// <summary>
        /// The items, in the order they were added.
        /// </summary>
        public readonly List<T> Items = new List<T>();

        public T Add(T item)
        {
            Items.Add(item);
            return item;
        }

        /// <summary>
        /// A string finds the first item of that name, any number the item at that position.
        /// </summary>
        public T Find(object key)
        {
            if (key is string name)
                return Items.Find(i => i is INamed n && n.Name == name);
            var position = Position(key);
            return position >= 0 && position < Items.Count ? Items[position] : null;
        }

        public bool Remove(object key) => Items.Remove(Find(key));

        static int Position(object key)
        {
            try { return Convert.ToInt32(key); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return -1; }
        }
    }
}
