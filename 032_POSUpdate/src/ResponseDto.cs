namespace POSUpdate
{
    // The response classes are JalviNo.eShop.PosModel's (011); these names point at them.
    public class ResponseDto : JalviNo.eShop.PosModel.ResponseDto
    {
    }

    /// <summary>
    /// Empty subclasses give the shared response types local names; they add no members.
    /// </summary>
    public class ResponseDto<T> : JalviNo.eShop.PosModel.ResponseDto<T>
    {
    }

    public class QueryResponseDto<T> : JalviNo.eShop.PosModel.QueryResponseDto<T>
    {
    }

    public class QueryResponseDto<TM, TD> : JalviNo.eShop.PosModel.QueryResponseDto<TM, TD>
    {
    }
}
