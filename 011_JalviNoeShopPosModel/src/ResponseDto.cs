using System;
using System.Collections.Generic;

namespace JalviNo.eShop.PosModel
{
    public class ResponseDto
    {
        public ResponseDto()
        {
            this.success = true;
            this.message = string.Empty;
            this.ErrorCode = string.Empty;
        }
        /// <summary>
        /// 成功与否
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 错误码，ErrorCode不为空时，为错误命令
        /// </summary>
        public string ErrorCode { get; set; }
        /// <summary>
        /// 封装可序列化对象，约定由客户端反序列化
        /// </summary>
        public String JsonContent { get; set; }
    }

    public class ResponseDto<T> : ResponseDto
    {
        /// <summary>
        /// 返回对象
        /// </summary> 
        public T Result { get; set; }
    }

    public class QueryResponseDto<T> : ResponseDto
    {
        public List<T> Result { get; set; }

        /// <summary>
        /// 共查询到多少条记录
        /// </summary>
        public int Count { get; set; }
    }
    public class QueryResponseDto<TM, TD> : ResponseDto
    {
        public TM Master { get; set; }
        public List<TD> Details { get; set; }

    }
}
