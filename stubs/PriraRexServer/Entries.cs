// Stands in for the native component: how its collections keep their entries.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PriraRexServer
{
    /// <summary>
    /// Entries under numeric ids, in the order they were added. An id stays valid when other
    /// entries are removed; an unknown id is refused with E_INVALIDARG.
    /// </summary>
    internal sealed class Entries<T>
    {
        private readonly SortedDictionary<int, T> items = new SortedDictionary<int, T>();
        private int lastId;

        public int Add(T item)
        {
            items.Add(++lastId, item);
            return lastId;
        }

        public void Remove(int id)
        {
            if (!items.Remove(id)) throw Unknown(id);
        }

        public T this[int id] => items.TryGetValue(id, out T item) ? item : throw Unknown(id);

        public IEnumerable<T> Values => items.Values;

        private static COMException Unknown(int id) => new COMException("No entry has the id " + id + ".", Server.E_INVALIDARG);
    }
}
