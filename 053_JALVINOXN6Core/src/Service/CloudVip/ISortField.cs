namespace JALVINO.XN6.Service.CloudVip.Models
{
    /// <summary>
    /// A cloud member report request that the server sorts: sort column code and mode (1 = ascending, 2 = descending).
    /// </summary>
    public interface ISortField
    {
        int? sortField { get; set; }

        int? sortMode { get; set; }
    }
}
