/*
 * Builds the fixed column layout for a three-column grid over type_no, type_name and memo, and
 * returns it through IPrintSettings as a list of PrintGridColumnDTO entries. Each call to Get
 * creates new objects, so callers never share one list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ItemLicenceType : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Columns appear in declaration order: type_no at width 80, type_name at 100 and memo
            // at 185, for 365 in total. Every entry has orderIndex 0, so list position is the only
            // thing that orders them here.
            var list = new List<PrintGridColumnDTO>
                {
                            new PrintGridColumnDTO()
                            {
                                // All three entries carry temp_no -1, centred cell and header
                                // alignment, an empty formatter and sum "0". Only field, title and
                                // width differ, so a new column needs just those three values
                                // changed in a copied block.
                                temp_no=-1,
                                       field= "type_no",
                                       title="类型编号",
                                       hidden=false,
                                       width= 80,
                                       orderIndex= 0,
                                       align= "center",
                                       halign= "center",
                                       formatter="",
                                       sum = "0",

                             },
                            new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field= "type_name",
                                       title="证照名称",
                                       hidden=false,
                                       width= 100,
                                       orderIndex= 0,
                                       align= "center",
                                       halign= "center",
                                       formatter="",
                                       sum = "0",

                             },
                            new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field= "memo",
                                       title="备注",
                                       hidden=false,
                                       width= 185,
                                       orderIndex= 0,
                                       align= "center",
                                       halign= "center",
                                       formatter="",
                                       sum = "0",

                             },

                           
                };

            return list;
        }
    }
}
