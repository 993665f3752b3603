/*
 * Returns the default columns of the "FaceSet" grid: branch code and name, device ID and type, and
 * two timing values whose titles give their units as seconds and minutes. Every call to Get
 * creates new setting objects.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class FaceSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 3 to 9 and 10 for the timing columns, so an ascending sort by
            // orderIndex keeps them last. Only face_device_type names a formatter, device_type.
            // The device and timing columns are right aligned and sortable "1", while the branch
            // columns are left aligned with "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {        
                new t_sys_grid_column_setting{flag="FaceSet", field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FaceSet", field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1, editable = "", operId = "" } ,

                new t_sys_grid_column_setting{flag="FaceSet", field="face_device_id",title="设备ID",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FaceSet", field="face_device_type",title="设备类型",width=100,align="right",halign="center",formatter="device_type",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3, editable = "", operId = "" } ,

                new t_sys_grid_column_setting{flag="FaceSet", field="face_time_space",title="时间间隙（秒）",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable = "", operId = "" } ,
                new t_sys_grid_column_setting{flag="FaceSet", field="face_time_cast",title="去重时间（分）",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable = "", operId = "" } 
            };
            return list;
        }
    }
}
