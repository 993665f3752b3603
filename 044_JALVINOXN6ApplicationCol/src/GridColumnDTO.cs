namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Column shape sent to the grid. Several flags here are nullable booleans, whereas the entity
    /// built in the controllers holds them as strings such as "1" and "0".
    /// </summary>
    public class GridColumnDTO
    {
        /// <summary>
        /// 列标识
        /// </summary>
        public string flag { get; set; }
        /// <summary>
        /// 列名称
        /// </summary>
        public string field { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 列宽
        /// </summary>
        public int? width { get; set; }

        /// <summary>
        /// 对齐方式
        /// </summary>
        public string align { get; set; }

        /// <summary>
        /// 标题的水平对齐方式
        /// </summary>
        public string halign { get; set; }

        /// <summary>
        /// 是否格式化
        /// </summary>
        public string formatter { get; set; }

        /// <summary>
        /// 列的编辑器类型。这个属性值表示可用的编辑器类型。
        /// </summary>
        public string editor { get; set; }

        /// <summary>
        /// 列是否允许排序。
        /// </summary>
        public bool? sortable { get; set; }

        /// <summary>
        /// 列排序顺序
        /// </summary>
        public string sortorder { get; set; }


        /// <summary>
        /// datagrid.v1.6.js表示行是否可编辑
        /// </summary>
        public bool? editable { get; set; }

        /// <summary>
        /// easyui.jquery.v1.3.2.js 列排序顺序
        /// </summary>
        public string order { get; set; }


        /// <summary>
        /// 列是否隐藏
        /// </summary>
        public bool? hidden { get; set; }

        /// <summary>
        /// 是否合并
        /// </summary>
        public bool? checkbox { get; set; }

        /// <summary>
        /// 是否打印
        /// </summary>
        public string isPrint { get; set; }

        /// <summary>
        /// 显示格式
        /// </summary>
        public string styler { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public int? orderIndex { get; set; }

        /// <summary>
        /// 分店中心类别
        /// </summary>
        public string branch_clsNo { get; set; }

        /// <summary>
        /// 是否分店
        /// </summary>
        public string isbranch { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public ColumnDataType dataType { get; set; }

        /// <summary>
        /// 列CSS样式
        /// </summary>
        public string cellCss { get; set; }

        /// <summary>
        /// 组分组对应Id
        /// </summary>
        public int groupId { get; set; }

        /// <summary>
        /// 是否冻结列
        /// </summary>
        public bool is_frozen { get; set; }

        /// <summary>
        /// 冻结列
        /// </summary>
        public string frozen_str { get; set; }
    }
}
