using System;
using System.Data;

namespace fendeVel.EPricePrint
{
    public enum SelSheetEmnu
    {
        PC,//价签单
        PI,//盘点单
        MI,//内调单
        MO,//外调单
        DI,//退货单
        DO,//配货单
        CR,//退厂单
        SO,//客户订单
        PS,//采购单
        PO,//采购入库
        DM,//吊牌调整单
        VS,//虚拟商品
        PDJ,//盘点价签单
    }

    /// <summary>
    /// 价签 maps to 1, 吊牌 to 2, 条码 to 3 and 卡密 to 5, in both print keys and template suffixes.
    /// </summary>
    public enum PrintType
    {
        条码,
        价签,
        吊牌,
        卡密,
    }

    public class SendData
    {
        public SendData() { }
        public delegate void SelectItemBack(DataRow[] datarows, Boolean showTip);
    }
}
