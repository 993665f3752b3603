namespace Dzfp
{
    public class FlowSheet
    {
        public long Id { get; set; }
        public int flowId { get; set; }
        public string date { get; set; }
        /// <summary>
        /// Serial number used as the invoice serialNo; taken from the record ZendazoUtils.GetFlowNo
        /// returns.
        /// </summary>
        public string sheetno { get; set; }
    }
}
