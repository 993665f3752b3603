namespace JALVINO.XN6.Application.Core
{
    /// <summary>
    /// One column of a print layout; the same class as the business layer's BaseModel.PrintGridColumnDTO.
    /// </summary>
    public class PrintGridColumnDTO : JalviNo.eShop.BusinessApp.Core.BaseModel.PrintGridColumnDTO
    {
    }

    /// <summary>
    /// A print template; the same class as the business layer's BaseModel.PrintTemplateDTO.
    /// </summary>
    public class PrintTemplateDTO : JalviNo.eShop.BusinessApp.Core.BaseModel.PrintTemplateDTO
    {
    }

    /// <summary>
    /// A form paper; the same class as the business layer's BaseModel.PrintPaperDTO.
    /// </summary>
    public class PrintPaperDTO : JalviNo.eShop.BusinessApp.Core.BaseModel.PrintPaperDTO
    {
    }

    /// <summary>
    /// Paper width and height; the same class as the business layer's BaseModel.PaperSize.
    /// </summary>
    public class PaperSize : JalviNo.eShop.BusinessApp.Core.BaseModel.PaperSize
    {
        public PaperSize()
        {
        }

        public PaperSize(decimal w, decimal h) : base(w, h)
        {
        }
    }
}
