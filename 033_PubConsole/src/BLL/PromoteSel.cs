/*
 * Builds the list of promotion plans offered on the main screen, working on clones of the given
 * plans. Every clone starts selected. The constructor then clears the FG, FI, MG and MI plans
 * unless the terminal is self-service. It also clears the FG, FI, MG, FL and ML plans whose member
 * limit the logged-in card has already reached, using PromoteBll to read the limit and the count
 * already used. isSelect tells whether any plan is left. When none is, lstRetPlan keeps every
 * clone with its flag cleared; otherwise the unselected clones are removed.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PubConsole.BLL
{
    /// <summary>
    /// 促销选择处理(主界面)
    /// </summary>
    class PromoteSel
    {
        /// <summary>
        /// Shared context; the constructor reads the server connection state and the self-service
        /// flag from its SParam.
        /// </summary>
        SpContext spCont = SpContext.GetMcContext();

        private List<t_rm_plan_master> _lstRetPlan = new List<t_rm_plan_master>();
        /// <summary>
        /// 促销活动记录
        /// </summary>
        public List<t_rm_plan_master> lstRetPlan
        {
            get { return _lstRetPlan; }
        }

        /// <summary>
        /// 是否有选中的活动
        /// </summary>
        public bool isSelect;

        private List<t_rm_plan_master> _selectedPlan = new List<t_rm_plan_master>();//选中活动集合
        private PromoteBll _promoteBll = new PromoteBll();//促销业务类
        private t_rm_vip_info _logVipInfo=null;
        public PromoteSel(List<t_rm_plan_master> listMaster, t_rm_vip_info vipInfo)//vip客户信息
        {
            _logVipInfo = vipInfo;
            lstRetPlan.Clear();
             
            foreach (t_rm_plan_master tPlan in listMaster)//复制
            {
                t_rm_plan_master tempPlan = tPlan.Clone() as t_rm_plan_master;
                _lstRetPlan.Add(tempPlan);
            }

            _selectedPlan.Clear();
            // Every clone starts selected, so the loop below only ever clears flags.
            _lstRetPlan.ForEach(p => p.select_flag = true);

            isSelect = false;

            string cust_id = string.Empty;
            // cust_id stays empty unless the server is connected and the member has a card number;
            // an empty cust_id skips the member-limit check further down.
            if (spCont.SParam.SGConn.IsConnectServer && _logVipInfo != null && !string.IsNullOrEmpty(_logVipInfo.card_id))
            {
                cust_id = SISString.TryStr(_logVipInfo.card_id);
                string cust_type = SISString.TryStr(_logVipInfo.card_type);
            }
                        
            for (int i = 0; i < _lstRetPlan.Count; i++)
            {
                //是否选中
                if (_lstRetPlan[i].select_flag)
                {
                    //自助机排除的方案
                    if (_lstRetPlan[i].rule_no == "FG" || _lstRetPlan[i].rule_no == "FI"
                        || _lstRetPlan[i].rule_no == "MG" || _lstRetPlan[i].rule_no == "MI")
                    {
                        // On a self-service terminal these plans are kept and still pass through
                        // the limit check below.
                        if (!spCont.SParam.is_SelfPos)//非自助机
                        {
                            _lstRetPlan[i].select_flag = false;
                            continue;
                        }
                    }

                    //限制
                    if (_lstRetPlan[i].rule_no == "FG" || _lstRetPlan[i].rule_no == "FI" || _lstRetPlan[i].rule_no == "MG" || _lstRetPlan[i].rule_no == "FL" || _lstRetPlan[i].rule_no == "ML")
                    {
                        //买赠VLIM1 入口获取的促销集合没有该属性 赋值.
                        if (_lstRetPlan[i].rule_no == "MG" && _lstRetPlan[i].vip_limit == -1)
                        {
                            // A vip_limit of -1 is replaced by the plan's VLIM1 rule value before
                            // it is compared.
                            _lstRetPlan[i].vip_limit = _promoteBll.GetPlanRuleValue(_lstRetPlan[i].plan_no, "VLIM1");
                        }

                        //VIP限制
                        //有卡并且商品数大于0
                        if (cust_id.Length > 0 && _lstRetPlan[i].vip_limit > 0)
                        {
                            // Count already used by this card under the plan; for example, limit 2
                            // with count 2 drops the plan, while count 1 keeps it.
                            int vipFItemCount = _promoteBll.GetVipLimitCount(_lstRetPlan[i].plan_no, _lstRetPlan[i].range_flag, _lstRetPlan[i].Buy_Item, _lstRetPlan[i].confirm_date, cust_id, false);

                            if (vipFItemCount >= _lstRetPlan[i].vip_limit)
                            {
                                _lstRetPlan[i].select_flag = false;
                                continue;
                            }
                        }
                    }
                    // Reached only by plans that passed both filters.
                    isSelect = true;
                }
            }

            //没选中任何记录
            if (!isSelect)
                return;

            //清除选中的记录
            _lstRetPlan.RemoveAll(a => !a.select_flag);
        }
    }
}
