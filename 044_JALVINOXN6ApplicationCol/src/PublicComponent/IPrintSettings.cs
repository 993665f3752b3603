namespace JALVINO.XN6.PublicComponent
{
    /// <summary>
    /// The print settings interface of the shared components: the same contract as this part's IPrintSettings,
    /// so the print layouts that name it are found by the same lookups. (Declared here, not in 053: 053 cannot
    /// reference this part.)
    /// </summary>
    public interface IPrintSettings : JALVINO.XN6.Application.Col.IPrintSettings
    {
    }
}
