/*
 * Returns the same eleven print columns as BranchSetting, field for field and value for value:
 * warehouse code, item details, status, price, supplier and stock quantity. The two classes hold
 * separate copies, so editing one layout does not change the other.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class BranchSettingOut : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, and its entries are new objects, so callers may
        /// reorder or hide columns in the result without touching later results.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // orderIndex equals list position, 0 through 10. A column inserted in the middle needs
            // the indexes after it renumbered, or two entries end up sharing one index.
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>()
            {

            new Core.PrintGridColumnDTO(){ temp_no = -1,field="branch_no",title="仓库编码", hidden =false,width=120,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="item_no",title="货号", hidden =false,width=150,orderIndex =1,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="item_name",title="品名", hidden =false,width=100,orderIndex =2,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="item_subno",title="自编码", hidden =false,width=100,orderIndex =3,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="sale_flag",title="状态", hidden =false,width=100,orderIndex =4,align = "center",halign="center",formatter="sale_flag",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="item_clsno",title="类别编码", hidden =false,width=100,orderIndex =5,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="item_brand",title="品牌编码", hidden =false,width=100,orderIndex =6,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="sale_price",title="零售价", hidden =false,width=100,orderIndex =7,align = "right",halign="center",formatter="price",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="item_size",title="规格", hidden =false,width=100,orderIndex =8,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="main_supcust",title="供应商编码", hidden =false,width=100,orderIndex =9,align = "left",halign="center",formatter="",sum="0"},
            new Core.PrintGridColumnDTO(){ temp_no = -1,field="stock_qty",title="库存量", hidden =false,width=100,orderIndex =10,align = "right",halign="center",formatter="qty",sum="0"}
             
            };

            return list; 
        }

 

    }
}
