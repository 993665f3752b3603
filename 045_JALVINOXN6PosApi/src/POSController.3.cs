namespace JALVINO.XN6.PosApi
{
    public partial class POSController : POSControllerBase
    {
    }
}
