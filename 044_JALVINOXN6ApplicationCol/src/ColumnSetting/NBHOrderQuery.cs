/*
 * Describes the eleven columns of an order query grid: order number, customer, phone, branch code
 * and name, order status, payment status, delivery, date, settlement number and address. Get
 * builds them from literals on each call. Unlike the other layouts with entries, it sets only nine
 * properties per entry. halign, editor, checkbox, isPrint, styler, editable and operId are left at
 * whatever t_sys_grid_column_setting gives them by default.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; the class has no fields, so any instance returns the same
    /// layout.
    /// </summary>
    public class NBHOrderQuery : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Returns eleven entries whose orderIndex runs from 0 to 10 in list order, so index and
        /// position agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flag is held in one local and assigned to every entry, so changing it here
            // renames the grid's settings in one place.
            string flagName = "NBHOrderQuery";
            // sortable is "1" on order_no, branch_no, order_status, pay_status, deal_type,
            // order_date and flow_no, and "0" on orderman, ordertel, branch_name and send_address.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>(){
                     new Entity.t_sys_grid_column_setting{
                         // Five entries use a formatter name equal to their field: order_no,
                         // order_status, pay_status, deal_type and flow_no. ordertel uses
                         // "mobile", order_date uses "datetime" and send_address uses "address",
                         // while orderman, branch_no and branch_name have none. These names are
                         // plain strings, so a formatter renamed elsewhere must be renamed here by
                         // hand. Widths are 100 except order_no, order_date and flow_no at 150 and
                         // send_address at 200.
                         flag=flagName,
                         hidden="0",
                         align="left",
                         sortable="1",
                         orderIndex=0,
                         width=150,
                         formatter="order_no",
                         field="order_no",
                         title="订单号"
                     },
                     new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                          hidden="0",
                         align="left",
                         sortable ="0",
                         orderIndex=1,
                         width=100,
                         formatter="",
                         field="orderman",
                         title="订单人"
                     },
                      new Entity.t_sys_grid_column_setting{
                        flag=flagName ,
                         hidden="0",
                         align="left",
                         sortable ="0",
                         orderIndex=2,
                         width=100,
                         formatter="mobile",
                         field="ordertel",
                         title="联系电话"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                          hidden="0",
                          align="left",
                          sortable="1",
                          orderIndex=3,
                          width=100,
                          formatter="",
                          field="branch_no",
                          title="分店编码"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                         hidden="0",
                         align="left",
                         sortable="0",
                         orderIndex=4,
                         width=100,
                         formatter="",
                         field="branch_name",
                         title="分店名称"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName ,
                         hidden="0",
                         align="left",
                         sortable="1",
                         orderIndex=5,
                         width=100,
                         formatter="order_status",
                         field="order_status",
                         title="订单状态"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                         hidden="0",
                         align="left",
                         sortable="1",
                         orderIndex=6,
                         width=100,
                         formatter="pay_status",
                         field="pay_status",
                         title="支付状态"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                          hidden="0",
                          align="left",
                          sortable="1",
                          orderIndex=7,
                          width=100,
                          formatter="deal_type",
                          field="deal_type",
                          title="配送方式"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                         hidden="0",
                         align="left",
                         sortable="1",
                         orderIndex=8,
                         width=150,
                         formatter="datetime",
                         field="order_date",
                         title="下单日期"
                      },
                      new Entity.t_sys_grid_column_setting{
                      flag=flagName,
                      hidden="0",
                         align="left",
                         sortable="1",
                         orderIndex=9,
                         width=150,
                         formatter="flow_no",
                         field="flow_no",
                         title="结算单号"
                      },
                      new Entity.t_sys_grid_column_setting{
                          flag=flagName,
                         hidden="0",
                         align="left",
                         sortable="0",
                         orderIndex=10,
                         width=200,
                         formatter="address",
                         field="send_address",
                         title="地址"
                      } 
            };
            // The returned list belongs to the caller; nothing here keeps a reference to it.
            return list;
        }

        #endregion
    }
}
