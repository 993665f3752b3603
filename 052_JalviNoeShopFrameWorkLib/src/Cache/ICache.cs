namespace JalviNo.eShop.FrameWorkLib.Cache
{
    /// <summary>
    /// The program's cache service (resolved by services and exposed as CacheSrv).
    /// </summary>
    public interface ICache
    {
        object Get(string key);

        void Set(string key, object value);

        void Remove(string key);
    }
}
