using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto
{
    /// <summary>
    /// 单据主表DTO基类
    /// </summary>
    public class BaseSheetMasterDTO : IBaseSheetMasterDTO
    {
        /// <summary>单号</summary>
        public string sheet_no { get; set; }

        /// <summary>建立日期</summary>
        public DateTime? oper_date { get; set; }

        /// <summary>建档人员</summary>
        public string oper_id { get; set; }

        /// <summary>操作员名称</summary>
        public string oper_name { get; set; }

        /// <summary>门店标志</summary>
        public string branch_flag { get; set; }

        /// <summary>备注</summary>
        public string memo { get; set; }

        /// <summary>单据类型</summary>
        public string trans_no { get; set; }

        /// <summary>时间戳</summary>
        public byte[] time_stamp { get; set; }

        /// <summary>打印次数</summary>
        public int? print_num { get; set; }

        /// <summary>单据金额</summary>
        public decimal? sheet_amt { get; set; }

        /// <summary>修改人</summary>
        public string modify_id { get; set; }

        /// <summary>修改人名称</summary>
        public string modify_name { get; set; }

        /// <summary>修改日期</summary>
        public DateTime? modify_date { get; set; }

        /// <summary>存货类型</summary>
        public string stock_type { get; set; }
    }

    /// <summary>
    /// 营业单据主表DTO基类
    /// </summary>
    public class BaseBusinessMasterDTO : BaseSheetMasterDTO, IBaseBusinessMasterDTO
    {
        /// <summary>已审核 (approve_flag = "1")</summary>
        public bool isApproved { get; set; }

        /// <summary>审核标志</summary>
        public string approve_flag { get; set; }

        /// <summary>审核人员</summary>
        public string confirm_man { get; set; }

        /// <summary>审核人员名称</summary>
        public string confirm_manName { get; set; }

        /// <summary>审核日期</summary>
        public DateTime? work_date { get; set; }
    }

    /// <summary>
    /// 单据明细DTO基类
    /// </summary>
    public class BaseSheetDetailDTO : IBaseSheetDetailDTO
    {
        /// <summary>交易流水序号</summary>
        public decimal flow_id { get; set; }

        /// <summary>单据顺序</summary>
        public decimal? row_id { get; set; }

        /// <summary>交易单号</summary>
        public string sheet_no { get; set; }
    }

    /// <summary>
    /// 营业单据明细DTO基类
    /// </summary>
    public class BaseBusinessDetailDTO : BaseSheetDetailDTO, IBaseBusinessDetailDTO
    {
        /// <summary>商品编号</summary>
        public string item_no { get; set; }

        /// <summary>商品名称</summary>
        public string item_name { get; set; }

        /// <summary>子编号</summary>
        public string item_subno { get; set; }

        /// <summary>规格</summary>
        public string item_rem { get; set; }

        /// <summary>供应商</summary>
        public string item_supcust { get; set; }

        /// <summary>尺码</summary>
        public string item_size { get; set; }

        /// <summary>单位</summary>
        public string unit_no { get; set; }

        /// <summary>进价</summary>
        public decimal? item_price { get; set; }

        /// <summary>包装量</summary>
        public decimal? spec { get; set; }

        /// <summary>税率</summary>
        public decimal? tax { get; set; }

        /// <summary>特征1</summary>
        public string pro_code1 { get; set; }

        /// <summary>特征2</summary>
        public string pro_code2 { get; set; }

        /// <summary>特征3</summary>
        public string pro_code3 { get; set; }

        /// <summary>特征4</summary>
        public string pro_code4 { get; set; }

        /// <summary>特征5</summary>
        public string pro_code5 { get; set; }

        /// <summary>特征6</summary>
        public string pro_code6 { get; set; }

        /// <summary>特征7</summary>
        public string pro_code7 { get; set; }

        /// <summary>特征8</summary>
        public string pro_code8 { get; set; }

        /// <summary>特征9</summary>
        public string pro_code9 { get; set; }

        /// <summary>数量</summary>
        public decimal? large_qty { get; set; }

        /// <summary>数量</summary>
        public decimal? real_qty { get; set; }

        /// <summary>单价</summary>
        public decimal? price { get; set; }

        /// <summary>成本价(无税)</summary>
        public decimal? cost_price { get; set; }

        /// <summary>成本金额</summary>
        public decimal? cost_amt { get; set; }

        /// <summary>金额</summary>
        public decimal? sub_amt { get; set; }

        /// <summary>税额</summary>
        public decimal? tax_amt { get; set; }

        /// <summary>备注</summary>
        public string memo { get; set; }

        /// <summary>是否组装品</summary>
        public string combine_sta { get; set; }

        /// <summary>存货类型</summary>
        public string stock_type { get; set; }

        /// <summary>货号</summary>
        public string item_barcode { get; set; }

        /// <summary>建议零售价</summary>
        public decimal? sale_amt { get; set; }
    }
}
