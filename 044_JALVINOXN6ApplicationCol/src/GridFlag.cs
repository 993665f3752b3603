namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Grid flags (names of the grids' column settings) used by the column controllers.
    /// </summary>
    public class GridFlag
    {
        /// <summary>
        /// Each value equals its name and must match the grid flag stored with a grid's column
        /// settings. Changing one leaves that grid's saved settings unmatched.
        /// </summary>
        public const string RptItemQuery = "RptItemQuery";
        public const string RptSaleAnalysisClass = "RptSaleAnalysisClass";
        public const string RptSaleAnalysisClassNoGroup = "RptSaleAnalysisClassNoGroup";
        public const string RptSaleAnalysisItemBranch = "RptSaleAnalysisItemBranch";
        public const string RptSaleAnalysisMidClass = "RptSaleAnalysisMidClass";
        public const string RptSaleAnalysisSmallClass = "RptSaleAnalysisSmallClass";
        public const string RptSaleAnalysisBigClassGroup = "RptSaleAnalysisBigClassGroup";
        public const string RptSaleAnalysisMidClassGroup = "RptSaleAnalysisMidClassGroup";
        public const string RptSaleAnalysisSmallClassGroup = "RptSaleAnalysisSmallClassGroup";
    }
}
