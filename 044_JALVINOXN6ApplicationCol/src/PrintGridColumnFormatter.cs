namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Formatter names of the print layout columns.
    /// </summary>
    public static class PrintGridColumnFormatter
    {
        public const string qty = "qty";
        public const string amt = "amt";
        public const string amount = "amount";
        public const string price = "price";
        public const string percentSymbol = "percentSymbol";
    }
}
