/*
 * Supplies the detail-grid columns and the default print layout for a receiving sheet, page_id
 * PRSheet. Get returns a fixed base set of columns. GetUsingGrant returns only the extra columns
 * that depend on the operator's price rights and on system settings, and it calls isMutiNo for the
 * multi-unit decision. GetPrintTemplate and GetPrintGridColumnDTO build a default template and its
 * printed detail columns from literals. No state is kept between calls, so the methods can run in
 * any order and each call returns newly built objects.
 */
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Application.Core;
using System.Linq;
using Dapper;
using JALVINO.XN6.Common;
using JalviNo.eShop.BusinessApp.Core.Common;
using JalviNo.eShop.PosModel;
namespace JalviNo.eShop.BusinessApp.DCM.PR
{
	/// <summary>
	/// Holds no fields. Every method builds new lists or objects on each call, so a caller can
	/// change what it receives without affecting later calls.
	/// </summary>
	public class PRGrid : IColumnSettingsUsingGrant,IColumnSettings,IPrintTemplate
	{
		/// <summary>
        /// 获取列集合（无权限过账信息）
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Base columns take orderIndex 0 to 8 and then jump to 20 and 21 for produce_date and
            // valid_date. The gap 9 to 11 is the range GetUsingGrant gives its price columns. Only
            // item_barcode, real_qty and the two date columns have editable set to "1"; the rest
            // leave it empty. org_do_sheetno and package_no are the only columns marked sortable
            // "1".
            List<t_sys_grid_column_setting> entityList = new List<t_sys_grid_column_setting>{	
                new t_sys_grid_column_setting{field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=0	},
                new t_sys_grid_column_setting{field="item_name",title="品名",width=180,align="left",halign="center",formatter="" ,editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=1	},
                new t_sys_grid_column_setting{field="item_size",title="规格",width=80,align="left",halign="center",formatter="" ,editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=2	},
                new t_sys_grid_column_setting{field="unit_no",title="单位",width=80,align="left",halign="center",formatter="" ,editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=3	},
                new t_sys_grid_column_setting{field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="" ,editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=4	},
				new t_sys_grid_column_setting{field="org_do_sheetno",title="出库单号",width=139,align="left",halign="center",formatter="sheetNo" ,editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=5},
				new t_sys_grid_column_setting{field="package_no",title="箱号",width=139,align="left",halign="center",formatter="sheetNo" ,editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=6},
                new t_sys_grid_column_setting{field="org_jh_num",title="原单数量",width=79,align="right",halign="center",formatter="qty" ,editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=7	},
                new t_sys_grid_column_setting{field="real_qty",title="收货数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber" ,sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=8	},
                new t_sys_grid_column_setting{field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="dateNotBySetting",editor="edProduceDate" ,sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=20	},
                new t_sys_grid_column_setting{field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="dateNotBySetting",editor="edValidDate" ,sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=21	}
            };
            // Tags every base column with "PRGrid". GetUsingGrant sets the same flag in each
            // initialiser, so both lists carry one flag value.
            entityList.ForEach(x => x.flag = "PRGrid");
            return entityList;
        }


        /// <summary>
        /// 根据操作员获取列集合(有权限过账信息)
        /// </summary>
        /// <param name="operId"></param>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> GetUsingGrant(string operId)
		{  
			// The grant service is resolved from ObjectContainer on every call rather than held in
			// a field, so each call sees whatever the container returns at that moment.
			var operGrantSvc = ObjectContainer.Resolve<IOperGrantService>();
			// Starts empty and never receives the base columns from Get. An operator with neither
			// price right, while multi-unit display is off, gets an empty list.
			List<t_sys_grid_column_setting> resultList = new List<t_sys_grid_column_setting>();
			// Price rights for operId. Below, the code only tests whether InPrice or VipPrice is
			// among them.
			var roleTypes = operGrantSvc.GetPriceRights(operId);
			// All three price-related columns are built before the rights check, even when none of
			// them is added. The unit price column is the only one of the three with editable "1";
			// it takes orderIndex 9.
			var t_Price = new t_sys_grid_column_setting{flag = "PRGrid", field="valid_price",title="单价",width=80,align="right",halign="center",formatter="qty" ,editor="edInPrice" ,sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9	,editable="1",operId=""};
			// The amount column takes orderIndex 10 and sets no editable value, so it keeps the
			// type's default.
			var t_subAmt = new t_sys_grid_column_setting{flag = "PRGrid",field="sub_amt",title="金额",width=86,align="right",halign="center",formatter="amount" ,editor="edSubAmtNumber" ,sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,operId=""};
            // The tax column takes orderIndex 11 and, like the amount column, sets no editable
            // value.
            var t_taxAmt = new t_sys_grid_column_setting { flag = "PRGrid", field = "tax_amt", title = "税额", width = 67, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            // InPrice is tested first. When an operator holds both rights, the else-if keeps the
            // VipPrice branch from running, so the three columns appear a single time.
            if (roleTypes.Contains(PriceGrantType.InPrice))//采购价
            {
				// The add order is price, tax, amount. Their orderIndex order is 9, 11, 10, so
				// list position and orderIndex disagree for the last two.
				resultList.Add(t_Price);
				resultList.Add (t_taxAmt);
				resultList.Add (t_subAmt);
            }
            else if (roleTypes.Contains(PriceGrantType.VipPrice))//会员价
            {
				// Either right shows the three columns once.
				resultList.Add(t_Price);
				// Same add order as the InPrice branch: tax before amount in the list, though its
				// orderIndex 11 is higher than the amount column's 10.
				resultList.Add (t_taxAmt);
				resultList.Add (t_subAmt);
            }
            // multiunit_no takes orderIndex 20, and the two quantity columns below both take 21.
            // These are the same values Get gives produce_date and valid_date. A list that
            // combines both sets therefore can't be fully ordered by orderIndex alone.
            var t_multiNo = new t_sys_grid_column_setting{flag = "PRGrid",field="multiunit_no",title="多单位条码",width=120,align="left",halign="center",formatter="" ,editor="edItemNoText",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=20};
            var t_multiQty = new t_sys_grid_column_setting{flag = "PRGrid",field="multiunit_qty",title="多单位数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber" ,sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=21	};
            // unit_spec uses the span editor. It shares its title text and orderIndex 21 with
            // multiunit_qty.
            var t_uspec = new t_sys_grid_column_setting{flag = "PRGrid",field="unit_spec",title="多单位数量",width=79,align="right",halign="center",formatter="qty",editor="span" ,sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=21	};
            // The three multi-unit columns are appended only when isMutiNo returns true, and
            // always after any price columns.
            if (isMutiNo()) {
                resultList.Add(t_multiNo);
                resultList.Add(t_multiQty);
                resultList.Add(t_uspec);
            }
            
            // Example: an operator holding only VipPrice, with isMutiNo true, gets six columns in
            // this order: valid_price, tax_amt, sub_amt, multiunit_no, multiunit_qty, unit_spec.
            // With no price right and isMutiNo true, only the last three come back.
            return resultList;
		}

        /// <summary>
        /// Returns true only when the trade version string equals "A" and the item_multi_unit
        /// system variable reports true. Any other version, or the variable reporting false, gives
        /// false. The setting service is resolved on each call, and both settings are read before
        /// either is tested.
        /// </summary>
        private bool isMutiNo() {
            //如果启用多条码并且商品启用了多条码
            ISysSettingService setService = ObjectContainer.Resolve<ISysSettingService>();
            // Read before the version check, so it is fetched even when the version turns out not
            // to be "A".
            bool showMuti = setService.ShowSysVarId("item_multi_unit");
            // The returned version string is compared directly below; no trimming or case change
            // is applied first.
            string tradeVersion = setService.TradeVersions();//版本判断
            // C# string == is an ordinal comparison that accepts null. A null, lower-case or
            // padded version value falls through to false without throwing.
            if (tradeVersion == "A")
            {
                if (showMuti)
                {
                    return true;
                }
            }
            // Reached both when the version is not "A" and when it is "A" but the multi-unit
            // variable is off.
            return false;
        }

        /// <summary>
        /// Builds the default template from literals, marked isDefault with flow_id -1.
        /// temp_content_display holds the page, head, detail and foot as separate HTML fragments,
        /// along with pixel sizes for each section. temp_content_print holds one module string with
        /// the same head and foot elements nested in a single work area. setting holds paper and
        /// section options as JSON.
        /// </summary>
        public PrintTemplateDTO GetPrintTemplate()
        {
            // The strings are JSON whose values are HTML, so attribute quotes are escaped twice.
            // In source, \\\" becomes \" in the JSON text, and that becomes a plain quote once the
            // JSON is parsed. Edits must keep both escape levels. In the display part, head,
            // detail and foot heights 181 + 723 + 142 = 1046 equal the 1046px height of the work
            // div. The print module uses heads, detail and foot heights of 174, 721 and 135
            // instead, which sum to 1030. Label divs carry fixed captions, while holder divs carry
            // underscore-prefixed names. The detail div is empty in both. Per setting, head and
            // foot are perPage, detail text is 10pt, and paper is A4 portrait, 210 by 297 mm, with
            // 10 mm margins on every side.
            return new PrintTemplateDTO
            {
                flow_id = -1,
                page_id = "PRSheet",
                temp_name = "默认模板",
                temp_type = "sheet",
                isDefault = true,
                temp_content_display = "{\"headSize\":{\"width\":718,\"height\":181},\"detailSize\":{\"width\":718,\"height\":723},\"footSize\":{\"width\":718,\"height\":142},\"page\":\"<div class=\\\"print panel-noscroll layout\\\" style=\\\"position: absolute; height: 1122.52px; width: 793.701px; left: 167.15px; background-color: white;\\\"><div class=\\\"work layout\\\" style=\\\"position: relative; height: 1046px; width: 718px; left: 37.7953px; top: 37.7953px;\\\"></div></div>\",\"head\":\"<div class=\\\"head droppable\\\" style=\\\"position: relative;height:100%;width:100%;\\\"><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 278px; top: 11px; font-size: 18pt; font-weight: bold;\\\">装箱收货单</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 526px; top: 49px; font-size: 10pt; font-weight: bold;\\\">单号：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 73px; font-size: 10pt; font-weight: bold;\\\">制单人员：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 73px; font-size: 10pt;\\\">_制单人员</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 65px; top: 147px; font-size: 10pt; font-weight: bold;\\\">备注：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 147px; font-size: 10pt;\\\">_备注</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 97px; font-size: 10pt; font-weight: bold;\\\">制单日期：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 97px; font-size: 10pt;\\\">_制单日期</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 122px; font-size: 10pt; font-weight: bold;\\\">审核人员：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 122px; font-size: 10pt;\\\">_审核人员</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 147px; font-size: 10pt; font-weight: bold;\\\">审核日期：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 147px; font-size: 10pt;\\\">_审核日期</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 49px; font-size: 10pt; font-weight: bold;\\\">_单号</div><div class=\\\"drag holder assigned borderable\\\" style=\\\"position: absolute; left: 325px; top: 46px; font-size: 12pt;\\\">_审核状态</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 49px; font-size: 10pt; font-weight: bold;\\\">调入仓库：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 49px; font-size: 10pt;\\\">_调入仓库编码</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 203px; top: 49px; font-size: 10pt;\\\">_调入仓库名称</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 73px; font-size: 10pt; font-weight: bold;\\\">发货分店：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 73px; font-size: 10pt;\\\">_发货分店编码</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 203px; top: 73px; font-size: 10pt;\\\">_发货分店名称</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 97px; font-size: 10pt; font-weight: bold;\\\">收货人员：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 97px; font-size: 10pt;\\\">_收货人员</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 122px; font-size: 10pt; font-weight: bold;\\\">配送单号：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 122px; font-size: 10pt;\\\">_配送单号</div></div>\",\"detail\":\"<div class=\\\"detail\\\" style=\\\"position: relative;height:100%;width:100%;\\\"></div>\",\"foot\":\"<div class=\\\"foot droppable\\\" style=\\\"position: relative;height:100%;width:100%;\\\"><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 47px; top: 25px; font-size: 10pt; font-weight: bold;\\\">经手：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 251px; top: 25px; font-size: 10pt; font-weight: bold;\\\">审核：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 428px; top: 25px; font-size: 10pt; font-weight: bold;\\\">签收：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 576px; top: 25px; font-size: 10pt; font-weight: bold;\\\">打印次数：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 650px; top: 25px; font-size: 10pt;\\\">_打印次数</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 47px; top: 49px; font-size: 10pt; font-weight: bold;\\\">财务：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 251px; top: 49px; font-size: 10pt; font-weight: bold;\\\">仓库：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 21px; top: 73px; font-size: 10pt; font-weight: bold;\\\">公司名称：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 224px; top: 73px; font-size: 10pt; font-weight: bold;\\\">公司地址：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 48px; top: 97px; font-size: 10pt; font-weight: bold;\\\">页码：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 97px; top: 97px; font-size: 10pt;\\\">_页码</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 238px; top: 97px; font-size: 10pt; font-weight: bold;\\\">打印人：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 300px; top: 97px; font-size: 10pt;\\\">_打印人</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 402px; top: 97px; font-size: 10pt; font-weight: bold;\\\">打印时间：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 477px; top: 97px; font-size: 10pt;\\\">_打印时间</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 7px; top: 3px; font-size: 10pt; font-weight: bold;\\\">合计(大写)：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 97px; top: 3px; font-size: 10pt;\\\">_合计金额</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 97px; top: 73px; font-size: 10pt;\\\">_公司名称</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 300px; top: 73px; font-size: 10pt;\\\">_公司地址</div></div>\"}",
                temp_content_print = "{\"module\":\"<div class=\\\"print panel-noscroll layout\\\" style=\\\"position: relative; height: 1116.52px; width: 793.701px; left: 0px; top: 0px; background-color: white;\\\"><div class=\\\"work layout\\\" style=\\\"position: relative; height: 1046px; width: 718px; left: 37.7953px; top: 37.7953px;\\\"><div class=\\\"head droppable\\\" style=\\\"position: relative; height: 174px; width: 100%;\\\"><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 278px; top: 11px; font-size: 18pt; font-weight: bold;\\\">装箱收货单</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 526px; top: 49px; font-size: 10pt; font-weight: bold;\\\">单号：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 73px; font-size: 10pt; font-weight: bold;\\\">制单人员：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 73px; font-size: 10pt;\\\">_制单人员</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 65px; top: 147px; font-size: 10pt; font-weight: bold;\\\">备注：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 147px; font-size: 10pt;\\\">_备注</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 97px; font-size: 10pt; font-weight: bold;\\\">制单日期：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 97px; font-size: 10pt;\\\">_制单日期</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 122px; font-size: 10pt; font-weight: bold;\\\">审核人员：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 122px; font-size: 10pt;\\\">_审核人员</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 499px; top: 147px; font-size: 10pt; font-weight: bold;\\\">审核日期：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 147px; font-size: 10pt;\\\">_审核日期</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 576px; top: 49px; font-size: 10pt; font-weight: bold;\\\">_单号</div><div class=\\\"drag holder assigned borderable\\\" style=\\\"position: absolute; left: 325px; top: 46px; font-size: 12pt;\\\">_审核状态</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 49px; font-size: 10pt; font-weight: bold;\\\">调入仓库：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 49px; font-size: 10pt;\\\">_调入仓库编码</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 203px; top: 49px; font-size: 10pt;\\\">_调入仓库名称</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 73px; font-size: 10pt; font-weight: bold;\\\">发货分店：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 73px; font-size: 10pt;\\\">_发货分店编码</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 203px; top: 73px; font-size: 10pt;\\\">_发货分店名称</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 97px; font-size: 10pt; font-weight: bold;\\\">收货人员：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 97px; font-size: 10pt;\\\">_收货人员</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 38px; top: 122px; font-size: 10pt; font-weight: bold;\\\">配送单号：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 112px; top: 122px; font-size: 10pt;\\\">_配送单号</div></div><div class=\\\"detail\\\" style=\\\"position: relative; height: 721px; width: 100%;\\\"></div><div class=\\\"foot droppable\\\" style=\\\"position: relative; height: 135px; width: 100%;\\\"><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 47px; top: 25px; font-size: 10pt; font-weight: bold;\\\">经手：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 251px; top: 25px; font-size: 10pt; font-weight: bold;\\\">审核：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 428px; top: 25px; font-size: 10pt; font-weight: bold;\\\">签收：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 576px; top: 25px; font-size: 10pt; font-weight: bold;\\\">打印次数：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 650px; top: 25px; font-size: 10pt;\\\">_打印次数</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 47px; top: 49px; font-size: 10pt; font-weight: bold;\\\">财务：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 251px; top: 49px; font-size: 10pt; font-weight: bold;\\\">仓库：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 21px; top: 73px; font-size: 10pt; font-weight: bold;\\\">公司名称：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 224px; top: 73px; font-size: 10pt; font-weight: bold;\\\">公司地址：</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 48px; top: 97px; font-size: 10pt; font-weight: bold;\\\">页码：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 97px; top: 97px; font-size: 10pt;\\\">_页码</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 238px; top: 97px; font-size: 10pt; font-weight: bold;\\\">打印人：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 300px; top: 97px; font-size: 10pt;\\\">_打印人</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 402px; top: 97px; font-size: 10pt; font-weight: bold;\\\">打印时间：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 477px; top: 97px; font-size: 10pt;\\\">_打印时间</div><div class=\\\"drag label assigned\\\" style=\\\"position: absolute; left: 7px; top: 3px; font-size: 10pt; font-weight: bold;\\\">合计(大写)：</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 97px; top: 3px; font-size: 10pt;\\\">_合计金额</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 97px; top: 73px; font-size: 10pt;\\\">_公司名称</div><div class=\\\"drag holder assigned\\\" style=\\\"position: absolute; left: 300px; top: 73px; font-size: 10pt;\\\">_公司地址</div></div></div></div>\"}",
                setting = "{\"sheetSetting\":{\"head\":\"perPage\",\"foot\":\"perPage\"},\"detailSetting\":{\"fontSize\":\"10pt\"},\"paperSetting\":{\"paper\":{\"id\":\"A4\",\"name\":\"A4\",\"isSYS\":true,\"size\":{\"width\":\"210.0000\",\"height\":\"297.0000\"}},\"margin\":{\"left\":\"10.0000\",\"top\":\"10.0000\",\"right\":\"10.0000\",\"bottom\":\"10.0000\"},\"unit\":\"mm\",\"layout\":\"portrait\"}}"
            };
        }

        /// <summary>
        /// Columns for the printed detail table. Every column carries temp_no -1, the same value as
        /// the template's flow_id. A row_no column leads the list, and Get has no such field.
        /// valid_price is listed here with no price-rights check, unlike in GetUsingGrant.
        /// </summary>
        public List<PrintGridColumnDTO> GetPrintGridColumnDTO()
        {
            // orderIndex values repeat: item_name, org_jh_sheetno and package_no all take 3, and
            // the three quantity and price columns all take 4. No column uses 2. Among equal
            // indexes, only list position separates the columns. Widths sum to 40 + 100 + 150 × 3
            // + 80 × 3 = 830.
            List<PrintGridColumnDTO> list= new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO{ temp_no= -1,field="row_no",title="行号",hidden=false ,width=40  ,orderIndex=0  ,align="center" ,halign="center" ,formatter=""},
                new PrintGridColumnDTO{ temp_no= -1,field="item_no",title="货号",hidden=false ,width=100  ,orderIndex=1  ,align="left" ,halign="center" ,formatter=""},
                new PrintGridColumnDTO{ temp_no= -1,field="item_name",title="品名",hidden=false ,width=150  ,orderIndex=3  ,align="left" ,halign="center" ,formatter=""},
                new PrintGridColumnDTO{ temp_no= -1,field="org_jh_sheetno",title="出库单号",hidden=false ,width=150  ,orderIndex=3  ,align="left" ,halign="center" ,formatter="sheetNo"},
                new PrintGridColumnDTO{ temp_no= -1,field="package_no",title="箱号",hidden=false ,width=150  ,orderIndex=3  ,align="left" ,halign="center" ,formatter=""},
                new PrintGridColumnDTO{ temp_no=-1,field="org_jh_num",title="源单数量",hidden=false,width=80 ,orderIndex=4 ,align="right" ,halign="center" ,formatter="qty" },
                new PrintGridColumnDTO{ temp_no=-1,field="real_qty",title="收货数量",hidden=false,width=80 ,orderIndex=4 ,align="right" ,halign="center" ,formatter="qty"},
                new PrintGridColumnDTO{ temp_no=-1,field="valid_price",title="单价",hidden=false ,width=80 ,orderIndex=4 ,align="right" ,halign="center" ,formatter="amt"}
            };
            // A new list is returned on every call, so callers can change it without affecting
            // later calls.
            return list;
        }

       
    }
}
