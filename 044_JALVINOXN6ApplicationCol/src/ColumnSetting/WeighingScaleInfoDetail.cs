/*
 * Supplies the default column layout for a detail grid of weighing-scale item settings. Six
 * visible columns hold item number, name, retail price, pricing method, department number and the
 * item's internal scale code. Sixteen hidden columns follow for weighing mode, shelf life, unit,
 * tare, packaging and eight spare fields. Unlike the order detail layouts, it names editors for
 * several fields, marks columns editable and sets checkbox to 0 rather than leaving it empty.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings; instances are interchangeable.
    /// </summary>
    public class WeighingScaleInfoDetail : IColumnSettings
    {
        /// <summary>
        /// Every call builds a new list of twenty-two entries, all flagged WeighingScaleInfoDetail
        /// and all sortable and printable. Nothing is cached, so edits made by one caller do not
        /// reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // In the visible part, item_no uses the editor edItemNoText and id uses edId while
            // leaving editable empty. depart_no has the editor edDepartno and is the only visible
            // column with editable set to 1. sale_price is left aligned with the amount formatter,
            // and measure_flag uses a formatter of the same name. orderIndex for these six runs 0
            // to 4 and then jumps to 7.
            var entity = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="item_no",title="货号",width=130,align="left",halign="center",formatter="",editor="edItemNoText",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="item_name",title="商品名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="sale_price",title="零售价",width=100,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="measure_flag",title="计价方式",width=100,align="left",halign="center",formatter="measure_flag",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="depart_no",title="部门号",width=100,align="left",halign="center",formatter="",editor="edDepartno",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="id",title="商品秤内码",width=100,align="left",halign="center",formatter="",editor="edId",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },

                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="weighing",title="称重方式",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="usedate",title="保质期",width=100,align="left",halign="center",formatter="isnull",editor="edusedate",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="unit",title="称重单位",width=100,align="left",halign="center",formatter="unit",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="tare",title="皮重",width=100,align="left",halign="center",formatter="isnull",editor="edtare",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="packtype",title="包装类型",width=100,align="left",halign="center",formatter="isnull",editor="edpacktype",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="packweight",title="包装重量",width=100,align="left",halign="center",formatter="isnull",editor="edpackweight",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="packerror",title="包装误差",width=100,align="left",halign="center",formatter="isnull",editor="edpackerror",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="account",title="会计信息",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other1",title="石田秤码长标识",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other2",title="石田秤日期打印",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other3",title="其它3",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other4",title="其它4",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other5",title="其它5",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other6",title="其它6",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other7",title="其它7",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="1",operId=""  },
                new t_sys_grid_column_setting(){ flag="WeighingScaleInfoDetail",field="other8",title="其它8",width=100,align="left",halign="center",formatter="isnull",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="1",operId=""  },
            };
            // The sixteen hidden columns, from weighing onward, all set both hidden and editable
            // to 1. All of them use the isnull formatter except unit, which uses the unit
            // formatter. Only usedate, tare, packtype, packweight and packerror name editors;
            // weighing, unit, account and other1 to other8 leave editor empty while still marked
            // editable. orderIndex skips 5, 6 and 10, so the hidden run reads 8, 9, then 11
            // through 24, and still rises with list order.
            return entity;
        }
    }
}
