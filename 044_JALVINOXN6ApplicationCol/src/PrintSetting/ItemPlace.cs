/*
 * Describes the grid columns for a storage location list: number, location name, status,
 * description, owning warehouse name and parent location. Get returns a newly built list of six
 * PrintGridColumnDTO entries through IPrintSettings. It takes no inputs and keeps no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declares no fields, so instances are interchangeable and hold nothing between calls.
    /// </summary>
    public class ItemPlace : IPrintSettings
    {
        /// <summary>
        /// Builds the entries from literals on every call, so two calls give lists with equal
        /// contents that are separate objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All six columns are visible and centred in both cell and header, and each is 200
            // wide, for a total of 6 × 200 = 1200. A change to one width moves the total by the
            // same amount. For example, setting place_desc to 150 gives 1150.
            var list = new List<PrintGridColumnDTO>
                {
                            new PrintGridColumnDTO()
                            {
                                 // Every entry sets orderIndex 0, temp_no -1, an empty formatter
                                 // and sum "0". The order of the initializers in this list is
                                 // therefore the only ordering the columns carry. The warehouse
                                 // appears by branch_name alone, with no code column beside it.
                                 temp_no=-1,
                                  field="place_no",
                                  title="编号",
                                  hidden= false,
                                  width= 200,
                                  orderIndex=0,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                           
                            new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="place_name",
                                  title="库位名称",
                                  hidden=false,
                                  width= 200,
                                  orderIndex=0,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                             new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="status",
                                  title="状态",
                                  hidden=false,
                                  width= 200,
                                  orderIndex=0,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                             new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="place_desc",
                                  title="库位说明",
                                  hidden=false,
                                  width= 200,
                                  orderIndex=0,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                           new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="branch_name",
                                  title="所属仓库",
                                  hidden=false,
                                  width= 200,
                                  orderIndex=0,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                           new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="parent_place",
                                  title="上级库位",
                                  hidden=false,
                                  width= 200,
                                  orderIndex=0,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                };

            // The caller receives the list itself, and the class keeps no reference to it.
            return list;
        }
    }
}
