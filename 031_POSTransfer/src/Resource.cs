namespace POSTransfer
{
    /// <summary>
    /// 资源 (FrmTransfer holds one; the form uses none of it)
    /// </summary>
    public class Resource
    {
    }
}
