/*
 * Contract for a label printer driver: print from a PrtSet and PrtLabelSet, or from a Repeater
 * template with a DataTable source; report whether the driver is enabled; and release it. Each
 * call returns a success flag and passes error text back through the ref message.
 */
using fendeVel.Printe;
using System.ComponentModel;
using System.Data;

namespace fendeVel.EPricePrint.PrintDriver
{
    public interface IPrintDriver
    {
        //打印机信息，模板信息，对应的商品信息，返回执行结果和错误信息
        bool Print(PrtSet set, PrtLabelSet labSet, ref string message);

        bool PrtFile(Repeater mprintRepeater, PrtSet set, PrtLabelSet labSet, DataTable mprintSource, ref string message);


        //打印机是否启用标记
        bool Enabled { get; }

        //对象释放方法
        bool PrtDispose(ref string message);
    };

    //SDK厂商标识枚举
    public enum PrtFlag
    {
        [Description(" NONE ")]
        None = 0,
        [Description(" TSC <TTP-243E Plus> ")]
        TSCTTP243EPlus = 1,
        [Description(" TSC <TTP-243E Pro> ")]
        TSCTTP243EPro = 2,
        [Description(" TSC <TTP-342E Pro> ")]
        TSCTTP342EPro = 3,
        /// <summary>
        /// No member has the value 4; each Description attribute holds the display text.
        /// </summary>
        [Description(" TSC <TTP-244 Pro> ")]
        TSCTTP244Pro = 5,
    };
}
