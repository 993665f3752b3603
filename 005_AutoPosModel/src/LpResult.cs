namespace AutoPosModel
{
    /// <summary>
    /// Explicit values 0 to 2; WeightOver and WeightPoor are the two non-success results.
    /// </summary>
    public enum LpResult
    {
        Success=0,
        WeightOver=1,
        WeightPoor=2
    }
}
