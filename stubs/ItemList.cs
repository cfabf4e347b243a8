/*
 * Stand-in for the automation servers (the scheduler's and the editor's), not the servers: the
 * shared pieces that every in-memory collection of the stand-in rests on. Items are found by name
 * (a string key) or by position (a number key, counted from 0); a key that fits no item answers
 * null, and a delete that finds nothing answers false, as a server call's result would. Export
 * files hold one item name a line; an import adds an item for each line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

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

        /// <summary>
        /// Adds the item unless one of its name is there already.
        /// </summary>
        public bool AddNew(T item)
        {
            if (Find((item as INamed)?.Name) != null)
                return false;
            Add(item);
            return true;
        }

        /// <summary>
        /// A list of the items that match, for finding by position among them.
        /// </summary>
        public ItemList<T> Subset(Predicate<T> match)
        {
            var subset = new ItemList<T>();
            subset.Items.AddRange(Items.FindAll(match));
            return subset;
        }

        /// <summary>
        /// Writes the names of the items to the file; false when it can't be written.
        /// </summary>
        public bool WriteFile(string file, IEnumerable<T> items)
        {
            try
            {
                File.WriteAllLines(file, items.Select(i => (i as INamed)?.Name ?? ""));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the one item that the key finds; false when none does.
        /// </summary>
        public bool WriteItem(object key, string file)
        {
            var item = Find(key);
            return item != null && WriteFile(file, new[] { item });
        }

        /// <summary>
        /// Adds an item made by create for each name in the file; false when there is no such file.
        /// </summary>
        public bool ReadFile(string file, Func<string, T> create)
        {
            if (!File.Exists(file))
                return false;
            foreach (var name in File.ReadAllLines(file))
                Add(create(name));
            return true;
        }

        static int Position(object key)
        {
            if (key == null)
                return -1;
            try { return Convert.ToInt32(key); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return -1; }
        }
    }
}
