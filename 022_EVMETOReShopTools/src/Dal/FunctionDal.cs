/*
 * Builds the lists of optional switches for three groups of settings and turns them on or off in
 * the database. LoadData picks a group by its type code and creates one YCGNModel per switch,
 * holding its key, its texts and a pair of SQL scripts. It then marks the switches already present
 * in t_sys_system and numbers them. The caller edits the IsFunc flags and passes the same list to
 * ExecFunc, which runs each model's StartScript when the flag is "1" and its EndScript otherwise.
 * A switch counts as on only while t_sys_system holds a row whose sys_var_id equals its key: every
 * start script here writes that row and every end script deletes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVMETOR.eShop.Tools.Model;
using System.Data;
using System.Data.SqlClient;
using EVMETOR.Common;

namespace EVMETOR.eShop.Tools.Dal
{
    /// <summary>
    /// Has no fields, so each call reads the database afresh and hands back new model objects that
    /// the caller owns and may edit before passing them to ExecFunc.
    /// </summary>
    public class FunctionDal
    {
        /// <summary>
        /// Returns one group: "1" gives the ten front-end options, "2" the twenty-one back-office
        /// options and "3" the eight head-office options. Each group is built from scratch, then
        /// gets one IsFuncSet query and numbering. Options whose Params comes from the database add
        /// their own lookups while the models are being built.
        /// </summary>
        public List<YCGNModel> LoadData(string type)
        {
            List<YCGNModel> list1 = new List<YCGNModel>();//前台选项
            List<YCGNModel> list2 = new List<YCGNModel>();//后台选项
            List<YCGNModel> list3 = new List<YCGNModel>();//总部选项

            // Only the list for the chosen case is filled; the other two stay empty and are
            // dropped when the method returns.
            switch(type)
            {
                // Front-end group: ten switches, from model1 to model10.
                case "1":
                    #region 前台选项
                    // Every model starts with IsFunc "0". IsFuncSet can only raise it to "1", so
                    // the final flag reflects what is stored, not this default.
                    YCGNModel model1 = new YCGNModel();
                    // FuncKey must equal the sys_var_id that the scripts write, because IsFuncSet
                    // matches on it to decide whether the option is on.
                    model1.FuncKey = "pos_key_inputVip";
                    model1.Description = "前台积分兑换必须刷卡";
                    // An empty Params means the option has no value to show; only the options
                    // flagged by NeedParams get a value here.
                    model1.Params = "";
                    // FuncType is set to "1" for every option in all three groups, so it does not
                    // tell the groups apart.
                    model1.FuncType = "1";
                    model1.IsFunc = "0";
                    // Deletes any row for the key before inserting, so running this while the
                    // switch is already on still leaves a single row with value '1' rather than
                    // adding a duplicate.
                    model1.StartScript = @"--隐藏开关，控制前台前台积分兑换必须刷卡
                                        delete from t_sys_system
                                        where sys_var_id = 'pos_key_inputVip' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'pos_key_inputVip','1' )";
                    // Deleting the key row is all it takes to turn the switch off: after this
                    // runs, IsFuncSet no longer finds the key and reports the option as off.
                    model1.EndScript = @"  --关闭
                                        delete from t_sys_system
                                        where sys_var_id = 'pos_key_inputVip'";
                    // Remark is only help text carried for the caller; nothing in this class reads
                    // it or feeds it into a script.
                    model1.Remark = "开启该参数时，前台前台积分兑换必须刷卡";
                    list1.Add(model1);

                    // One of the three options that carry an editable value (NeedParams "是"). The
                    // other two are model28 and model29.
                    YCGNModel model2 = new YCGNModel();
                    model2.FuncKey = "pos_delete_day";
                    model2.Description = "前台销售数据保存天数";
                    // Params shows the value currently stored for the key, or "" when the switch
                    // is off. For example, once the start script below has run and nothing else
                    // has changed the row, this reads back "5".
                    model2.Params = SetDefaultParams(model2.FuncKey);
                    model2.FuncType = "1";
                    model2.IsFunc = "0";
                    model2.NeedParams = "是";
                    // The script writes the literal 5. ExecFunc runs StartScript unchanged, so
                    // nothing in this class substitutes Params into it.
                    model2.StartScript = @"--隐藏开关，控制前台删除销售数据的天数，默认为5天
                                        delete from t_sys_system
                                        where sys_var_id = 'pos_delete_day' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'pos_delete_day','5' )";
                    model2.EndScript = @"  --关闭
                                        delete from t_sys_system
                                        where sys_var_id = 'pos_delete_day'";
                    model2.Remark = "前台销售数据可以保存到前N天的，前N天之前的数据会被清除，默认为5天，请输入大于7的整数。";
                    list1.Add(model2);

                    // Uses the same delete-then-insert pattern as model1, so running it repeatedly
                    // gives the same end state.
                    YCGNModel model3 = new YCGNModel();
                    model3.FuncKey = "plan_select_list";
                    model3.Description = "促销“买满送商品”支持多选模式";
                    model3.Params = "";
                    model3.FuncType = "1";
                    model3.IsFunc = "0";
                    // The statements are separated only by line breaks; the text after -- stays a
                    // SQL comment only up to the end of its line, so the delete and insert on the
                    // following lines still run.
                    model3.StartScript = @"--启动功能 隐藏开关买满送促销是否可以支持多选  20141028 devuser
                                        delete from t_sys_system where sys_var_id = 'plan_select_list' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'plan_select_list','1' )
                                        ";
                    model3.EndScript = @"  --关闭
                                        delete from t_sys_system
                                        where sys_var_id = 'plan_select_list' 
                                        ";
                    model3.Remark = "当开启该功能后“买满N元加M元送商品”和“买满多少个商品送赠品”促销在前销售时可以多选促销方式";
                    list1.Add(model3);

                    // Another plain flag option: the start script writes value '1' and the end
                    // script removes the row.
                    YCGNModel model4 = new YCGNModel();
                    model4.FuncKey = "ps_all_send_double";
                    model4.Description = "促销“买满送”启用按倍数赠送";
                    model4.Params = "";
                    model4.FuncType = "1";
                    model4.IsFunc = "0";
                    model4.StartScript = @"--启动功能 促销买满送是否倍数赠送
                                        delete from t_sys_system where sys_var_id = 'ps_all_send_double' 
                                        insert into t_sys_system (sys_var_id , sys_var_value) values( 'ps_all_send_double','1' )
                                        ";
                    model4.EndScript = @"--关闭
                                        delete from t_sys_system where sys_var_id = 'ps_all_send_double' 
                                        ";
                    model4.Remark = @"开启该参数时，促销方案增加勾选项“按倍数送”，如：促销买1个A送1个B,勾选按倍数送则买2个A送2个B,不勾选则买2个A送1个B";
                    list1.Add(model4);

                    // This and model8 also fill sys_var_name with the key itself, while most other
                    // front-end inserts leave that column out.
                    YCGNModel model5 = new YCGNModel();
                    model5.FuncKey = "pos_icvip_input";
                    model5.Description = "前台允许会员IC卡手工输入会员卡号";
                    model5.Params = "";
                    model5.FuncType = "1";
                    model5.IsFunc = "0";
                    // The version note sits inside the script as a SQL comment; the code does not
                    // check versions and runs the script against any database.
                    model5.StartScript = @"--开启(适用2013.03.20其后版本,不包括2013.03.20版本)
                                        delete from t_sys_system where sys_var_id='pos_icvip_input'
                                        insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                        values('pos_icvip_input','pos_icvip_input','1')
                                        ";
                    model5.EndScript = @"  --关闭
                                        delete from t_sys_system where sys_var_id='pos_icvip_input'
                                        ";
                    model5.Remark = "开启该参数时，前台IC卡类型允许手工输入会员号";
                    list1.Add(model5);

                    // Plain flag option with the delete-then-insert start script.
                    YCGNModel model6 = new YCGNModel();
                    model6.FuncKey = "is_pos_last_sale";
                    model6.Description = "前台销售默认取上一单营业员";
                    model6.Params = "";
                    model6.FuncType = "1";
                    model6.IsFunc = "0";
                    model6.StartScript = @"--启动功能 隐藏前台销售取上一单营业员
                                        delete from t_sys_system where sys_var_id = 'is_pos_last_sale' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'is_pos_last_sale','1' )
                                        ";
                    model6.EndScript = @"  --关闭
                                        delete from t_sys_system
                                        where sys_var_id = 'is_pos_last_sale' 
                                        ";
                    model6.Remark = "开启该参数时，前台销售营业员取上一单的营业员";
                    list1.Add(model6);

                    // Plain flag option. Its remark is split across two lines inside a verbatim
                    // string, so the line break is part of the text.
                    YCGNModel model7 = new YCGNModel();
                    model7.FuncKey = "is_pos_ret_plan";
                    model7.Description = "前台退货时按促销规则退货";
                    model7.Params = "";
                    model7.FuncType = "1";
                    model7.IsFunc = "0";
                    model7.StartScript = @"--隐藏开关，前台退货是否参与促销
                                        delete from t_sys_system where sys_var_id = 'is_pos_ret_plan'    
                                        insert into t_sys_system (sys_var_id , sys_var_value) values( 'is_pos_ret_plan','1' )
                                        ";
                    model7.EndScript = @"  --关闭
                                        delete from t_sys_system where sys_var_id = 'is_pos_ret_plan' 
                                        ";
                    model7.Remark = @"开启该参数时，前台退货会参与促销，退货的商品遵循当前的促销方案而不是原来结算时的促销方案。
例如A商品，购买时遵循A1促销，但是A商品目前参与A2促销，此时退货会按照A2促销方案进行。";
                    list1.Add(model7);

                    // The start script only writes the flag row. The extra step named in the
                    // remark is done by hand outside this tool.
                    YCGNModel model8 = new YCGNModel();
                    model8.FuncKey = "pos_upload_app";
                    model8.Description = "使用数据工具统一处理前台上传数据";
                    model8.Params = "";
                    model8.FuncType = "1";
                    model8.IsFunc = "0";
                    model8.StartScript = @"--开启 使用数据处理工具(适用2014.2.10其后版本)
                                        delete from t_sys_system where sys_var_id = 'pos_upload_app' 
                                        insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                        values('pos_upload_app', 'pos_upload_app', '1')
                                        ";
                    model8.EndScript = @"  --关闭
                                        delete from t_sys_system where sys_var_id = 'pos_upload_app' 
                                        ";
                    model8.Remark = @"启用该功能有助于改善站点数多时前台上传数据容易失败的情况，但会略影响数据及时性及服务器性能。
启用步骤：1、开启本参数；2、打开安装目录下\DataSrv\EVMETOR.ISHOP4.DataServer.exe并手动将其设为开机自动启动";
                    list1.Add(model8);

                    // Unlike the other front-end options, this one uses an exists check instead of
                    // deleting first.
                    YCGNModel model9 = new YCGNModel();
                    model9.FuncKey = "pos_open_defdatetime";
                    model9.Description = "前台使用eShop内嵌时钟记录销售日期";
                    model9.Params = "";
                    model9.FuncType = "1";
                    model9.IsFunc = "0";
                    // If the key already exists, only sys_var_value is set to '1' and the row's
                    // other columns keep their values. Otherwise a new row is inserted with name
                    // and value.
                    model9.StartScript = @"--启用前台自定义系统时间
                                        if not exists(select * from t_sys_system where sys_var_id='pos_open_defdatetime')
                                           insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                              values('pos_open_defdatetime','pos_open_defdatetime','1')
                                        else
                                           update t_sys_system set sys_var_value='1' where sys_var_id='pos_open_defdatetime'
                                        ";
                    // Turning it off deletes the row rather than setting it to '0', because
                    // IsFuncSet treats any existing row as "on" whatever its value.
                    model9.EndScript = @"  --关闭：即不校验
                                        delete from t_sys_system where sys_var_id='pos_open_defdatetime'
                                        ";
                    model9.Remark = @"启用此时钟系统启动时会根据服务器的时间生成一个时钟，销售过程中取这个时钟的值，而不是当前POS机的系统时间，
可以有效避免POS日期因电池电力不足或人为原因产生的时间异常";
                    list1.Add(model9);

                    // Last front-end option; its scripts are single batches with no SQL comments.
                    YCGNModel model10 = new YCGNModel();
                    model10.FuncKey = "pos_saleman_more";
                    model10.Description = "设定前台是否支持一单多营业员";
                    model10.Params = "";
                    model10.FuncType = "1";
                    model10.IsFunc = "0";
                    // The value goes in as the numeric literal 1 rather than the quoted '1' used
                    // by most other options.
                    model10.StartScript = @"delete from t_sys_system where sys_var_id =  'pos_saleman_more'
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'pos_saleman_more', 1 )";
                    model10.EndScript = @"delete from t_sys_system where sys_var_id = 'pos_saleman_more' ";
                    model10.Remark = "开启该参数时，前台支持一单多营业员";
                    list1.Add(model10);
                    // Runs only after all ten models are added, so a single read of t_sys_system
                    // marks the whole group.
                    IsFuncSet(list1);//判断是否已启用
                    // Numbering follows the order of the Add calls above; reordering them changes
                    // the RowId each option shows.
                    SetRowNum(list1);//显示选项序号
                #endregion
                    return list1;
                // Back-office group: twenty-one switches, from model11 to model31.
                case "2":
                #region 后台选项
                    // Writes the same column set (blank sys_var_name and sys_ver_flag, is_changed
                    // '否') as model25 and model32.
                    YCGNModel model11 = new YCGNModel();
                    model11.FuncKey = "trans_pur_guide";
                    model11.Description = "采购向导按分店要货单生成时直接生成分店订单";
                    model11.Params = "";
                    model11.FuncType = "1";
                    model11.IsFunc = "0";
                    model11.StartScript = @"delete from t_sys_system where sys_var_id = 'trans_pur_guide' 
                                        insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value,is_changed,sys_ver_flag)
                                        values('trans_pur_guide','','1','否','')";
                    model11.EndScript = @"delete from t_sys_system where sys_var_id = 'trans_pur_guide' ";
                    model11.Remark = "开启该参数时，采购向导增加“按分店要货单生成分店订单”的生成模式";
                    list2.Add(model11);

                    // Also adds a report menu entry, 4318, with three button grants, on top of the
                    // flag row.
                    YCGNModel model12 = new YCGNModel();
                    model12.FuncKey = "kq_yyy_query";
                    model12.Description = "启用“营业员毛利分析”报表";
                    model12.Params = "";
                    model12.FuncType = "1";
                    model12.IsFunc = "0";
                    // Menu and grant rows for 4318 are deleted before being inserted, so repeated
                    // runs do not duplicate them. The flag row instead uses an exists check, so an
                    // existing row is left as it is.
                    model12.StartScript = @"delete from t_sys_menu where menu_id ='4318'
                                        insert into t_sys_menu(menu_id,branch_flag,menu_name,menu_code,menu_type,open_type, normal_flag)
                                            values ('4318','111110','&nbsp;营业员毛利分析&nbsp;  ','~/ProCode/Rtm/RptSalemanProfit.aspx','REPT','S','43');
                                        delete from t_sys_menu_grant where menu_id = '4318'
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --设置
                                        values ('4318', 4, 'btnSet')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --打印
                                        values ('4318', 5, 'btnPrint')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --导出
                                        values ('4318', 6, 'btnExport')
                                        
                                        if not exists(select * from t_sys_system where sys_var_id='kq_yyy_query')
                                        insert into t_sys_system (sys_var_id ,sys_var_name , sys_var_value) values( 'kq_yyy_query','kq_yyy_query','1' )
                                        ";
                    // Removes the menu entry, its grants and the flag row. Only the flag row
                    // decides whether IsFuncSet reports the option as on.
                    model12.EndScript = @"delete from t_sys_menu where menu_id ='4318'
                                      delete from t_sys_menu_grant where menu_id = '4318'
                                      delete from t_sys_system where sys_var_id = 'kq_yyy_query'";
                    model12.Remark = "开启该参数时，“零售管理”中增加报表“营业员毛利分析报表”";
                    list2.Add(model12);

                    // Same shape as model12 but with menu id C301. Here the flag insert writes
                    // only sys_var_id and sys_var_value.
                    YCGNModel model13 = new YCGNModel();
                    model13.FuncKey = "kq_jxc_query_r";
                    model13.Description = "启用“进销存日报表”";
                    model13.Params = "";
                    model13.FuncType = "1";
                    model13.IsFunc = "0";
                    // The order matters only for readability: the old menu and grant rows are
                    // cleared first, then the menu row and its three grants are inserted, and the
                    // flag row last.
                    model13.StartScript = @"delete from t_sys_menu where menu_id ='C301'
                                        delete from t_sys_menu_grant where menu_id = 'C301'
                                        insert into t_sys_menu(menu_id,branch_flag,menu_name,menu_code,menu_type,normal_flag)
                                          values ('C301','011110', '&nbsp;进销存日报表&nbsp;','~/ProCode/Rpt/RptDaysumAnalysis.aspx', 'REPT','C3')
                                        --权限
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --设置
                                        values ('C301', 4, 'btnSet')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --打印
                                        values ('C301', 5, 'btnPrint')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --导出
                                        values ('C301', 6, 'btnExport')                                        
                                        if not exists(select * from t_sys_system where sys_var_id='kq_jxc_query_r')
                                            insert into t_sys_system (sys_var_id , sys_var_value)
                                            values( 'kq_jxc_query_r','1' )";
                    // Deletes the C301 menu, its grants and the flag row, undoing every insert of
                    // the start script.
                    model13.EndScript = @"delete from t_sys_menu where menu_id = 'C301'
                                      delete from t_sys_menu_grant where menu_id = 'C301'
                                      delete from t_sys_system where sys_var_id = 'kq_jxc_query_r'";
                    model13.Remark = "开启该参数时，增加显示进销存日报表";
                    list2.Add(model13);

                    // Plain flag option written with delete-then-insert.
                    YCGNModel model14 = new YCGNModel();
                    model14.FuncKey = "u_saleman_branch";
                    model14.Description = "允许调整营业员所属门店";
                    model14.Params = "";
                    model14.FuncType = "1";
                    model14.IsFunc = "0";
                    model14.StartScript = @"delete from t_sys_system where sys_var_id = 'u_saleman_branch' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'u_saleman_branch','1' )";
                    model14.EndScript = @"delete from t_sys_system where sys_var_id = 'u_saleman_branch' ";
                    model14.Remark = "开启该参数时，营业员可以修改其所属门店";
                    list2.Add(model14);

                    // Plain flag option; its insert also fills sys_var_name with the key.
                    YCGNModel model15 = new YCGNModel();
                    model15.FuncKey = "cr_sheet_realqty";
                    model15.Description = "存货盘点单和预盘单可以录入负数";
                    model15.Params = "";
                    model15.FuncType = "1";
                    model15.IsFunc = "0";
                    model15.StartScript = @"delete from t_sys_system where sys_var_id = 'cr_sheet_realqty' 
                                        insert into t_sys_system (sys_var_id ,sys_var_name , sys_var_value)
                                        values( 'cr_sheet_realqty','cr_sheet_realqty','1' )";
                    model15.EndScript = @"delete from t_sys_system where sys_var_id = 'cr_sheet_realqty' ";
                    model15.Remark = "开启该参数时，存货盘点单和预盘单可以录入负数";
                    list2.Add(model15);

                    // This and the next two options are separate keys for purchase, stock-count
                    // and wholesale documents. Each can be turned on without the others.
                    YCGNModel model16 = new YCGNModel();
                    model16.FuncKey = "pm_select_item";
                    model16.Description = "采购单据允许录入重复的商品";
                    model16.Params = "";
                    model16.FuncType = "1";
                    model16.IsFunc = "0";
                    // Same script pattern as model17 and model18, differing only in the key.
                    model16.StartScript = @"delete from t_sys_system where sys_var_id = 'pm_select_item' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'pm_select_item','1' )";
                    model16.EndScript = @"delete from t_sys_system where sys_var_id = 'pm_select_item' ";
                    model16.Remark = "开启该参数时，采购类单据可重复录入商品";
                    list2.Add(model16);

                    YCGNModel model17 = new YCGNModel();
                    model17.FuncKey = "check_select_item";
                    model17.Description = "盘点单据允许录入重复的商品";
                    model17.Params = "";
                    model17.FuncType = "1";
                    model17.IsFunc = "0";
                    model17.StartScript = @"delete from t_sys_system where sys_var_id = 'check_select_item' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'check_select_item','1' )";
                    model17.EndScript = @"delete from t_sys_system where sys_var_id = 'check_select_item' ";
                    model17.Remark = "开启该参数时，盘点类单据除预盘单外，其他单据都可以重复录入商品";
                    list2.Add(model17);

                    YCGNModel model18 = new YCGNModel();
                    model18.FuncKey = "wm_select_item";
                    model18.Description = "批发单据允许录入重复的商品";
                    model18.Params = "";
                    model18.FuncType = "1";
                    model18.IsFunc = "0";
                    model18.StartScript = @"delete from t_sys_system where sys_var_id = 'wm_select_item' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'wm_select_item','1' )";
                    model18.EndScript = @"delete from t_sys_system where sys_var_id = 'wm_select_item' ";
                    model18.Remark = "开启该参数时，批发类单据商品输入可重复";
                    list2.Add(model18);

                    // Plain flag option; its insert also fills sys_var_name with the key.
                    YCGNModel model19 = new YCGNModel();
                    model19.FuncKey = "show_pro_area";
                    model19.Description = "批发销售单显示商品产地信息";
                    model19.Params = "";
                    model19.FuncType = "1";
                    model19.IsFunc = "0";
                    model19.StartScript = @"delete from t_sys_system where sys_var_id='show_pro_area'
                                        insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                        values('show_pro_area','show_pro_area','1')";
                    model19.EndScript = @"delete from t_sys_system where sys_var_id = 'show_pro_area' ";
                    model19.Remark = "开启该参数时，批发销售单新增时显示“产地”列";
                    list2.Add(model19);

                    // Turning this on only writes the flag row. The extra setting item named in
                    // the remark is not created by this script.
                    YCGNModel model20 = new YCGNModel();
                    model20.FuncKey = "show_dcm_fast_in";
                    model20.Description = "显示总部快速调货设置";
                    model20.Params = "";
                    model20.FuncType = "1";
                    model20.IsFunc = "0";
                    model20.StartScript = @"delete from t_sys_system
                                        where sys_var_id = 'show_dcm_fast_in' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'show_dcm_fast_in','1' )";
                    model20.EndScript = @"delete from t_sys_system where sys_var_id = 'show_dcm_fast_in' ";
                    model20.Remark = "开启该参数时，会在系统设置增加“总部直接快速调货”设置项，该设置可以对总部做的“直调出库单”直接在门店生成“直调入库单”";
                    list2.Add(model20);

                    // Key in upper and lower case; IsFuncSet compares keys case-insensitively, so
                    // the mixed case does not affect detection.
                    YCGNModel model21 = new YCGNModel();
                    model21.FuncKey = "DO_sheet_stop";
                    model21.Description = "直调出库单收货分店未引用时可以终止";
                    model21.Params = "";
                    model21.FuncType = "1";
                    model21.IsFunc = "0";
                    model21.StartScript = @"delete from t_sys_system
                                        where sys_var_id = 'DO_sheet_stop' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'DO_sheet_stop','1' )";
                    model21.EndScript = @"delete from t_sys_system where sys_var_id = 'DO_sheet_stop' ";
                    model21.Remark = "开启该参数时，直调出库单增加“终止”功能，可以对未引用的出库单进行终止";
                    list2.Add(model21);

                    // Plain flag option; its insert also fills sys_var_name with the key.
                    YCGNModel model22 = new YCGNModel();
                    model22.FuncKey = "get_price_000";
                    model22.Description = "总部直调单取价统一使用总部价格为基准价";
                    model22.Params = "";
                    model22.FuncType = "1";
                    model22.IsFunc = "0";
                    model22.StartScript = @"delete from t_sys_system
                                        where sys_var_id = 'get_price_000' 
                                        insert into t_sys_system (sys_var_id ,sys_var_name , sys_var_value)
                                        values( 'get_price_000','get_price_000','1' )";
                    model22.EndScript = @"delete from t_sys_system where sys_var_id = 'get_price_000' ";
                    // Multi-line remark kept as a verbatim string, so the line break and leading
                    // text of the second line are part of Remark.
                    model22.Remark = @"默认情况下，直调单中商品单价会取具体门店的价格，如取该门店的配送价或该门店的进价*加价率等，每个店可分别享有不同的价格体系。
但部份企业的配送价格是统一的，此时配送的价格可以统一采用总部的价格来控制，如直接使用总部的配送价、总部进价*加价率等，这种情况可启用该参数";
                    list2.Add(model22);

                    // Plain flag option written with delete-then-insert.
                    YCGNModel model23 = new YCGNModel();
                    model23.FuncKey = "sheet_num_edit";
                    model23.Description = "单据扫描功能数量允许手工输入";
                    model23.Params = "";
                    model23.FuncType = "1";
                    model23.IsFunc = "0";
                    model23.StartScript = @"delete from t_sys_system where sys_var_id = 'sheet_num_edit' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'sheet_num_edit','1' )";
                    model23.EndScript = @"delete from t_sys_system where sys_var_id = 'sheet_num_edit' ";
                    model23.Remark = "开启该参数时，扫描数量框可编辑";
                    list2.Add(model23);

                    // Plain flag option written with delete-then-insert.
                    YCGNModel model24 = new YCGNModel();
                    model24.FuncKey = "bi_update_item_set";
                    model24.Description = "“商品编号修改”功能允许修改已经产生过业务的档案编码";
                    model24.Params = "";
                    model24.FuncType = "1";
                    model24.IsFunc = "0";
                    model24.StartScript = @"delete from t_sys_system where sys_var_id = 'bi_update_item_set' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'bi_update_item_set','1' )";
                    model24.EndScript = @"delete from t_sys_system where sys_var_id = 'bi_update_item_set' ";
                    model24.Remark = "开启该参数时，商品编号存在业务时依然可以使用商品编号修改功能";
                    list2.Add(model24);

                    // Writes the same column set as model11 and model32, including is_changed '否'.
                    YCGNModel model25 = new YCGNModel();
                    model25.FuncKey = "no_recpay_jm";
                    model25.Description = "不允许总部代处理加盟店客户结算";
                    model25.Params = "";
                    model25.FuncType = "1";
                    model25.IsFunc = "0";
                    model25.StartScript = @"delete from t_sys_system where sys_var_id = 'no_recpay_jm' 
                                        insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value,is_changed,sys_ver_flag)
                                        values('no_recpay_jm','','1','否','')";
                    model25.EndScript = @"delete from t_sys_system where sys_var_id = 'no_recpay_jm' ";
                    model25.Remark = "开启该参数时，加盟店的客户帐款不允许总部结算";
                    list2.Add(model25);

                    // The key has a capital letter; IsFuncSet lowercases both sides, so a stored
                    // 'item_price_info' would also count as on.
                    YCGNModel model26 = new YCGNModel();
                    model26.FuncKey = "item_price_Info";
                    model26.Description = "允许直接修改商品档案价格";
                    model26.Params = "";
                    model26.FuncType = "1";
                    model26.IsFunc = "0";
                    model26.StartScript = @"delete from t_sys_system where sys_var_id = 'item_price_Info' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'item_price_Info','1' )";
                    model26.EndScript = @"delete from t_sys_system where sys_var_id = 'item_price_Info' ";
                    model26.Remark = "开启该参数时，可以在商品档案中修改商品的价格";
                    list2.Add(model26);

                    // Another mixed-case key, matched case-insensitively by IsFuncSet.
                    YCGNModel model27 = new YCGNModel();
                    model27.FuncKey = "ItemType_combine_sta";
                    model27.Description = "启用“自动转货”功能";
                    model27.Params = "";
                    model27.FuncType = "1";
                    model27.IsFunc = "0";
                    model27.StartScript = @"delete from t_sys_system
                                        where sys_var_id = 'ItemType_combine_sta' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'ItemType_combine_sta','1' )";
                    model27.EndScript = @"delete from t_sys_system where sys_var_id = 'ItemType_combine_sta' ";
                    model27.Remark = "开启该参数时，商品类型增加“自动转货”，用于对商品分等级";
                    list2.Add(model27);

                    // The second option with an editable value; its Params is the stored value for
                    // in_sheet_day, or "" when the row is absent.
                    YCGNModel model28 = new YCGNModel();
                    model28.FuncKey = "in_sheet_day";
                    model28.Description = "设定引入单据的查询时间范围设置";
                    model28.Params = SetDefaultParams(model28.FuncKey);
                    model28.FuncType = "1";
                    model28.IsFunc = "0";
                    model28.NeedParams = "是";
                    // An upsert: it inserts '30' when no row exists and otherwise overwrites the
                    // value with '30', so any value stored before is replaced when the option is
                    // turned on.
                    model28.StartScript = @"if not exists(select * from t_sys_system where sys_var_id='in_sheet_day')
                                           insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                              values('in_sheet_day','in_sheet_day','30')
                                        else
                                           update t_sys_system set sys_var_value='30' where sys_var_id='in_sheet_day'";
                    model28.EndScript = @"delete from t_sys_system where sys_var_id = 'in_sheet_day' ";
                    model28.Remark = "开启该参数时，引入的单据可以查询到设定日期范围之类，如果不设置此参数则默认为前30天，参数格式如：30,请按照此格式设置";
                    list2.Add(model28);

                    // The only option whose Params comes from SetExpDefaultParams. It shows the
                    // two stored times joined with "-", for example "09:00-19:00" once this start
                    // script has run.
                    YCGNModel model29 = new YCGNModel();
                    model29.FuncKey = "hy_sr_sjd";
                    model29.Description = "设定会员生日自动发短信的时间段";
                    model29.Params = SetExpDefaultParams();
                    model29.FuncType = "1";
                    model29.IsFunc = "0";
                    model29.NeedParams = "是";
                    // Writes the two time rows to mess_t_sys_system and a marker row to
                    // t_sys_system. IsFuncSet reads only t_sys_system, so the marker row alone
                    // decides whether the option shows as on.
                    model29.StartScript = @"delete from mess_t_sys_system where sys_var_id in('time_Start','time_end')
                                        insert into mess_t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                        values('time_Start','time_Start','09:00')
                                        insert into mess_t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                        values('time_end','time_end','19:00')
                                        
                                        if not exists(select * from t_sys_system where sys_var_id='hy_sr_sjd')
                                            insert into t_sys_system(sys_var_id,sys_var_name)
                                            values('hy_sr_sjd','1')
                                        ";
                    // Deletes from both tables, so afterwards SetExpDefaultParams finds no times
                    // and the option shows as off.
                    model29.EndScript = @"delete from mess_t_sys_system where sys_var_id in ('time_Start','time_end') 
                                      delete from t_sys_system where sys_var_id='hy_sr_sjd'";
                    model29.Remark = "开启该参数时，可自行设定会员生日自动发短信的时间段，范围默认为09:00-12:00，参数格式例如：09:00-12:00,请按照此格式设置";
                    list2.Add(model29);

                    // Like model10, this writes the value as the numeric literal 1.
                    YCGNModel model30 = new YCGNModel();
                    model30.FuncKey = "crsheet_kcsl";
                    model30.Description = "设定存货盘点功能是否可见库存数量字段列";
                    model30.Params = "";
                    model30.FuncType = "1";
                    model30.IsFunc = "0";
                    model30.StartScript = @"delete from t_sys_system where sys_var_id =  'crsheet_kcsl'
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'crsheet_kcsl', 1 )";
                    model30.EndScript = @"delete from t_sys_system where sys_var_id = 'crsheet_kcsl' ";
                    model30.Remark = "开启该参数时，可以在存货盘点功能中可见库存数量字段列";
                    list2.Add(model30);

                    // Last back-office option; also uses the numeric literal 1.
                    YCGNModel model31 = new YCGNModel();
                    model31.FuncKey = "pos_vip_dcttype";
                    model31.Description = "设定积分折扣按累计积分进行积分折扣处理";
                    model31.Params = "";
                    model31.FuncType = "1";
                    model31.IsFunc = "0";
                    model31.StartScript = @"delete from t_sys_system where sys_var_id =  'pos_vip_dcttype'
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'pos_vip_dcttype', 1 )";
                    model31.EndScript = @"delete from t_sys_system where sys_var_id = 'pos_vip_dcttype' ";
                    model31.Remark = "开启该参数时，后台支持积分折扣按累计积分进行积分折扣处理";
                    list2.Add(model31);

                    // Must come after the last Add so the single read covers all twenty-one
                    // options.
                    IsFuncSet(list2);//判断是否已启用
                    SetRowNum(list2);//显示选项序号
                #endregion
                    return list2;
                // Head-office group: eight switches, from model32 to model39.
                case "3":
                #region 总部选项
                    // Writes the same column set as model11 and model25.
                    YCGNModel model32 = new YCGNModel();
                    model32.FuncKey = "trans_in_notgrt_send";
                    model32.Description = "直调入库商品数量不能大于出库数量";
                    model32.Params = "";
                    model32.FuncType = "1";
                    model32.IsFunc = "0";
                    model32.StartScript = @"delete from t_sys_system where sys_var_id = 'trans_in_notgrt_send' 
                                        insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value,is_changed,sys_ver_flag)
                                        values('trans_in_notgrt_send','','1','否','')";
                    model32.EndScript = @"delete from t_sys_system where sys_var_id = 'trans_in_notgrt_send' ";
                    model32.Remark = "开启该参数时，不启用按单收货,直接引用出库单后,入库商品数量不能大于出库数量";
                    list3.Add(model32);

                    // Plain flag option written with delete-then-insert.
                    YCGNModel model33 = new YCGNModel();
                    model33.FuncKey = "promotion_itemselect";
                    model33.Description = "促销方案“件数折/件数特价”可以选择称重商品";
                    model33.Params = "";
                    model33.FuncType = "1";
                    model33.IsFunc = "0";
                    model33.StartScript = @"delete from t_sys_system where sys_var_id = 'promotion_itemselect' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'promotion_itemselect','1' )";
                    model33.EndScript = @"delete from t_sys_system where sys_var_id = 'promotion_itemselect' ";
                    model33.Remark = "开启该参数时，促销方案件数折，件数特价可以选择称重商品";
                    list3.Add(model33);

                    // Plain flag option written with delete-then-insert.
                    YCGNModel model34 = new YCGNModel();
                    model34.FuncKey = "sheet_on_copy";
                    model34.Description = "不允许业务单据使用复制功能";
                    model34.Params = "";
                    model34.FuncType = "1";
                    model34.IsFunc = "0";
                    model34.StartScript = @"delete from t_sys_system where sys_var_id = 'sheet_on_copy' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'sheet_on_copy','1' )";
                    model34.EndScript = @"delete from t_sys_system where sys_var_id = 'sheet_on_copy'";
                    model34.Remark = "开启该参数时，在做单过程中无法对任何单据中的内容使用复制功能";
                    list3.Add(model34);

                    // Uses an exists check with update, like model9 and model28, instead of
                    // deleting first.
                    YCGNModel model35 = new YCGNModel();
                    model35.FuncKey = "pos_show_wgt_dlg";
                    model35.Description = "前台秤重时显示取重确认窗口";
                    model35.Params = "";
                    model35.FuncType = "1";
                    model35.IsFunc = "0";
                    // An existing row keeps its other columns and only its value is set to '1'.
                    model35.StartScript = @"if not exists(select * from t_sys_system where sys_var_id='pos_show_wgt_dlg')
                                           insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                              values('pos_show_wgt_dlg','pos_show_wgt_dlg','1')
                                        else
                                           update t_sys_system set sys_var_value='1' where sys_var_id='pos_show_wgt_dlg'";
                    model35.EndScript = @"delete from t_sys_system where sys_var_id = 'pos_show_wgt_dlg'";
                    model35.Remark = @"开启该参数时，计价秤使用自动取重后，如果开启此参数，取重时会弹出重量确认窗口，由收银员手工确认重量,
注：此功能对机器性能要求高";
                    list3.Add(model35);

                    // Plain flag option written with delete-then-insert.
                    YCGNModel model36 = new YCGNModel();
                    model36.FuncKey = "pos_item_select_old";
                    model36.Description = "使用传统风格的前台“商品查询”界面";
                    model36.Params = "";
                    model36.FuncType = "1";
                    model36.IsFunc = "0";
                    model36.StartScript = @"delete from t_sys_system where sys_var_id = 'pos_item_select_old' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'pos_item_select_old','1' )";
                    model36.EndScript = @"delete from t_sys_system where sys_var_id = 'pos_item_select_old'";
                    model36.Remark = "开启该参数时，前台销售商品查询功能,默认为新窗口,启用后为传统风格窗口";
                    list3.Add(model36);

                    // Adds two menu entries at once, C302 and C303. C302 gets one grant and C303
                    // three, plus the flag row.
                    YCGNModel model37 = new YCGNModel();
                    model37.FuncKey = "kq_jxc_query_z";
                    model37.Description = "启用“周结与进销存周报”";
                    model37.Params = "";
                    model37.FuncType = "1";
                    model37.IsFunc = "0";
                    // Both menus are deleted together with an IN list, and their grants one id at
                    // a time, before anything is inserted, so a second run rebuilds the same rows.
                    model37.StartScript = @"delete from t_sys_menu where menu_id in ('C302','C303')
                                        delete from t_sys_menu_grant where menu_id = 'C302'
                                        delete from t_sys_menu_grant where menu_id = 'C303'
                                        insert into t_sys_menu(menu_id,branch_flag,menu_name,menu_code,menu_type,normal_flag,open_type)
                                          values ('C302','011110', '&nbsp;周结&nbsp;','~/ProCode/Rpt/WeekBalance.aspx', 'OTHR','C3', 'S')
                                        insert into t_sys_menu(menu_id,branch_flag,menu_name,menu_code,menu_type,normal_flag)
                                          values ('C303','011110', '&nbsp;进销存周报表&nbsp;','~/ProCode/Rpt/RptWeeksumAnalysis.aspx', 'REPT','C3')
                                        --权限
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons)----编辑
                                        values ('C302', 1, 'btnWeek')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --设置
                                        values ('C303', 4, 'btnSet')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --打印
                                        values ('C303', 5, 'btnPrint')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --导出
                                        values ('C303', 6, 'btnExport')
                                        
                                        if not exists(select * from t_sys_system where sys_var_id='kq_jxc_query_z')
                                            insert into t_sys_system (sys_var_id , sys_var_value)
                                            values( 'kq_jxc_query_z','1' )";
                    // Removes both menus, the grants of each and the flag row.
                    model37.EndScript = @"delete from t_sys_menu where menu_id in ('C302','C303')
                                      delete from t_sys_menu_grant where menu_id = 'C302'
                                      delete from t_sys_menu_grant where menu_id = 'C303'
                                      delete from t_sys_system where sys_var_id = 'kq_jxc_query_z'";
                    model37.Remark = "开启该参数时，增加显示进销存周报表";
                    list3.Add(model37);

                    // Adds report menu A399 with three grants, using the same delete-first pattern
                    // as model13.
                    YCGNModel model38 = new YCGNModel();
                    model38.FuncKey = "kq_zdgz_query";
                    model38.Description = "启用“直调商品状态跟踪”报表";
                    model38.Params = "";
                    model38.FuncType = "1";
                    model38.IsFunc = "0";
                    // Blank lines and -- comments inside the batch are ignored by SQL Server, so
                    // only the delete and insert statements take effect.
                    model38.StartScript = @"delete from t_sys_menu where menu_id = 'A399'
                                       --权限
                                        delete from t_sys_menu_grant where menu_id = 'A399'

                                        insert into t_sys_menu(menu_id,branch_flag,menu_name,menu_code,menu_type,normal_flag)
                                          values ('A399','010110', '&nbsp;直调商品状态跟踪&nbsp;',   '~/ProCode/Dcm/RptReplenishTraceDO.aspx',  'REPT', 'A3');     
                                        --权限
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --设置
                                        values ('A399', 4, 'btnSet')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --打印
                                        values ('A399', 5, 'btnPrint')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --导出
                                        values ('A399', 6, 'btnExport')
                                        
                                        if not exists(select * from t_sys_system where sys_var_id='kq_zdgz_query')
                                            insert into t_sys_system (sys_var_id , sys_var_value)
                                            values( 'kq_zdgz_query','1' )";
                    // Removes the A399 menu, its grants and the flag row.
                    model38.EndScript = @"delete from t_sys_menu where menu_id = 'A399'
                                       --权限
                                      delete from t_sys_menu_grant where menu_id = 'A399'

                                      delete from t_sys_system where sys_var_id = 'kq_zdgz_query'";
                    model38.Remark = "开启该参数时，增加“直调商品状态跟踪”报表";
                    list3.Add(model38);

                    // Combines a flag row with a report menu, A388, in one start script.
                    YCGNModel model39 = new YCGNModel();
                    model39.FuncKey = "trans_by_back";
                    model39.Description = "直调入库自动按收货情况生成加调单";
                    model39.Params = "";
                    model39.FuncType = "1";
                    model39.IsFunc = "0";
                    // Here the flag row is written first and the menu second. The grants for A388
                    // are deleted before being inserted again, so turning the option on twice does
                    // not duplicate them.
                    model39.StartScript = @"delete from t_sys_system where sys_var_id = 'trans_by_back' 
                                        insert into t_sys_system (sys_var_id , sys_var_value)
                                        values( 'trans_by_back','1' )
                                        --添加报表
                                        delete from t_sys_menu where menu_id ='A388'
                                        insert into t_sys_menu(menu_id,branch_flag,menu_name,menu_code,menu_type,open_parameter, normal_flag)
                                          values ('A388','011110','&nbsp;调回单明细查询&nbsp;  ','~/ProCode/Dcm/RPTMDDetail.aspx','REPT','S','A3');
                                        delete from t_sys_menu_grant where menu_id = 'A388'
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --设置
                                        values ('A388', 4, 'btnSet')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --打印
                                        values ('A388', 5, 'btnPrint')
                                        insert into t_sys_menu_grant(menu_id,grant_id,buttons) --导出
                                        values ('A388', 6, 'btnExport')";
                    // Deletes the flag row and the A388 menu row. The flag row is what makes
                    // IsFuncSet report the option as off.
                    model39.EndScript = @"delete from t_sys_system where sys_var_id = 'trans_by_back'
                                      delete from t_sys_menu where menu_id ='A388'";
                    model39.Remark = "开启参数后，直调收货如果未全部收货，将会把缺少的部份自己生成回调单返回发货机构，同时提供回调查询报表";
                    list3.Add(model39);
                    // Must come after the eighth Add so the single read covers the whole
                    // head-office group.
                    IsFuncSet(list3);//判断是否已启用
                    SetRowNum(list3);//显示选项序号
                #endregion
                    return list3;
            }

            // Reached only for a type other than "1", "2" or "3"; the returned list is empty, so
            // IsFuncSet and SetRowNum have nothing to do.
            return list1;
        }

        /// <summary>
        /// Applies a whole list as the caller left it: a model with IsFunc "1" runs its StartScript
        /// and every other model runs its EndScript. Options left off are therefore switched off
        /// again even if they already were. Scripts run in list order, each as its own ExecuteSql
        /// call, and this method opens no transaction, so scripts already run stay applied if a
        /// later call throws.
        /// </summary>
        public bool ExecFunc(List<YCGNModel> list)
        {
            int result = 0;
            foreach (YCGNModel model in list)
            {
                // Only the exact string "1" counts as on; "0", null or any other value sends the
                // model down the EndScript branch.
                if (model.IsFunc == "1")
                {
                    result += DBCommon.db.ExecuteSql(model.StartScript);
                }
                else
                {
                    result += DBCommon.db.ExecuteSql(model.EndScript);
                }
            }

            // The counts from all scripts in the list are added up and their total decides the
            // result. With an empty list it stays 0 and the method returns false.
            if (result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs raw SQL strings in list order. Only the last statement's count is checked, and an
        /// empty list gives false.
        /// </summary>
        public bool ExecFunc(List<string> list)
        {
            int result = 0;
            foreach (string str in list)
            {
                result = DBCommon.db.ExecuteSql(str);
            }

            if (result > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        ///判断选项是否已经开启
        /// </summary>
        /// <param name="list"></param>
        public void IsFuncSet(List<YCGNModel> list)
        {
            // Reads every sys_var_id once and compares the keys in memory instead of issuing one
            // query per option.
            string sql = @"select sys_var_id from t_sys_system ";
            DataTable dt = DBCommon.db.GetData(sql);
            // Each model is checked against every row, so the work grows with options times rows;
            // for example, 21 options against 200 rows makes 4,200 comparisons.
            foreach (YCGNModel model in list)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Both sides are lowercased, so keys match case-insensitively. A match only
                    // ever sets "1" and nothing clears a flag, so correct results rely on models
                    // arriving with IsFunc "0", as LoadData builds them.
                    if (model.FuncKey.ToLower() == dt.Rows[i][0].ToString().ToLower())
                    {
                        model.IsFunc = "1";
                    }
                }             
            }
        }

        /// <summary>
        /// Gives each model a 1-based position in list order; with the ten front-end options, RowId
        /// runs from 1 to 10.
        /// </summary>
        public void SetRowNum(List<YCGNModel> list)
        {
            for(int i =0;i<list.Count;i++)
            {
                list[i].RowId = i + 1;
            }
        }
        /// <summary>
        /// 设置参数的默认值
        /// </summary>
        /// <param name="funckey"></param>
        /// <returns></returns>
        public string SetDefaultParams(string funckey)
        {
            string result = "";
            string sql = @"select sys_var_value from t_sys_system where sys_var_id = @funckey";
            DataTable dt = DBCommon.db.GetData(sql, new SqlParameter[] { new SqlParameter("@funckey", funckey ?? "") });
            // Guards against a null table as well as an empty one before reading the first cell of
            // the first row.
            object obj = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0][0] : null;
            if(obj != null)
            {
                result = obj.ToString() ;
            }

            return result;
        }

        /// <summary>
        /// Builds the "start-end" text for the birthday-message time window from two rows in
        /// mess_t_sys_system. The dash is always added, so with neither row found the result is
        /// "-", and with only a start of 09:00 it is "09:00-".
        /// </summary>
        public string SetExpDefaultParams()
        {
            string sql1 = @"select sys_var_value from mess_t_sys_system where sys_var_id ='time_Start'";
            // GetSingle is called once for the null test and again for ToString, so a found value
            // costs two round trips to the database.
            string timeStart = DBCommon.db.GetSingle(sql1) == null?"":DBCommon.db.GetSingle(sql1).ToString();
            
            string sql2 = @"select sys_var_value from mess_t_sys_system where sys_var_id ='time_end'";
            // Same pattern as timeStart: null gives an empty half, otherwise the second query's
            // result is turned into text.
            string timeEnd = DBCommon.db.GetSingle(sql2) == null ? "" : DBCommon.db.GetSingle(sql2).ToString();

            // Concatenated with no check of either part, so the result always contains exactly one
            // "-" added here, whatever the stored values contain.
            return timeStart+"-"+timeEnd;
        }

    }
}
