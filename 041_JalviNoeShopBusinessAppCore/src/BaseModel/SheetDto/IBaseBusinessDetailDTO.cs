using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;


namespace JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto
{
    /// <summary>
    /// Members whose names repeat a base interface (flow_id, row_id, sheet_no, item_no, real_qty,
    /// sub_amt) hide the inherited ones. One public property in an implementing class satisfies
    /// both declarations, but explicit implementations would have to supply each one.
    /// </summary>
    public interface IBaseBusinessDetailDTO:IBaseSheetDetailDTO,IBaseSheetDetail
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        string item_no { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        string item_name { get; set; }
        /// <summary>
        /// 子编号
        /// </summary>
        string item_subno { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        string item_rem { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        string item_supcust { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        string item_size { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        string unit_no { get; set; }
        /// <summary>
        /// 进价
        /// </summary>
        decimal? item_price { get; set; }
        /// <summary>
        /// 包装量
        /// </summary>
        decimal? spec { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        decimal? tax { get; set; }
        /// <summary>
        /// 特征1
        /// </summary>
        string pro_code1 { get; set; }
        /// <summary>
        /// 特征2
        /// </summary>
        string pro_code2 { get; set; }
        /// <summary>
        /// 特征3
        /// </summary>
        string pro_code3 { get; set; }
        /// <summary>
        /// 特征4
        /// </summary>
        string pro_code4 { get; set; }
        /// <summary>
        /// 特征5
        /// </summary>
        string pro_code5 { get; set; }
        /// <summary>
        /// 特征6
        /// </summary>
        string pro_code6 { get; set; }
        /// <summary>
        /// 特征7
        /// </summary>
        string pro_code7 { get; set; }
        /// <summary>
        /// 特征8
        /// </summary>
        string pro_code8 { get; set; }
        /// <summary>
        /// 特征9
        /// </summary>
        string pro_code9 { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        decimal? large_qty { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        decimal? real_qty { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        decimal? price { get; set; }
        /// <summary>
        /// 成本价(无税)
        /// </summary>
        decimal? cost_price { get; set; }
        /// <summary>
        /// 成本金额
        /// </summary>
        decimal? cost_amt { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        decimal? sub_amt { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        decimal? tax_amt { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        string memo { get; set; }
        /// <summary>
        /// 是否组装品
        /// </summary>
        string combine_sta { get; set; }
        /// <summary>
        /// 存货类型
        /// </summary>
        string stock_type { get; set; }
        /// <summary>
        /// 货号
        /// </summary>
        string item_barcode { get; set; }
        /// <summary>
        /// 建议零售价
        /// </summary>
        decimal? sale_amt { get; set; }
    }
}
