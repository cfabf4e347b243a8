/*
 * Stand-in for the editor's automation server, not the server: the two pieces that the editor's
 * repeating members rest on. DynPropertyHolder keeps dynamic properties by path, the parts of a
 * path joined with '.'; CheckOutState keeps the check-out state of one object.
 */
using System.Collections.Generic;
using System.Linq;

namespace zenOn.Stubs
{
    /// <summary>
    /// Dynamic properties held by path, for every editor object that has DynProperties members.
    /// </summary>
    public class DynPropertyHolder
    {
        readonly SortedDictionary<string, object> properties = new SortedDictionary<string, object>();

        public object get_DynProperties(string bsPath) => properties.TryGetValue(bsPath, out var value) ? value : null;
        public void set_DynProperties(string bsPath, object p1) => properties[bsPath] = p1;

        /// <summary>
        /// The names one level under the path ("" for the top level), or null when it holds none.
        /// </summary>
        public object get_DynPropertiesEnum(string bsPath)
        {
            var prefix = bsPath.Length == 0 ? "" : bsPath + ".";
            var names = properties.Keys.Where(k => k.StartsWith(prefix) && k.Length > prefix.Length)
                .Select(k => k.Substring(prefix.Length).Split('.')[0]).Distinct().ToArray();
            return names.Length == 0 ? null : names;
        }

        /// <summary>
        /// Adds the path with no value; false when it is there already.
        /// </summary>
        public bool CreateDynProperty(string bsPath) => properties.TryAdd(bsPath, null);
    }

    /// <summary>
    /// Check-out state of one editor object. Locked (another user holds it) and Different (the
    /// server's version has changed) are set by the caller, as the server would report them.
    /// </summary>
    public class CheckOutState
    {
        public bool Locked { get; set; }
        public bool Different { get; set; }
        public bool CheckedOut { get; private set; }

        public bool IsLocked() => Locked;
        public bool IsCheckedOut() => CheckedOut;
        public bool IsDifferent() => Different;

        /// <summary>
        /// Takes the server's version; refused while checked out, as it would drop local changes.
        /// </summary>
        public bool Get()
        {
            if (CheckedOut)
                return false;
            Different = false;
            return true;
        }

        public bool CheckOut()
        {
            if (CheckedOut || Locked)
                return false;
            CheckedOut = true;
            return true;
        }

        public bool CheckIn() => Release();
        public bool UndoCheckOut() => Release();

        bool Release()
        {
            if (!CheckedOut)
                return false;
            CheckedOut = false;
            Different = false;
            return true;
        }
    }
}
