/*
 * Describes one operand of a LogicalExpression: a type and a code, three flags saying whether the
 * value is a quantity, an amount or N, and a SourceStr joining type and code.
 */
namespace EVMETOR.MODEL
{
    public class ParmModel
    {
        private string _typeNo = string.Empty;
        private string _codeNo = string.Empty;
        private bool _isQty = false;
        private bool _isAmt = false;
        /// <summary>
        /// All three flags start false, and nothing here keeps them exclusive, so more than one can
        /// be true at the same time.
        /// </summary>
        private bool _isN = false;

        // 值来源字符
        private string _sourceStr = string.Empty;

        /// <summary>
        /// 类型
        /// </summary>
        public string TypeNo
        {
            get { return _typeNo; }
            set { _typeNo = value; }
        }

        /// <summary>
        /// 代码
        /// </summary>
        public string CodeNo
        {
            get { return _codeNo; }
            set { _codeNo = value; }
        }
        /// <summary>
        /// 是否数量
        /// </summary>
        public bool IsQty
        {
            get { return _isQty; }
            set { _isQty = value; }
        }

        /// <summary>
        /// 是否金额
        /// </summary>
        public bool IsAmt
        {
            get { return _isAmt; }
            set { _isAmt = value; }
        }

        /// <summary>
        /// 是否N
        /// </summary>
        public bool IsN
        {
            get { return _isN; }
            set { _isN = value; }
        }


        /// <summary>
        /// 值来源字符 类型+代码 例 B:0001
        /// </summary>
        public string SourceStr
        {
            // Not derived from TypeNo and CodeNo: setting either of them leaves SourceStr as it
            // was, so callers keep the two forms in step themselves.
            get { return _sourceStr; }
            set { _sourceStr = value; }
        }
    }
}
