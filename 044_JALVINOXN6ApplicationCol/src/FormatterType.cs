namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Column formatter names; the member name is the formatter string.
    /// </summary>
    public enum FormatterType
    {
        price,
        percent
    }
}
