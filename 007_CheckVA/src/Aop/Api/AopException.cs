/*
 * Exception type for the Aop.Api namespace that can carry a separate error code and error message.
 * Only the two-string constructor fills them, joining them into the base message as code, colon,
 * message. After any other constructor, ErrorCode and ErrorMsg stay null.
 */
using System;
using System.Runtime.Serialization;

namespace Aop.Api
{
    public class AopException : Exception
    {
        private string errorCode;
        private string errorMsg;

        public AopException()
        {

        }

        public AopException(String message) : base(message)
        {

        }

        /// <summary>
        /// Protected constructor the runtime serializer uses to rebuild the exception from
        /// serialized data.
        /// </summary>
        protected AopException(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        public AopException(String message, Exception innerException) : base(message, innerException)
        {

        }

        public AopException(String errorCode, String errorMsg)
            : base(errorCode + ":" + errorMsg)
        {

            this.errorCode = errorCode;
            this.errorMsg = errorMsg;
        }

        public String ErrorCode
        {
            get
            {
                return errorCode;
            }
        }

        public String ErrorMsg
        {
            get
            {
                return errorMsg;
            }
        }
    }
}
