/*
 * Reads and writes the print setup that sheets and reports use: print templates, the column
 * settings tied to each template, paper sizes, and column and title settings from older settings
 * tables. Template and column rows are linked by storing the template's flow_id as the columns'
 * temp_no, so saving or deleting a template also rewrites or removes its columns inside one
 * transaction. DealItemAdditionalProps and DealItemAdditionalVipps add item-property and
 * member-property columns to a column list at fixed high orderIndex values. The class also gives
 * sheet services default print behaviour: Bluetooth and POS printing answer "not supported", and
 * BatchPrintIncPrintNum writes print counts and then reloads each sheet's time_stamp.
 */
using Dapper;
using Mapster;
using JALVINO.XN6.Domain.Bas.Contract;
using JALVINO.XN6.Domain.Vip.Contract;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// Print-settings service built on the shared Connection from BaseAppService. Derived sheet
    /// services can override the virtual members to change template loading, the additional-column
    /// flags and the print entry points.
    /// </summary>
    public class BasePrintService : BaseAppService, IPrintSheetService, IBaseAdditional
    {
        /// <summary>
        /// Returns the title text of one header/footer row saved for this operator and menu in the
        /// older sheet settings table, or an empty string when no row matches. Because "top 1" has
        /// no ORDER BY, the database chooses which row is used if several match.
        /// </summary>
        public string LoadOldSettingReportName(string menuId, string oper_id)
        {
            string sheet_sql = "select top 1 * from t_sys_sheet_master_info where oper_id=@oper_id and  main_name=@main_name  and type_flag='1' and headfooter_flag='1' and title_code='t_title' ";
            t_sys_sheet_master_info sheet = Connection.QueryFirstOrDefault<t_sys_sheet_master_info>(sheet_sql, new
            {
                oper_id = oper_id,
                main_name = menuId
            });
            if (sheet == null)
            {
                return string.Empty;
            }

            return sheet.title_text;
        }

        /// <summary>
        /// Rebuilds print columns from one older-style settings row, where col_id, col_name,
        /// col_width and prt_visible each hold '&amp;'-joined lists read position by position.
        /// Example: col_id "a&amp;&amp;b", col_name "A&amp;&amp;B", col_width "80&amp;0&amp;120",
        /// prt_visible "1&amp;1&amp;0" gives column a (orderIndex 0, width 80, shown) and column b
        /// (orderIndex 2, width 120, hidden). The empty middle entry is skipped but still uses up
        /// an index. col_name and col_width need an entry at every position that col_id fills, and
        /// each of those widths must parse as an int; otherwise the call throws.
        /// </summary>
        public List<PrintGridColumnDTO> LoadOldSettingCols(string menu_id, string oper_id)
        {
            string sql = "select top 1 * from t_sys_columns where frm_id=@frm_id and oper_id=@oper_id and table_id=1";
            t_sys_columns setting = Connection.QueryFirstOrDefault<t_sys_columns>(sql, new
            {
                frm_id = menu_id,
                oper_id = oper_id
            });
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>();
            if (setting != null)
            {
                string[] flds = setting.col_id.Split('&');
                string[] names = setting.col_name.Split('&');
                // A null prt_visible becomes a single empty entry, so no column is hidden.
                string[] shows = (setting.prt_visible == null) ? new string[1] { "" } : setting.prt_visible.Split('&');
                string[] widths = setting.col_width.Split('&');
                for (int i = 0; i < flds.Length; i++)
                {
                    if (!string.IsNullOrEmpty(flds[i]))
                    {
                        int len = shows.Length;
                        // A column is hidden only when its entry is exactly "0". A missing entry,
                        // which happens when prt_visible has fewer items than col_id, leaves the
                        // column visible.
                        bool hidden = (len > i) ? (shows[i] == "0") : false;
                        // temp_no is -1 here instead of a template number, because these columns
                        // come from the older table and belong to no print template.
                        PrintGridColumnDTO colDTO = new PrintGridColumnDTO
                        {
                            temp_no = -1,
                            hidden = hidden,
                            orderIndex = i,
                            width = int.Parse(widths[i]),
                            field = flds[i],
                            title = names[i]
                        };
                        ret.Add(colDTO);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns every template stored for the page, whoever the operator is. The string flag
        /// isDefault is true only when it is "1", and an empty list comes back when the page has
        /// none.
        /// </summary>
        public virtual List<PrintTemplateDTO> LoadPrintTemplates(string page_id)
        {
            string temp_sql = "select * from t_sys_print_template where page_id=@page_id";
            IEnumerable<t_sys_print_template> temps = Connection.Query<t_sys_print_template>(temp_sql, new
            {
                page_id = page_id
            });
            IEnumerable<PrintTemplateDTO> tempDTOS = temps.Select((t_sys_print_template t) => new PrintTemplateDTO
            {
                flow_id = t.flow_id,
                page_id = t.page_id,
                temp_name = t.temp_name,
                temp_type = t.temp_type,
                oper_id = t.oper_id,
                modify_id = t.modify_id,
                temp_content_print = t.temp_content_print,
                temp_content_display = t.temp_content_display,
                setting = t.setting,
                isDefault = t.isDefault == "1",
                create_date = t.create_date
            });
            return tempDTOS.ToList();
        }

        /// <summary>
        /// Returns the template whose flow_id equals temp_no, or null when none exists. The
        /// in-memory Where repeats the SQL filter, and only the first row is kept.
        /// </summary>
        public virtual PrintTemplateDTO LoadPrintTemplate(decimal temp_no)
        {
            string temp_sql = "select * from t_sys_print_template where flow_id=@flow_id";
            IEnumerable<t_sys_print_template> temps = Connection.Query<t_sys_print_template>(temp_sql, new
            {
                flow_id = temp_no
            });
            IEnumerable<PrintTemplateDTO> tempDTOS = temps.Where((t_sys_print_template t) => t.flow_id == temp_no).Select(delegate(t_sys_print_template t)
            {
                PrintTemplateDTO result = new PrintTemplateDTO
                {
                    flow_id = t.flow_id,
                    page_id = t.page_id,
                    temp_name = t.temp_name,
                    temp_type = t.temp_type,
                    oper_id = t.oper_id,
                    modify_id = t.modify_id,
                    temp_content_print = t.temp_content_print,
                    temp_content_display = t.temp_content_display,
                    setting = t.setting,
                    isDefault = t.isDefault == "1"
                };
                return result;
            });
            return tempDTOS.ToList().FirstOrDefault();
        }

        /// <summary>
        /// Returns the stored column settings for one template on one page, in the order the
        /// database gives them. Sorting by orderIndex is up to the caller. A null is_sum is read as
        /// "0", and hidden is true only for "1".
        /// </summary>
        public virtual List<PrintGridColumnDTO> LoadPrintGridColumns(decimal temp_no, string page_id)
        {
            string col_sql = "select * from t_sys_print_column_setting where temp_no=@temp_no and page_id=@page_id";
            IEnumerable<t_sys_print_column_setting> cols = Connection.Query<t_sys_print_column_setting>(col_sql, new
            {
                temp_no = temp_no,
                page_id = page_id
            });
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>();
            IEnumerable<PrintGridColumnDTO> gridCols = cols.Select((t_sys_print_column_setting s) => new PrintGridColumnDTO
            {
                temp_no = s.temp_no,
                hidden = (s.hidden == "1"),
                orderIndex = s.orderIndex,
                width = s.width,
                field = s.field,
                title = s.title,
                align = s.align,
                halign = s.halign,
                formatter = s.formatter,
                sum = ((s.is_sum != null) ? s.is_sum : "0")
            });
            List<PrintGridColumnDTO> valueCols = gridCols.ToList();
            if (valueCols.Any())
            {
                ret.AddRange(valueCols);
            }

            return ret;
        }

        /// <summary>
        /// Removes a template and its column rows together. The columns are matched by temp_no =
        /// the template's flow_id, so both deletes either commit or roll back as one. The inner
        /// catch rolls back failures raised while the statements run; the outer catch covers
        /// failures to open the connection or start the transaction. Both report through message
        /// and return false.
        /// </summary>
        public virtual bool DeletePrintTemplate(PrintTemplateDTO tempDTO, ref string message)
        {
            string delete = "delete from t_sys_print_template where flow_id=@flow_id";
            string delete2 = "delete from t_sys_print_column_setting where temp_no=@temp_no";
            try
            {
                using IDbConnection cnn = Connection;
                cnn.Open();
                using IDbTransaction trans = cnn.BeginTransaction();
                try
                {
                    cnn.Execute(delete, new
                    {
                        flow_id = tempDTO.flow_id
                    }, trans);
                    cnn.Execute(delete2, new
                    {
                        temp_no = tempDTO.flow_id
                    }, trans);
                    trans.Commit();
                    return true;
                }
                catch (Exception ex2)
                {
                    trans.Rollback();
                    message = ex2.Message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves a template and replaces its whole column set. An empty tempDTO.oper_id means a new
        /// template; a filled one means an edit. On success it returns the same tempDTO, stamped
        /// with dates by createPrintTemplate and, for a new template, with oper_id and flow_id. On
        /// a duplicate name or any failure it returns null with message set.
        /// </summary>
        public virtual PrintTemplateDTO SavePrintTemplate(PrintTemplateDTO tempDTO, List<PrintGridColumnDTO> columnDTOs, string currentOperId, ref string message)
        {
            try
            {
                // Both entities are built before any database work. createPrintTemplate already
                // writes create or modify dates back into tempDTO, even if the save fails
                // afterwards.
                t_sys_print_template template = createPrintTemplate(tempDTO, currentOperId);
                List<t_sys_print_column_setting> gridColumns = createPrintColumns(columnDTOs, currentOperId);
                // Template names are checked for uniqueness per page, and only when adding. An
                // edit can change the name without this check.
                if (string.IsNullOrEmpty(tempDTO.oper_id))
                {
                    string temp_sql = "select count(1) from t_sys_print_template where page_id=@page_id and temp_name=@temp_name";
                    if (Connection.ExecuteScalar<int>(temp_sql, new
                    {
                        page_id = tempDTO.page_id,
                        temp_name = tempDTO.temp_name
                    }) > 0)
                    {
                        // The user-facing text says the template name in brackets already exists
                        // and asks for a new one.
                        message = string.Format("模板名称【{0}】已存在！请重新输入！", tempDTO.temp_name);
                        return null;
                    }
                }

                using IDbConnection cnn = Connection;
                cnn.Open();
                using IDbTransaction trans = cnn.BeginTransaction();
                try
                {
                    if (string.IsNullOrEmpty(tempDTO.oper_id))
                    {
                        // The insert runs inside the transaction, and the columns are then given
                        // template.flow_id as it stands after that call, so every new column row
                        // points at this template.
                        SavePrintTemplate(trans, template);
                        gridColumns.ForEach(delegate(t_sys_print_column_setting e)
                        {
                            e.temp_no = template.flow_id;
                            e.page_id = template.page_id;
                        });
                        SaveColumnSetting(trans, gridColumns);
                        // Filling oper_id and flow_id on the returned DTO means that saving the
                        // same DTO again takes the edit branch instead of inserting a second
                        // template.
                        tempDTO.oper_id = currentOperId;
                        tempDTO.flow_id = template.flow_id;
                    }
                    else
                    {
                        // Edits overwrite the template row by flow_id, then delete every column
                        // row with that temp_no and insert the new list. The new list fully
                        // replaces the old set; it is never merged with it.
                        SavePrintTemplate(trans, template, isAdd: false);
                        cnn.Execute("DELETE FROM t_sys_print_column_setting WHERE temp_no=@temp_no", new
                        {
                            temp_no = template.flow_id
                        }, trans);
                        // Columns are stamped with the template's flow_id and page_id, matching the
                        // rows deleted above.
                        gridColumns.ForEach(delegate(t_sys_print_column_setting e)
                        {
                            e.temp_no = template.flow_id;
                            e.page_id = template.page_id;
                        });
                        SaveColumnSetting(trans, gridColumns);
                    }

                    trans.Commit();
                    return tempDTO;
                }
                catch (Exception ex2)
                {
                    trans.Rollback();
                    message = ex2.Message;
                    return null;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Replaces the column set for one page and template without touching the template row. The
        /// count query runs before the transaction and only decides whether a delete is needed. An
        /// empty columnDTOs list therefore clears the existing columns.
        /// </summary>
        public virtual bool SavePrintTemplateColumns(string page_id, decimal temp_no, List<PrintGridColumnDTO> columnDTOs, string currentOperId, ref string message)
        {
            try
            {
                // This overload sets temp_no and page_id from the arguments, so any temp_no
                // already on the incoming DTOs is ignored.
                List<t_sys_print_column_setting> gridColumns = createPrintColumns(columnDTOs, page_id, temp_no, currentOperId);
                string temp_sql = "select count(1) from t_sys_print_column_setting where page_id=@page_id and temp_no=@temp_no";
                bool isUpdate = Connection.ExecuteScalar<int>(temp_sql, new
                {
                    page_id = page_id,
                    temp_no = temp_no
                }) > 0;
                using IDbConnection cnn = Connection;
                cnn.Open();
                // This transaction is not in a using block, so the finally below disposes it after
                // either commit or rollback.
                IDbTransaction trans = cnn.BeginTransaction();
                try
                {
                    if (isUpdate)
                    {
                        cnn.Execute("DELETE FROM t_sys_print_column_setting WHERE temp_no=@temp_no AND page_id=@page_id", new
                        {
                            temp_no = temp_no,
                            page_id = page_id
                        }, trans);
                    }

                    SaveColumnSetting(trans, gridColumns);
                    trans.Commit();
                    return true;
                }
                catch (Exception ex3)
                {
                    message = ex3.Message;
                    trans.Rollback();
                    return false;
                }
                finally
                {
                    trans?.Dispose();
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes the columns for one page and template in a single statement with no transaction.
        /// It returns true even when no rows matched.
        /// </summary>
        public virtual bool DeletePrintTemplateColumns(string page_id, decimal temp_no, ref string message)
        {
            try
            {
                Connection.Execute("DELETE FROM t_sys_print_column_setting WHERE temp_no=@temp_no AND page_id=@page_id", new
                {
                    temp_no = temp_no,
                    page_id = page_id
                });
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        public virtual bool SavePrintPaper(PrintPaperDTO paperDTO, string currentOperId, ref string message)
        {
            try
            {
                t_sys_print_paper paper = createPrintPaper(paperDTO, currentOperId);
                string fields = "@id,@name,@unit,@width,@height,@isSYS,@editable";
                dynamic result = Connection.QueryFirstOrDefault("select top 1 * from t_sys_print_paper where id=@id", new
                {
                    id = paper.id
                });
                if (result == null)
                {
                    AddEntity(null, fields, paper);
                }
                else
                {
                    UpdateEntity(null, fields, "@id", paper);
                }

                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes the paper with this id and returns true even when nothing matched. Any exception
        /// is returned through message.
        /// </summary>
        public virtual bool DeletePrintPaper(string id, ref string message)
        {
            try
            {
                Connection.Execute("DELETE FROM t_sys_print_paper WHERE id=@id", new
                {
                    id = id
                });
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Leaves at most one default template per page: all of the page's templates are cleared
        /// first, then one is marked. Example: temp_no 0 clears every default on the page and marks
        /// nothing. Both updates share one transaction, so a failure leaves the earlier default in
        /// place.
        /// </summary>
        public virtual bool SetTemplateDefault(string page_id, decimal temp_no, string currentOperId, ref string message)
        {
            try
            {
                using IDbConnection cnn = Connection;
                cnn.Open();
                using IDbTransaction trans = cnn.BeginTransaction();
                try
                {
                    cnn.Execute("Update t_sys_print_template SET isDefault='0' WHERE page_id=@page_id", new
                    {
                        page_id = page_id
                    }, trans);
                    if (temp_no > 0)
                    {
                        // The template is marked by flow_id alone, so temp_no must belong to
                        // page_id for the result to be a single default on that page.
                        cnn.Execute("Update t_sys_print_template SET isDefault='1' WHERE flow_id=@flow_id", new
                        {
                            flow_id = temp_no
                        }, trans);
                    }

                    trans.Commit();
                    return true;
                }
                catch (Exception ex2)
                {
                    trans.Rollback();
                    message = ex2.Message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Lists all papers. The "1"/"0" flags become booleans, and width and height are packed
        /// into a PaperSize. An empty table gives an empty list.
        /// </summary>
        public virtual List<PrintPaperDTO> LoadPrintPapers()
        {
            string sql = "select id,name,isSYS,editable,width,height,unit from t_sys_print_paper";
            List<PrintPaperDTO> ret = new List<PrintPaperDTO>();
            var papers = Connection.Query<t_sys_print_paper>(sql).Select((t_sys_print_paper p) => new
            {
                id = p.id,
                name = p.name,
                isSYS = p.isSYS == "1",
                editable = p.editable == "1",
                width = p.width,
                height = p.height,
                unit = p.unit
            });
            var tmps = papers.ToList();
            if (tmps != null && tmps.Any())
            {
                IEnumerable<PrintPaperDTO> tmpDTOs = from p in tmps
                    select new PrintPaperDTO
                    {
                        id = p.id,
                        name = p.name,
                        isSYS = p.isSYS,
                        editable = p.editable,
                        size = new PaperSize(p.width, p.height),
                        unit = p.unit
                    };
                ret.AddRange(tmpDTOs);
            }

            return ret;
        }

        /// <summary>
        /// false in the base class. DealItemAdditionalProps then turns item-property columns on
        /// only for the page ids it lists, and a derived service can return true to turn them on
        /// everywhere.
        /// </summary>
        public virtual bool IsItemAdditionalProps => false;

        /// <summary>
        /// false in the base class, so DealItemAdditionalVipps adds no member-property columns
        /// unless a derived service overrides this.
        /// </summary>
        public virtual bool IsItemAdditionalVipps => false;

        /// <summary>
        /// Looks up the IBaseAdditional registered under this page id. Any exception from the
        /// container, including a missing registration, gives null, so callers must check for null.
        /// </summary>
        public IBaseAdditional GetAppSerByPageId(string pageId)
        {
            try
            {
                return ObjectContainer.ResolveNamed<IBaseAdditional>(pageId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as GetAppSerByPageId but keyed by grid flag; a failed resolve gives null.
        /// </summary>
        public IBaseAdditional GetAppSerByGridFlag(string gridFlag)
        {
            try
            {
                return ObjectContainer.ResolveNamed<IBaseAdditional>(gridFlag);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds item-property columns to cols in place, then always calls DealItemAdditionalVipps,
        /// so member-property columns follow the item ones. Nothing is removed or de-duplicated, so
        /// calling this twice on the same list adds the columns twice.
        /// </summary>
        public void DealItemAdditionalProps(string page_id, decimal temp_no, List<PrintGridColumnDTO> cols)
        {
            bool useProps = IsItemAdditionalProps;
            IItemSettingService itemSrv = ObjectContainer.Resolve<IItemSettingService>();
            if (!useProps)
            {
                // When the flag is off, these page ids switch item-property columns on anyway. Any
                // other page id keeps them off.
                switch (page_id)
                {
                    case "POSheet":
                    case "PISheet":
                    case "ROSheet":
                    case "SSSheet":
                    case "SOSheet":
                    case "RISheet":
                    case "YPSheet":
                    case "CRSheet":
                    case "OOSheet":
                    case "TGSheet":
                    case "IOSheet":
                    case "PCSheet":
                    case "PXSheet":
                    case "DYSheet":
                    case "APSheet":
                    case "DOSheet":
                    case "DISheet":
                    case "TYSheet":
                    case "TOSheet":
                    case "TISheet":
                    case "TASheet":
                    case "TCSheet":
                    case "TNSheet":
                    case "DCSheet":
                    case "YXSheet":
                    case "RptDeliveryProfitItem":
                    case "RptDirectDeliveryDetailQuery":
                    case "RptDirectDeliveryQueryItemBranch":
                    case "RptReplenishTraceDO":
                    case "RptReplenishTraceShort":
                    case "RptReplenishTraceStoreBranchItem":
                    case "RptReplenishTraceSum":
                    case "RptPromotionSumQuery":
                    case "PurOrderStatus":
                    case "RptPurAnalysis":
                    case "RptPurchaseDetailQuery":
                    case "RptPurchaseItemQueryItem":
                    case "RptPurchaseROItemQueryItem":
                    case "RptBadsaleItem":
                    case "RptProfitAnalysisItem":
                    case "RptDaysumAnalysis":
                    case "RptDaysumAnalysisSum":
                    case "RptDaysumAnalysisBigClassSum":
                    case "RptDaysumAnalysisMidClassSum":
                    case "RptDaysumAnalysisSmallClassSum":
                    case "RptGoodSalesQty":
                    case "RptMonthJXCAnalysis":
                    case "RptStockRateItem":
                    case "RptWeeksumAnalysis":
                    case "RptSaleAnalysisItemNoGroup":
                    case "RptSaleBaseFlagItemSn":
                    case "RptSaleBaseFlagItemBadSn":
                    case "RptSaleFlow":
                    case "RptOverStock":
                    case "RptStockCare":
                    case "RptStockInOut":
                    case "RptStockQueryWS":
                    case "RptStockQueryItem":
                    case "RptStockWarning":
                    case "RptSSItemQuery":
                    case "RptWholesaleItemClsQueryItemSummary":
                    case "RptWholesaleProfitItemSummary":
                    case "RptItemQuery":
                    case "RptSaleAnalysisItem":
                    case "WsmOrderStatus":
                    case "RptSaleStock":
                    case "RptSaleManSaleDetail":
                    case "RptCostPriceChangeQuery":
                    case "RptSaleManRateQuery":
                        useProps = true;
                        break;
                }
            }

            if (useProps)
            {
                // propName is shared by the UseProp calls. Each call that returns true has written
                // the display name through ref, and that name becomes the column title.
                string propName = "";
                if (itemSrv.UseProp1(ref propName))
                {
                    // Each enabled property N gets a visible, 100-wide, left-aligned column
                    // pro_codeN at orderIndex 880+N (881 to 889). The high index places these
                    // after ordinary columns when a list is sorted by orderIndex.
                    PrintGridColumnDTO col = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code1",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 881
                    };
                    cols.Add(col);
                }

                if (itemSrv.UseProp2(ref propName))
                {
                    PrintGridColumnDTO col2 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code2",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 882
                    };
                    cols.Add(col2);
                }

                if (itemSrv.UseProp3(ref propName))
                {
                    PrintGridColumnDTO col3 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code3",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 883
                    };
                    cols.Add(col3);
                }

                if (itemSrv.UseProp4(ref propName))
                {
                    PrintGridColumnDTO col4 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code4",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 884
                    };
                    cols.Add(col4);
                }

                if (itemSrv.UseProp5(ref propName))
                {
                    PrintGridColumnDTO col5 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code5",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 885
                    };
                    cols.Add(col5);
                }

                if (itemSrv.UseProp6(ref propName))
                {
                    PrintGridColumnDTO col6 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code6",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 886
                    };
                    cols.Add(col6);
                }

                if (itemSrv.UseProp7(ref propName))
                {
                    PrintGridColumnDTO col7 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code7",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 887
                    };
                    cols.Add(col7);
                }

                if (itemSrv.UseProp8(ref propName))
                {
                    PrintGridColumnDTO col8 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code8",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 888
                    };
                    cols.Add(col8);
                }

                if (itemSrv.UseProp9(ref propName))
                {
                    PrintGridColumnDTO col9 = new PrintGridColumnDTO
                    {
                        temp_no = temp_no,
                        field = "pro_code9",
                        title = propName,
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        hidden = false,
                        orderIndex = 889
                    };
                    cols.Add(col9);
                }
            }

            // Runs whether or not any item-property column was added.
            DealItemAdditionalVipps(page_id, temp_no, cols);
        }

        /// <summary>
        /// Adds one column annex_propertyK for each of properties 1 to 10 that the member settings
        /// service enables, but only when IsItemAdditionalVipps is true. The service is resolved
        /// even when the flag is false.
        /// </summary>
        public void DealItemAdditionalVipps(string page_id, decimal temp_no, List<PrintGridColumnDTO> cols)
        {
            bool useProps = IsItemAdditionalVipps;
            IVipSettingService vipSrv = ObjectContainer.Resolve<IVipSettingService>();
            if (useProps)
            {
                string propName = "";
                int k = 1;
                // index goes up only for enabled properties, so orderIndex runs from 901 without
                // gaps and does not follow k. Example: if only properties 2 and 5 are enabled,
                // annex_property2 gets 901 and annex_property5 gets 902.
                int index = 900;
                for (; k <= 10; k++)
                {
                    if (vipSrv.UseProp(k, ref propName))
                    {
                        index++;
                        PrintGridColumnDTO col = new PrintGridColumnDTO
                        {
                            temp_no = temp_no,
                            field = $"annex_property{k}",
                            title = propName,
                            width = 100,
                            align = "left",
                            halign = "center",
                            formatter = "",
                            hidden = false,
                            orderIndex = index
                        };
                        cols.Add(col);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the DTO to a table row. The boolean isDefault is stored as "1" or "0". An empty
        /// oper_id marks a new template, which gets the current operator and creation time.
        /// Otherwise the original owner and create_date are kept and the modifier and modify time
        /// are set. The same dates are written back into the DTO so the caller's copy matches what
        /// is saved.
        /// </summary>
        private t_sys_print_template createPrintTemplate(PrintTemplateDTO temp, string currentOperId)
        {
            t_sys_print_template template = new t_sys_print_template();
            template.flow_id = temp.flow_id;
            template.page_id = temp.page_id;
            template.temp_name = temp.temp_name;
            template.setting = temp.setting;
            template.isDefault = (temp.isDefault ? "1" : "0");
            template.temp_content_display = temp.temp_content_display;
            template.temp_content_print = temp.temp_content_print;
            template.temp_type = temp.temp_type;
            if (string.IsNullOrEmpty(temp.oper_id))
            {
                template.oper_id = currentOperId;
                template.create_date = DateTime.Now;
                temp.create_date = DateTime.Now;
            }
            else
            {
                template.oper_id = temp.oper_id;
                template.create_date = temp.create_date;
                template.modify_id = currentOperId;
                template.modify_date = DateTime.Now;
                temp.modify_id = currentOperId;
                temp.modify_date = DateTime.Now;
            }

            return template;
        }

        private bool SavePrintTemplate(IDbTransaction trans, t_sys_print_template template, bool isAdd = true)
        {
            string fields = "@flow_id,@page_id,@temp_name,@temp_type,@oper_id,@modify_id,@temp_content_print,@temp_content_display,@setting,@isDefault,@create_date,@modify_date";
            if (!isAdd)
            {
                return UpdateEntity(trans, fields, "@flow_id", template);
            }

            return AddEntity(trans, fields, template);
        }

        /// <summary>
        /// Inserts one column row with the same field list as the list overload below.
        /// </summary>
        private bool SaveColumnSetting(IDbTransaction trans, t_sys_print_column_setting template)
        {
            string fields = "@temp_no,@page_id,@field,@title,@width,@hidden,@orderIndex,@align,@halign,@formatter,@is_sum";
            return AddEntity(trans, fields, template);
        }

        /// <summary>
        /// Inserts every column in the list within the caller's transaction. SavePrintTemplate and
        /// SavePrintTemplateColumns rely on it after they have removed the old rows.
        /// </summary>
        private void SaveColumnSetting(IDbTransaction trans, List<t_sys_print_column_setting> template)
        {
            string fields = "@temp_no,@page_id,@field,@title,@width,@hidden,@orderIndex,@align,@halign,@formatter,@is_sum";
            AddEntity(trans, fields, template);
        }

        private bool SavePrintPage(IDbTransaction trans, t_sys_print_paper template)
        {
            string fields = "id,name,unit,width,height,isSYS,editable";
            return AddEntity(trans, fields, template);
        }

        /// <summary>
        /// Copies DTO fields into column rows, turning hidden into "1"/"0" and a null sum into "0".
        /// page_id is left unset and temp_no is copied from each DTO; SavePrintTemplate overwrites
        /// both before inserting.
        /// </summary>
        private List<t_sys_print_column_setting> createPrintColumns(List<PrintGridColumnDTO> columns, string currentOperId)
        {
            List<t_sys_print_column_setting> ret = new List<t_sys_print_column_setting>();
            columns.ForEach(delegate(PrintGridColumnDTO e)
            {
                ret.Add(new t_sys_print_column_setting
                {
                    temp_no = e.temp_no,
                    field = e.field,
                    title = e.title,
                    width = e.width,
                    hidden = (e.hidden ? "1" : "0"),
                    orderIndex = e.orderIndex,
                    align = e.align,
                    halign = e.halign,
                    formatter = e.formatter,
                    is_sum = (e.sum ?? "0")
                });
            });
            return ret;
        }

        /// <summary>
        /// Same mapping as the overload above, but every row gets page_id and temp_no from the
        /// arguments.
        /// </summary>
        private List<t_sys_print_column_setting> createPrintColumns(List<PrintGridColumnDTO> columns, string page_id, decimal temp_no, string currentOperId)
        {
            List<t_sys_print_column_setting> ret = new List<t_sys_print_column_setting>();
            columns.ForEach(delegate(PrintGridColumnDTO e)
            {
                ret.Add(new t_sys_print_column_setting
                {
                    temp_no = temp_no,
                    page_id = page_id,
                    field = e.field,
                    title = e.title,
                    width = e.width,
                    hidden = (e.hidden ? "1" : "0"),
                    orderIndex = e.orderIndex,
                    align = e.align,
                    halign = e.halign,
                    formatter = e.formatter,
                    is_sum = (e.sum ?? "0")
                });
            });
            return ret;
        }

        /// <summary>
        /// Maps a paper DTO to its row, storing the flags as "1"/"0" and splitting size into width
        /// and height. paper.size must not be null.
        /// </summary>
        private t_sys_print_paper createPrintPaper(PrintPaperDTO paper, string currentOperId)
        {
            return new t_sys_print_paper
            {
                id = paper.id,
                name = paper.name,
                unit = paper.unit,
                width = paper.size.width,
                height = paper.size.height,
                isSYS = (paper.isSYS ? "1" : "0"),
                editable = (paper.editable ? "1" : "0")
            };
        }

        /// <summary>
        /// 蓝牙打印: the sheet services print through their provider; the base has no sheet to print.
        /// </summary>
        public virtual ResponseDto BluetoothPrint(BusinessContext context)
        {
            // Returns a failed response saying this sheet does not support Bluetooth printing.
            // Callers read success instead of catching an exception.
            return new ResponseDto { success = false, message = "该单据不支持蓝牙打印" };
        }

        /// <summary>
        /// POS机打印: as BluetoothPrint, served by the sheet services.
        /// </summary>
        public virtual ResponseDto<PosPrintDTO> PosPrint(string iniFilePath, BusinessContext context)
        {
            // Returns a failed response saying this sheet does not support POS printing, leaving
            // the payload unset.
            return new ResponseDto<PosPrintDTO> { success = false, message = "该单据不支持POS打印" };
        }

        /// <summary>
        /// 单据配置: the default settings; the sheet services return their provider's.
        /// </summary>
        public virtual SheetSettingDto GetSheetConfig()
        {
            // A new SheetSettingDto with its default values; nothing is read from the database.
            return new SheetSettingDto();
        }

        /// <summary>
        /// Counts one more print on the sheet; BatchPrintIncPrintNum writes the counts.
        /// </summary>
        public virtual TMasterDTO IncPrintNum<TMasterDTO>(BusinessContext context, TMasterDTO dto, ref string err) where TMasterDTO : IBaseSheetMasterDTO, new()
        {
            // A null count counts as 0. Example: null becomes 1, 3 becomes 4. Only the DTO changes
            // here.
            dto.print_num = (dto.print_num ?? 0) + 1;
            return dto;
        }

        /// <summary>
        /// Writes sheet_no and print_num for every DTO into the table named after TMaster, inside
        /// one transaction, then reloads time_stamp into the same DTOs and returns that list. A
        /// null list throws before the try, so that case is not reported through err.
        /// </summary>
        public virtual List<TMasterDTO> BatchPrintIncPrintNum<TMasterDTO, TMaster>(BusinessContext context, List<TMasterDTO> mstDTOs, ref string err) where TMasterDTO : IBaseSheetMasterDTO, new() where TMaster : IBaseSheetMaster, new()
        {
            if (mstDTOs == null)
            {
                throw new ArgumentNullException("mstDTOs");
            }

            try
            {
                // The table name is the TMaster type name, so the entity class name must match its
                // table for both the update and the later time-stamp query.
                string tableName = typeof(TMaster).Name;
                string fields = "@sheet_no,@print_num";
                string keyFlag = "sheet_no";
                using (IDbConnection conn = Connection)
                {
                    conn.Open();
                    using IDbTransaction trans = conn.BeginTransaction();
                    try
                    {
                        UpdateEntity(trans, fields, keyFlag, mstDTOs, tableName);
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        // If the update fails, it is rolled back and the error is passed to the
                        // outer catch, which sets err and returns null.
                        trans.Rollback();
                        throw;
                    }
                }

                // Runs only after the commit and outside the using block, so the time_stamp values
                // it reads come from the rows as written.
                UpdateTimeStamp<TMasterDTO, TMaster>(mstDTOs);
                return mstDTOs;
            }
            catch (Exception ex2)
            {
                err = ex2.Message;
                // Any failure, including the update, opening the connection or reloading time
                // stamps, returns null with err set.
                return null;
            }
        }

        /// <summary>
        /// Copies each row's current time_stamp onto the DTO with the same sheet_no. Rows with no
        /// matching DTO are ignored, and DTOs with no row keep their old time_stamp. If two DTOs
        /// share a sheet_no, only the first one is updated.
        /// </summary>
        protected void UpdateTimeStamp<TMasterDTO, TMaster>(List<TMasterDTO> masters) where TMasterDTO : IBaseSheetMasterDTO, new() where TMaster : IBaseSheetMaster, new()
        {
            List<string> sheetNos = masters.Select((TMasterDTO x) => x.sheet_no).ToList();
            // Dapper expands the sheetNos list into one parameter per item for the IN clause. The
            // table name is placed straight into the SQL text from TMaster's type name.
            string query = $"select sheet_no,time_stamp from {typeof(TMaster).Name} where sheet_no in @sheetNos";
            IEnumerable<TMaster> tmps = Connection.Query<TMaster>(query, new
            {
                sheetNos = sheetNos
            });
            tmps.ToList().ForEach(delegate(TMaster x)
            {
                TMasterDTO masterDTO = masters.FirstOrDefault((TMasterDTO m) => m.sheet_no == x.sheet_no);
                if (masterDTO != null)
                {
                    masterDTO.time_stamp = x.time_stamp;
                }
            });
        }
    }
}
