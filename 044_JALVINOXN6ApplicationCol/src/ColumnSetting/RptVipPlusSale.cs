/*
 * Supplies fixed grid column definitions for six member-plan reports: plan sales, per-item
 * summary, item detail, category summary, brand summary and the member plan query. Each class
 * implements IColumnSettings through a single parameterless Get method. Get builds and returns a
 * new List of t_sys_grid_column_setting rows, one row per displayed column. No class has fields,
 * shared state or a required call order. In every row, flag holds the owning class name, and
 * halign, sortable, hidden, checkbox, isPrint, editor, editable, styler and operId hold the same
 * values. Only field, title, width, align, formatter and orderIndex change from column to column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员方案销售查询
    /// </summary>
    public class RptVipPlusSaleSave : IColumnSettings
    {
        /// <summary>
        /// Builds the column list for the member-plan sale grid: 19 rows. The list starts with card
        /// type and member identity columns (card_type, card_id, card_no, vip_name, mobile). Next
        /// come the sale document and branch, the plan code and name, the sale and received
        /// amounts, and the payment name. It ends with the operator, the purchase and plan validity
        /// times, a memo and the refund document number. Nothing is read from input or outside
        /// state. Each call creates new row objects with the same content, so a caller can edit,
        /// filter or re-sort the result without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row is written as a full object initializer that sets every property, including
            // those left as empty text. The list therefore does not depend on whatever defaults
            // t_sys_grid_column_setting may have. The on/off settings are text, "1" or "0", not
            // bools, so any new row must use the same strings to match its neighbours. In this
            // list sale_amt and real_amt are right-aligned with formatter "amount". The three
            // date-time columns, oper_date, begin_date and end_date, use formatter "datetime".
            // Every other column keeps an empty formatter.
            List<t_sys_grid_column_setting> models = new List<t_sys_grid_column_setting>()
            {
                #region row

             new t_sys_grid_column_setting(){
                 // flag is the text "RptVipPlusSaleSave", the same as the class name, and it is
                 // repeated on all 19 rows of this list. Within this code it is the only property
                 // that ties a row to this particular grid. A row copied here from another class,
                 // or moved out of this one, must have its flag rewritten, or it will carry the
                 // wrong grid key. field names the data column to bind, and title is the header
                 // text shown for it.
                 flag="RptVipPlusSaleSave",
                 field="card_type",
                 title="卡类等级",
                 width=80,
                 align="left",
                 halign="center",
                 formatter ="",
                 editor ="",
                
                 sortable="1",
                 hidden="0",
                
                 checkbox="0",
                
                 isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 0, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleSave",
                 field="card_id",
                 title="会员ID",
                 width= 100,
                 align="left",
                halign="center",
                 formatter ="",
                 editor ="",
            
                sortable = "1",
                hidden = "0",
           
                checkbox = "0",
          
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 1, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleSave",
                 field="card_no",
                 title="会员卡号",
                 width =100,
                 align="left",
                halign="center",
                 formatter ="",
                 editor ="",
         
                 sortable="1",
                   hidden="0",
           
                checkbox="0",
          
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 2, operId = ""
             },
            new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="vip_name",
               title="姓名",
               width = 60,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                 hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 3, operId = ""
            },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="mobile",
               title="手机",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                 hidden="0",
               
                checkbox="0",
                
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 4, operId = ""
            },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="flow_no",
               title="单号",
               width =160,
               align="left",
               halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 5, operId = ""
            },
        
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="branch_no",
               title="分店编码",
               width = 70,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
           
                sortable="1",
                 hidden="0",
                
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 6, operId = ""
             },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="branch_name",
               title="分店名称",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
                sortable="1",
                hidden="0",
              
                checkbox="0",
            
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 7, operId = ""
               },
                new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="plus_no",
               title="方案编码",
               width =70,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
             
                 sortable="1",
                 hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 8, operId = ""
               },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="plus_name",
               title="方案名称",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
              
                sortable="1",
                   hidden="0",
             
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 9, operId = ""
            },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="sale_amt",
               title="方案金额",
               width =70,
               align="right",
                halign="center",
                formatter ="amount",
                editor ="",
             
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 10, operId = ""
            },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="real_amt",
               title="实收金额",
               width = 70,
               align="right",
                halign="center",
                formatter ="amount",
                editor ="",
              
                   sortable="1",
                hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 11, operId = ""
             },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="pay_name",
               title="支付方式",
               width =100,
               align="right",
                halign="center",
                formatter ="",
                editor ="",
             
                   sortable="1",
                 hidden="0",
               
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 11, operId = ""
             },
            new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="oper_id",
               title="操作员",
               width =60,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
           
                sortable="1",
                  hidden="0",
               
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 12, operId = ""
             },
            new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="oper_date",
               title="购买时间",
               width = 140,
               align="left",
                halign="center",
                formatter ="datetime",
                editor ="",
             
                sortable="1",
                   hidden="0",
            
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 13, operId = ""
             },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="begin_date",
               title="方案生效日期",
               width = 140,
               align="left",
                halign="center",
                formatter ="datetime",
                editor ="",
             
                sortable="1",
                hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 16, operId = ""
             },
                new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="end_date",
               title="方案截止日期",
               width = 140,
               align="left",
                halign="center",
                formatter ="datetime",
                editor ="",
             
                sortable="1",
                   hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 17, operId = ""
             },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="memo",
               title="备注",
               width =200,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
         
                sortable="1",
                 hidden="0",
             
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 18, operId = ""
             },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleSave",
               field="return_flowno",
               title="退款单号",
               width = 160,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
           
                sortable="1",
                   hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 19, operId = ""
             }
                #endregion
            };

            // Returns the list exactly as built, with no sorting by orderIndex applied here. The
            // rows therefore come back in the order written in the initializer above. As a worked
            // total, the 19 widths (80, 100, 100, 60, 100, 160, 70, 100, 70, 100, 70, 70, 100, 60,
            // 140, 140, 140, 200, 160) add up to 2020. Of the grids in this file, only the item
            // detail list, at 3070, is wider. A change to any width shifts that total by the same
            // amount.
            return models;
        }
    }

    /// <summary>
    /// 会员方案销售汇总
    /// </summary>
    public class RptVipPlusSaleItemSum : IColumnSettings
    {
        /// <summary>
        /// Builds the per-item summary grid as six rows, with orderIndex running 0 to 5 in the same
        /// order as they are written. The item number and item name come first, then sale quantity
        /// and sale amount, then item size and unit. Like every Get in this file, it takes no
        /// arguments and reads no state. Each call returns a new list whose content does not change
        /// from call to call, so callers may modify it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The only formatted columns here are sale_qty, with formatter "qty", and sale_money,
            // with formatter "amount". Both are right-aligned so their digits line up. The four
            // text columns stay left-aligned with an empty formatter. Worked widths: 120 + 130 +
            // 100 + 100 + 100 + 100 = 650 for the whole grid. Inserting a column in the middle
            // means renumbering the orderIndex of every later row to keep the sequence 0, 1, 2 and
            // so on matching the written order.
            List<t_sys_grid_column_setting> models = new List<t_sys_grid_column_setting>()
            {
                #region row

             new t_sys_grid_column_setting(){
                 // flag is "RptVipPlusSaleItemSum" on all six rows, matching the class name. It is
                 // the value that separates these rows from the other lists, which use some of the
                 // same field names, such as sale_qty and sale_money, under different flags. A row
                 // copied from the category or brand summary must take this flag, or it stays tied
                 // to its old grid. This first column binds item_no and is given a width of 120.
                 flag="RptVipPlusSaleItemSum",
                 field="item_no",
                 title="货号",
                 width=120,
                 align="left",
                 halign="center",
                 formatter ="",
                 editor ="",
          
                 sortable="1",
                 hidden="0",
          
                 checkbox="0",
             
                 isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 0, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleItemSum",
                 field="item_name",
                 title="品名",
                 width= 130,
                align="left",
                halign="center",
                 formatter ="",
                 editor ="",
        
                sortable = "1",
                hidden = "0",
         
                checkbox = "0",
         
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 1, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleItemSum",
                 field="sale_qty",
                 title="销售数量",
                 width =100,
                 align="right",
                halign="center",
                 formatter ="qty",
                 editor ="",
        
                 sortable="1",
                   hidden="0",
        
                checkbox="0",
        
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 2, operId = ""
             },
            new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemSum",
               field="sale_money",
               title="消费金额",
               width=100,
               align="right",
                halign="center",
                formatter ="amount",
                editor ="",
          
                sortable="1",
                hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 3, operId = ""
            },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemSum",
               field="item_size",
               title="规格",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                 hidden="0",
            
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 4, operId = ""
            },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemSum",
               field="unit_no",
               title="单位",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
          
                sortable="1",
                 hidden="0",
             
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 5, operId = ""
            }
                #endregion
            };

            // Returns the six-row list unchanged and in written order. No step between building
            // and returning the list filters, sorts or reads anything. The content of the result
            // is therefore fixed by the initializer above, and every call yields an equal list
            // made of new objects.
            return models;
        }
    }
    /// <summary>
    /// 会员方案销售明细
    /// </summary>
    public class RptVipPlusSaleItemDetail : IColumnSettings
    {
        /// <summary>
        /// Builds the item-level sale detail grid, the largest list in this file at 28 rows. It
        /// begins with branch code and name, document number and time. Then come brand, category,
        /// item number and name, and the batch number with production and expiry dates. Next are
        /// the original price, sale price, quantity and line amount. It ends with cashier id and
        /// name, salesperson, and member columns: card number, name, birthday, address, phone,
        /// mobile, card issuer, issuing branch, issuing salesperson and join date. Each call
        /// returns a new list with this content.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatting depends on the kind of column. oper_date uses "datetime". produce_date,
            // valid_date, birthday and oper_dtdate use "date". source_price and sale_price use
            // "price", sale_qnty uses "qty", and sale_money uses "amount". The price, quantity and
            // amount columns are right-aligned. oper_date, produce_date, valid_date and birthday
            // are centered. Every other column, oper_dtdate included even though it has a date
            // formatter, is left-aligned. The quantity column here binds the field "sale_qnty",
            // while the two group summaries (category and brand) and the per-item summary bind
            // "sale_qty".
            List<t_sys_grid_column_setting> models = new List<t_sys_grid_column_setting>()
            {
                #region row

             new t_sys_grid_column_setting(){
                 // flag is "RptVipPlusSaleItemDetail", matching the class name, and it repeats on
                 // all 28 rows. This first column binds branch_no with a width of 100. Worked
                 // total: the first fifteen columns, through sale_money, sum to 1670, and the
                 // thirteen that follow add 1400, for 3070 in all. A maintainer who needs a
                 // narrower grid has to trim widths or drop rows here, since nothing else in this
                 // code scales them.
                 flag="RptVipPlusSaleItemDetail",
                 field="branch_no",
                 title="分店编码",
                 width=100,
                 align="left",
                 halign="center",
                 formatter ="",
                 editor ="",
           
                 sortable="1",
                 hidden="0",
             
                 checkbox="0",
             
                 isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 0, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleItemDetail",
                 field="branch_name",
                 title="分店名称",
                 width= 110,
                align="left",
                halign="center",
                 formatter ="",
                 editor ="",
        
                sortable = "1",
                   hidden="0",
         
                checkbox = "0",
          
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 1, operId = ""
             },
            new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="flow_no",
               title="单号",
               width =150,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
        
                sortable="1",
                 hidden="0",
              
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 2, operId = ""
            },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="oper_date",
               title="时间",
               width =150,
               align="center",
                halign="center",
                formatter ="datetime",
                editor ="",
              
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 3, operId = ""
               },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="item_brandname",
               title="品牌",
               width =110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
         
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 4, operId = ""
              },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="item_clsname",
               title="类别",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
         
                sortable="1",
                 hidden="0",
            
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 5, operId = ""
              },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="item_no",
               title="货号",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
               hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 6, operId = ""
              },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="item_name",
               title="品名",
               width = 130,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
        
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 7, operId = ""
            },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="item_barcode",
               title="批次号",
               width = 100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
           
                sortable="1",
                hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 8, operId = ""
            },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="produce_date",
               title="生产日期",
               width = 100,
               align="center",
                halign="center",
                formatter ="date",
                editor ="",
          
                sortable="1",
                  hidden="0",
               
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 9, operId = ""
             },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="valid_date",
               title="有效期",
               width =100,
               align="center",
                halign="center",
                formatter ="date",
                editor ="",
             
                sortable="1",
                 hidden="0",
              
                checkbox="0",
          
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 10, operId = ""
            },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="source_price",
               title="原价",
               width = 100,
               align="right",
                halign="center",
                 formatter ="price",
                editor ="",
        
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 11, operId = ""
            },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="sale_price",
               title="销售价",
 
               width =100,
               align="right",
                halign="center",
                formatter ="price",
                editor ="",
          
                sortable="1",
                 hidden="0",
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 12, operId = ""
            },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="sale_qnty",
               title="数量",
               width =100,
               align="right",
                halign="center",
                formatter ="qty",
                editor ="",
         
                sortable="1",
                hidden="0",
               
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 13, operId = ""
             },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="sale_money",
               title="小计金额",
               width = 100,
               align="right",
                halign="center",
                formatter ="amount",
                editor ="",
            
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 14, operId = ""
             },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="oper_id",
               title="收银编号",
               width =110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
             
                sortable="1",
                 hidden="0",
               
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 17, operId = ""
            },
             new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="oper_name",
               title="收银员名称",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
        
                sortable="1",
                 hidden="0",
             
                checkbox="0",
            
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 18, operId = ""
              },
            new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="sale_man",
               title="营业员",
               width =110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
           
                sortable="1",
                hidden="0",
              
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 19, operId = ""
               },
              new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="card_no",
               title="会员卡号",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
        
                sortable="1",
                 hidden="0",
            
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 20, operId = ""
            },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="vip_name",
               title="会员名",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
         
                sortable="1",
                 hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 21, operId = ""
            },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="birthday",
               title="会员生日",
               width = 110,
               align="center",
                halign="center",
                formatter ="date",
                editor ="",
          
                sortable="1",
                 hidden="0",
              
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 22, operId = ""
              },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="vip_add",
               title="会员地址",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                 hidden="0",
             
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 23, operId = ""
              },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="vip_tel",
               title="会员电话",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
           
                sortable="1",
                hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 24, operId = ""
               },
                new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="mobile",
               title="手机",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 25, operId = ""
               },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="oper_name1",
               title="发卡人",
               width = 110,
               align="left",
                halign="center",
                formatter ="",
                editor ="",

                sortable="1",
                hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 26, operId = ""
               },
               new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="card_issuer_branch_name",
               title="发卡分店",
               width = 100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
             
                sortable="1",
                 hidden="0",
               
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 27, operId = ""
               },
                new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="sale_name",
               title="发卡营业员",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
            
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 28, operId = ""
               },
                new t_sys_grid_column_setting(){
                flag="RptVipPlusSaleItemDetail",
               field="oper_dtdate",
               title="入会日期",
               width =100,
               align="left",
                halign="center",
                formatter ="date",
                editor ="",
            
                sortable="1",
                 hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 29, operId = ""
               }
                #endregion
            };

            // Returns the 28-row detail list as written, without reordering by orderIndex. If rows
            // are added, removed or moved, this written order and the orderIndex values are two
            // separate things. Both have to be kept in step by hand, because no code here derives
            // one from the other.
            return models;
        }
    }

    /// <summary>
    ///会员方案销售类别汇总
    /// </summary>
    public class RptVipPlusSaleClass : IColumnSettings
    {
        /// <summary>
        /// Builds the category summary grid as four rows: category code, category name, sale
        /// quantity and sale amount, with orderIndex 0 to 3 in written order. It has the same shape
        /// as the brand summary below. Only the first two fields and the flag differ, so a change
        /// to the quantity or amount columns of one summary usually needs the same edit in the
        /// other to keep the two grids alike.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sale_qty is right-aligned with formatter "qty", and sale_money is right-aligned with
            // formatter "amount". The category code and name are left-aligned plain text. Widths
            // are 100, 110, 100 and 100, which add up to 410. The brand summary uses exactly the
            // same widths, so the two grids line up when shown side by side.
            List<t_sys_grid_column_setting> models = new List<t_sys_grid_column_setting>()
            {
                #region row

             new t_sys_grid_column_setting(){
                 // flag is "RptVipPlusSaleClass" on all four rows, matching the class name. This
                 // flag, not the field names, is what keeps these rows apart from the brand and
                 // item summaries, which reuse sale_qty and sale_money. The first column binds
                 // item_clsno with a width of 100.
                 flag="RptVipPlusSaleClass",
                 field="item_clsno",
                 title="类别编码",
                 width=100,
                 align="left",
                 halign="center",
                 formatter ="",
                 editor ="",
          
                 sortable="1",
                   hidden="0",
         
                 checkbox="0",
           
                 isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 0, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleClass",
                 field="item_clsname",
                 title="类别名称",
                 width= 110,
                align="left",
                halign="center",
                 formatter ="",
                 editor ="",
         
                sortable = "1",
                 hidden="0",
              
                checkbox = "0",
             
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 1, operId = ""
             },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleClass",
               field="sale_qty",
               title="销售数量",
               width =100,
               align="right",
                halign="center",
                 formatter ="qty",
                editor ="",
            
                sortable="1",
               hidden="0",

                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 2, operId = ""
            },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleClass",
               field="sale_money",
               title="消费金额",
               width =100,
               align="right",
                halign="center",
                 formatter ="amount",
                editor ="",
         
                sortable="1",
                   hidden="0",
                
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 3, operId = ""
            }
                #endregion
            };

            // Returns the four-row category list unchanged and in written order. Every call builds
            // new objects, so callers that change widths or hide columns on the result do not
            // affect later calls.
            return models;
        }
    }
    /// <summary>
    /// 会员方案销售品牌汇总
    /// </summary>
    public class RptVipPlusSaleBrand : IColumnSettings
    {
        /// <summary>
        /// Builds the brand summary grid as four rows: brand code, brand name, sale quantity and
        /// sale amount, with orderIndex 0 to 3. It takes no input and keeps no state. Its layout
        /// mirrors the category summary above, swapping item_clsno and item_clsname for item_brand
        /// and item_brandname.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // As in the category summary, sale_qty uses "qty" and sale_money uses "amount", both
            // right-aligned. The brand code and name stay left-aligned without a formatter. Widths
            // 100, 110, 100 and 100 add up to 410, the same total as the category grid.
            List<t_sys_grid_column_setting> models = new List<t_sys_grid_column_setting>()
            {
                #region row

             new t_sys_grid_column_setting(){
                 // flag is "RptVipPlusSaleBrand" on all four rows, matching the class name. A row
                 // copied from the category summary to change its field into a brand column must
                 // also have its flag changed to this value, or it stays tied to the category
                 // grid. The first column binds item_brand with a width of 100.
                 flag="RptVipPlusSaleBrand",
                 field="item_brand",
                 title="品牌编码",
                 width=100,
                 align="left",
                 halign="center",
                 formatter ="",
                 editor ="",
               
                 sortable="1",
                   hidden="0",
             
                 checkbox="0",
               
                 isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 0, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleBrand",
                 field="item_brandname",
                 title="品牌名称",
                 width= 110,
                align="left",
                halign="center",
                 formatter ="",
                 editor ="",
           
                sortable = "1",
                hidden = "0",

                checkbox = "0",
             
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 1, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleBrand",
                 field="sale_qty",
                 title="销售数量",
                 width =100,
                 align="right",
                halign="center",
                 formatter ="qty",
                 editor ="",
         
                 sortable="1",
                   hidden="0",
             
                checkbox="0",
           
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 2, operId = ""
             },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusSaleBrand",
               field="sale_money",
               title="消费金额",
               width =100,
               align="right",
                halign="center",
                 formatter ="amount",
                editor ="",
           
                sortable="1",
                  hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 3, operId = ""
            }
                #endregion
            };

            // Returns the four-row brand list as written. Nothing between building and returning
            // the list touches its content, so each call yields an equal list made of new objects.
            return models;
        }
    }

    /// <summary>
    /// 会员方案查询
    /// </summary>
    public class RptVipPlusQuery : IColumnSettings
    {
        /// <summary>
        /// Builds the member plan query grid as ten rows with orderIndex 0 to 9 in written order.
        /// It covers card type, member id, card number, name, mobile and card status, then the
        /// start and end dates, the plan currently in effect, and the monthly spending limit.
        /// Unlike the sale grids, it lists no document, branch or item columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // card_status is the only column in this file with formatter "cardStatus". Every other
            // column uses one of the shared keywords or none. start_date and end_date are centered
            // with "datetime", and limit_consume is right-aligned with "amount". Worked widths:
            // 120 + 150 + 150 + 120 + 100 + 80 + 130 + 130 + 150 + 100 = 1230.
            List<t_sys_grid_column_setting> models = new List<t_sys_grid_column_setting>()
            {
                #region row

             new t_sys_grid_column_setting(){
                 // flag is "RptVipPlusQuery" on all ten rows, matching the class name. This first
                 // column, card_type, reuses a field name from the plan sale grid but with a width
                 // of 120 instead of 80. Because the flags differ, the two columns can be sized
                 // independently, and editing one does not change the other.
                 flag="RptVipPlusQuery",
                 field="card_type",
                 title="卡类等级",
                 width=120,
                 align="left",
                 halign="center",
                 formatter ="",
                 editor ="",
         
                 sortable="1",
                   hidden="0",
               
                 checkbox="0",
           
                   isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 0, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
                 field="card_id",
                 title="会员ID",
                 width= 150,
                align="left",
                halign="center",
                 formatter ="",
                 editor ="",
            
                sortable = "1",
               hidden="0",
               
                checkbox = "0",
               
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 1, operId = ""
             },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
                 field="card_no",
                 title="会员卡号",
                 width =150,
                align="left",
                halign="center",
                 formatter ="",
                 editor ="",
            
                 sortable="1",
                   hidden="0",
          
                checkbox="0",
            
                isPrint="1",
                 editable="",
                styler = "",
                 orderIndex = 2, operId = ""
             },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="vip_name",
               title="姓名",
               width =120,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
          
                sortable="1",
                 hidden="0",
              
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 3, operId = ""
            },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="mobile",
               title="手机",
               width =100,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
          
                sortable="1",
                hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 4, operId = ""
            },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="card_status",
               title="状态",
               width =80,
               align="left",
                halign="center",
                formatter ="cardStatus",
                editor ="",
         
                sortable="1",
                 hidden="0",
             
                checkbox="0",
            
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 5, operId = ""
            },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="start_date",
               title="开始日期",
               width = 130,
               align="center",
                halign="center",
                formatter ="datetime",
                editor ="",
            
                sortable="1",
                  hidden="0",
               
                checkbox="0",
               
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 6, operId = ""
             },
            new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="end_date",
               title="结束日期",
               width=130,
               align="center",
                halign="center",
                formatter ="datetime",
                editor ="",
           
                sortable="1",
                hidden="0",
               
                checkbox="0",
              
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 7, operId = ""
               },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="plus_name",
               title="当前生效方案",
               width = 150,
               align="left",
                halign="center",
                formatter ="",
                editor ="",
          
                sortable="1",
             hidden="0",
              
                checkbox="0",
             
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 8, operId = ""
            },
             new t_sys_grid_column_setting(){
                 flag="RptVipPlusQuery",
               field="limit_consume",
               title="每月消费限额",
               width=100,
               align="right",
                halign="center",
                formatter ="amount",
                editor ="",

                 sortable="1",
                 hidden="0",
           
                checkbox="0",
            
                isPrint="1",
                editable="",
                 styler = "",
                 orderIndex = 9, operId = ""
                    }
                #endregion
                };

            
            // Returns the ten-row query list exactly as built, in written order. As with every Get
            // here, each call creates new row objects, so the caller owns the returned list and
            // may change it without affecting later calls.
            return models;
        }
    }
}
