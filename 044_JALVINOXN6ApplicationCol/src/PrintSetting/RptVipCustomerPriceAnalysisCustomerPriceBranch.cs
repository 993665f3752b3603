/*
 * Supplies the print columns for the average-ticket summary broken down by branch. Two branch
 * identification columns come before the same three average-ticket measures used in the overall
 * summary.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
  public  class RptVipCustomerPriceAnalysisCustomerPriceBranch:IPrintSettings
    {
      public List<PrintGridColumnDTO> Get()
      {
          // Returns a new list on each call. orderIndex runs 0 to 4 in list order. All three
          // measure columns align right, are 180 wide and use the amount formatter.
          List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
          {
              new PrintGridColumnDTO { temp_no=-1, field="branch_no",title="分店编码",hidden = false, width =100, orderIndex = 0, align = "left", halign = "center",formatter="",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="branch_name",title="分店名称",hidden = false, width =100, orderIndex = 1, align = "left", halign = "center",formatter="",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="num_freq",title="会员平均客单价",hidden = false, width =180, orderIndex = 2,align="right", halign = "center",formatter="amount",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="num_card_g",title="高于等于平均客单价会员数",hidden = false, width =180, orderIndex = 3,align="right", halign = "center",formatter="amount",sum="0"},
              new PrintGridColumnDTO { temp_no=-1, field="num_card_d",title="低于等于平均客单价会员数",hidden = false, width =180, orderIndex = 4,align="right", halign = "center",formatter="amount",sum="0"},
          };
          return datas;
      }
    }
}
