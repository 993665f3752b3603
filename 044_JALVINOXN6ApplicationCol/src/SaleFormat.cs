namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Formatter and alignment names of the sale report columns.
    /// </summary>
    public static class SaleFormat
    {
        public const string amount = "amount";
        public const string price = "price";
        public const string center = "center";
    }
}
