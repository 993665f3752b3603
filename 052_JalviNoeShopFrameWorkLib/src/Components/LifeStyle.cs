namespace JalviNo.eShop.FrameWorkLib.Components
{
    /// <summary>
    /// How long a registered component lives: one instance for the whole program, or a new one per resolve.
    /// </summary>
    public enum LifeStyle
    {
        Singleton = 0,
        Transient = 1
    }
}
