/*
 * Column spec for FPGrid that appends one pos_pay_way column, with the edPayWay editor and order
 * index 4, to whatever list it receives. It does not check whether that field is already present,
 * so each call adds another copy.
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Fim
{
    class FPGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var fpPayWayCol=new t_sys_grid_column_setting(){
             flag="FPGrid"
            ,field="pos_pay_way"
            ,title="前台付款方式"
            ,width= 120
            ,align="left"
            ,halign="center"
            ,formatter=""
            ,editor="edPayWay"
            ,sortable="0"
            ,hidden="0"
            ,checkbox=""
            ,isPrint="1"
            ,styler=""
            ,orderIndex =4
             ,editable=""
            ,operId=""
            };

            cols.Add(fpPayWayCol);

        }
    }

}
