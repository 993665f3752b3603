/*
 * Serializable record of one promotion plan: its number, name, member type, confirm date, range
 * and rule fields, year and season, plus in-memory extras such as a string parameter cache, a
 * barcode list and an excluded-goods list. It implements It_rm_plan_master, and
 * t_rm_plan_master_extend wraps one instance as its PlanModel. String fields start as empty
 * strings rather than null, the two lists start null, and Clone makes only a shallow copy, so
 * collections stay shared with the copy.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Garnonix;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类 t_rm_plan_master。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_rm_plan_master : It_rm_plan_master
    {
        private string _plan_no = string.Empty;
        private string _plan_name = string.Empty;
        private string _vip_type = string.Empty;
        /// <summary>
        /// DateTime is a value type, so confirm_date reads DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _confirm_date;
        private string _range_flag = string.Empty;
        private string _rule_flag = string.Empty;
        private string _rule_no = string.Empty;
        private string _rule_condition = string.Empty;
        private string _rule_result = string.Empty;
        /// <summary>
        /// Starts at "0", the all-goods value in plu_flag's summary, so a plan limits goods only
        /// after this is set to "1".
        /// </summary>
        private string _plu_flag = "0";
        /// <summary>
        /// Starts at -1, outside any zero-based row index, until a row number is assigned.
        /// </summary>
        private int _row_id = -1;
        /// <summary>
        /// Created empty together with the object, so DicParm is never null unless a caller assigns
        /// null.
        /// </summary>
        private Dictionary<string, string> _dicParm = new Dictionary<string, string>();
        private string _rule_para = string.Empty;
        private string _other_para = string.Empty;
        public List<PalnBarCode> _barDcm;
        private string _year_no = string.Empty; // 年份
        private string _season_id = string.Empty; // 季节
        /// <summary>
        /// _barDcm and _excludeItem have no initial value, so BarDcm and ExcludeItem read null
        /// until assigned.
        /// </summary>
        private List<t_rm_plan_exceptgoods> _excludeItem;

        /// <summary>
        /// 年度
        /// </summary>
        public string year_no
        {
            get { return _year_no; }
            set { _year_no = value; }
        }

        /// <summary>
        /// 季节
        /// </summary>
        public string season_id
        {
            get { return _season_id; }
            set { _season_id = value; }
        }

        /// <summary>
        /// 活动编码
        /// </summary>
        public string plan_no
        {
            get { return _plan_no; }
            set { _plan_no = value; }
        }

        /// <summary>
        /// 活动名称
        /// </summary>
        public string plan_name
        {
            get { return _plan_name; }
            set { _plan_name = value; }
        }

        /// <summary>
        /// VIP类型
        /// </summary>
        public string vip_type
        {
            get { return _vip_type; }
            set { _vip_type = value; }
        }

        /// <summary>
        /// 批准日期
        /// </summary>
        public DateTime confirm_date
        {
            get { return _confirm_date; }
            set { _confirm_date = value; }
        }

        /// <summary>
        /// 范围标志
        /// </summary>
        public string range_flag
        {
            get { return _range_flag; }
            set { _range_flag = value; }
        }

        /// <summary>
        /// 规则标志
        /// </summary>
        public string rule_flag
        {
            get { return _rule_flag; }
            set { _rule_flag = value; }
        }

        /// <summary>
        /// 规则编码
        /// </summary>
        public string rule_no
        {
            get { return _rule_no; }
            set { _rule_no = value; }
        }

        /// <summary>
        /// 规则条件
        /// </summary>
        public string rule_condition
        {
            get { return _rule_condition; }
            set { _rule_condition = value; }
        }

        /// <summary>
        /// 规则结果
        /// </summary>
        public string rule_result
        {
            get { return _rule_result; }
            set { _rule_result = value; }
        }

        /// <summary>
        /// 是否限定商品区 0:全部商品 1:限定商品
        /// </summary>
        public string plu_flag
        {
            get { return _plu_flag; }
            set { _plu_flag = value; }
        }

        /// <summary>
        /// 数据表指针对应的实体序号，用于前台客户端取值
        /// </summary>
        public int row_id
        {
            get { return _row_id; }
            set { _row_id = value; }
        }

        /// <summary>
        /// 扩展类成员，参数缓存
        /// </summary>
        public Dictionary<string, string> DicParm
        {
            get { return _dicParm; }
            set { _dicParm = value; }
        }

        /// <summary>
        /// 活动参数
        /// </summary>
        public string rule_para
        {
            get { return _rule_para; }
            set { _rule_para = value; }
        }

        /// <summary>
        /// Backed by the public field _barDcm, so writes through either the field or this property
        /// are seen by both.
        /// </summary>
        public List<PalnBarCode> BarDcm
        {
            get { return _barDcm; }
            set { _barDcm = value; }
        }

        /// <summary>
        /// 其它参数
        /// </summary>
        public string other_para
        {
            get { return _other_para; }
            set { _other_para = value; }
        }

        /// <summary>
        /// 排除商品
        /// </summary>
        public List<t_rm_plan_exceptgoods> ExcludeItem
        {
            get { return _excludeItem; }
            set { _excludeItem = value; }
        }

        /// <summary>
        /// Shallow copy: strings and dates are copied, but the clone shares the same DicParm
        /// dictionary, BarDcm list and ExcludeItem list with the original, so adding a key to
        /// clone.DicParm also shows up in the original until one of them is given a new collection.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
