/*
 * Holds the data shapes for store order sheets: header, detail line, sheet summary, item list
 * entry, and a package-number/sheet-number pair. It also declares the IPRService contract that
 * reads package and sheet lists from a BusinessContext. Only properties and method signatures are
 * present, so any filling, checking or persistence happens in code that uses these types.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Service.DCM
{

    #region dto_master
    /// <summary>
    /// 门店订货单
    /// </summary>
    public class PRMasterDto : BaseBusinessMasterDTO
    {

        /// <summary>
        /// 收货门店号
        /// </summary>
        public string branch_no { get; set; }


        /// <summary>
        /// 收货门店名称
        /// </summary>
        public string branch_name { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string confirm_manName { get; set; }


        /// <summary>
        /// Operator name shown on the sheet header.
        /// </summary>
        public string oper_name { get; set; }

    }



    #endregion

    #region dto_detail

    /// <summary>
    /// 门店订货单明细
    /// </summary>
    public class PRDetailDto : BaseBusinessDetailDTO
    {
        /// <summary>
        /// 收货门店名称
        /// </summary>
        public string branch_name { get; set; }


        /// <summary>
        /// Retail price carried on each detail line.
        /// </summary>
        public decimal sale_price { get; set; }//零售价

        /// <summary>
        /// 关联订货单单号
        /// </summary>
        public string org_do_sheetno { get; set; }
        /// <summary>
        /// 已经配货的数量（连锁总部对本单的发货数量）
        /// </summary>
        public decimal org_jh_num { get; set; }


        /// <summary>
        /// 箱装，配货单条码说要这个字段
        /// </summary>
        public string package_no { get; set; }

        /// <summary>
        /// Box-level quantity; decimal allows fractional values.
        /// </summary>
        public decimal large_qty { get; set; }

        public decimal valid_price { get; set; }

        public decimal tax { get; set; }


        public string memo { get; set; }



        #region 多图比扫

        /// <summary>
        /// Barcode, production date and expiry date for the scan check; the dates are nullable
        /// because a line may have none.
        /// </summary>
        public string item_barcode { get; set; }
        public DateTime? produce_date { get; set; }
        public DateTime? valid_date { get; set; }


        /// <summary>
        /// 多单位编码
        /// </summary>
        public string multiunit_no { get; set; }
        /// <summary>
        /// 多单位数量
        /// </summary>
        public decimal multiunit_qty { get; set; }

        /// <summary>
        /// 多单位经换算数量
        /// </summary>
        public decimal unit_spec { get; set; }
        #endregion
    }



    #endregion

    #region dto_head

    /// <summary>
    /// 门店订货单单据概要信息
    /// </summary>
    public class PROrderDto : PRMasterDto
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string sheet_no { get; set; }

        /// <summary>
        /// 审核标志
        /// </summary>
        public bool approved { get; set; }

        /// <summary>
        /// Nullable so a summary can show no amount instead of zero.
        /// </summary>
        public decimal? sheet_amt { get; set; }

        /// <summary>
        /// Declared again here and hiding PRMasterDto's oper_name. The two are separate properties,
        /// so a value set through a PRMasterDto reference is not seen through a PROrderDto
        /// reference. The same holds for confirm_manName below.
        /// </summary>
        public string oper_name { get; set; }

        public DateTime? oper_date { get; set; }


        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string confirm_manName { get; set; }


        /// <summary>
        /// 审核状态
        /// </summary>
        public string audit_status { get; set; }

        /// <summary>
        /// Free-text remark shown in the sheet summary.
        /// </summary>
        public string memo { get; set; }

    }




    #endregion

    #region dto_item

    /// <summary>
    /// 门店订货单商品列表
    /// </summary>
    public class PRItemDto : BaseItemDTO
    {

    }



    #endregion



    #region ext-data
    /// <summary>
    /// 提交表单的时候，记录包装相关的数据
    /// </summary>
    public class PRPackageSheetNoInfo
    {
        /// <summary>
        /// 包装号
        /// </summary>
        public string package_no { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string sheet_no { get; set; }
    }
    #endregion


    /// <summary>
    /// All three methods take their inputs from the BusinessContext rather than from separate
    /// parameters.
    /// </summary>
    public interface IPRService
    {
        List<String> GetTodoReceivedPackageList(BusinessContext context);

        List<string> GetDoSheetNoByPackageNo(BusinessContext context);

        /// <summary>
        /// Returns package and sheet numbers paired, using PRPackageSheetNoInfo.
        /// </summary>
        List<PRPackageSheetNoInfo> LoadPackageNo(BusinessContext context);
    }
}
