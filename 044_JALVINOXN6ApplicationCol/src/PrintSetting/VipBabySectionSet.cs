/*
 * VipBabySectionSet gives the columns of the member attribute interval settings grid through
 * IPrintSettings.Get and creates seven PrintGridColumnDTO entries per call, all 100 wide and left
 * aligned.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;



namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员属性区间设置
    /// </summary>
    public class VipBabySectionSet : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // Interval code and name come first, at orderIndex 0 and 1, with no formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "section_id",
                title = "属性区间编码",
                hidden = false,
                width = 100,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "section_name",
                title = "属性区间名称",
                hidden = false,
                width = 100,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The pregnancy-period flag (是否孕期) uses the formatter "fmtPregType".
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "preg_type",
                title = "是否孕期",
                hidden = false,
                width = 100,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "fmtPregType",
                sum = "0"
            });

            // The interval time type uses the formatter "fmtTimeType".
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "time_type",
                title = "区间时间类型",
                hidden = false,
                width = 100,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "fmtTimeType",
                sum = "0"
            });
            // section_start and section_end both name the formatter "fmtSectionStart", so a change
            // to that formatter affects both bounds of the interval.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "section_start",
                title = "区间起始值",
                hidden = false,
                width = 100,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "fmtSectionStart",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "section_end",
                title = "区间结束值",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "fmtSectionStart",
                sum = "0"
            });
            // The memo is added last and, unlike the memo in the transfer grids, is visible. Its
            // orderIndex is 2.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = false,
                width = 100,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // Returns the seven columns.
            return columns;

        }


    }
}
