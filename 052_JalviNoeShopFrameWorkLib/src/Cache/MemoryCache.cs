using System.Collections.Concurrent;

namespace JalviNo.eShop.FrameWorkLib.Cache
{
    /// <summary>
    /// ICache in the program's memory.
    /// </summary>
    public class MemoryCache : ICache
    {
        private readonly ConcurrentDictionary<string, object> _items = new ConcurrentDictionary<string, object>();

        public object Get(string key)
        {
            object v;
            return _items.TryGetValue(key, out v) ? v : null;
        }

        public void Set(string key, object value)
        {
            _items[key] = value;
        }

        public void Remove(string key)
        {
            object v;
            _items.TryRemove(key, out v);
        }
    }
}
