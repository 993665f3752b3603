/*
 * Describes one logical or arithmetic step as data: two ParmModel operands, an operator string, a
 * ParmModel slot for the result, an And flag, a logic flag and a command name. The type only
 * carries these values; nothing here evaluates the expression or fills Result.
 */
namespace EVMETOR.MODEL
{
    public class LogicalExpression
    {
        /// <summary>
        /// Result and both operands start null, so a reader has to check them before touching
        /// TypeNo or CodeNo on any of them.
        /// </summary>
        private ParmModel _result = null;
        private string _logicaFlag = string.Empty;
        private string _operator = string.Empty;
        private ParmModel _parmA = null;
        private ParmModel _parmB = null;
        /// <summary>
        /// Defaults to true, so an expression built without setting IsAnd reads as an And link.
        /// </summary>
        private bool _isAnd = true;
        private string _commandName = string.Empty;

        /// <summary>
        /// 运算结果
        /// </summary>
        public ParmModel Result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// 逻辑标识
        /// </summary>
        public string LogicaFlag
        {
            get { return _logicaFlag; }
            set { _logicaFlag = value; }
        }

        /// <summary>
        /// 运算符
        /// </summary>
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        /// <summary>
        /// 计算参数A
        /// </summary>
        public ParmModel ParmA
        {
            get { return _parmA; }
            set { _parmA = value; }
        }

        /// <summary>
        /// 计算参数B
        /// </summary>
        public ParmModel ParmB
        {
            get { return _parmB; }
            set { _parmB = value; }
        }


        /// <summary>
        ///  是否And
        /// </summary>
        public bool IsAnd
        {
            get { return _isAnd; }
            set { _isAnd = value; }
        }


        /// <summary>
        /// 命令名称
        /// </summary>
        public string CommandName
        {
            get { return _commandName; }
            set { _commandName = value; }
        }

    }
}
