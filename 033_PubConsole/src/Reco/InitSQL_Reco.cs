/*
 * Builds T-SQL text for the recommendation feature. CreateTbSql creates five tables only when they
 * are missing. InitProcList assembles the bodies of five stored procedures and stores them in
 * procDic, keyed by procedure name. Before building anything, it reads the server version to
 * choose between IDENTITY-based ranking and ROW_NUMBER ranking, and it tests product_id against
 * fixed slash-separated lists to pick source tables and promotion-price queries. Two procedures
 * fold new sales past a com_no watermark, kept in t_sys_system, into co-purchase similarity and
 * member purchase history; the other three read those results to return paged recommendation
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PubLib.Helper;
using System.Xml.Serialization;
namespace PubConsole.Reco
{
    /// <summary>
    /// 存储过程生成类
    /// </summary>
    static class InitSQL_Reco 
    {
        /// <summary>
        /// 生成日期
        /// </summary>
        public static string builDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 是否需要重新创建
        /// </summary>
        public static bool NeedReExec = true; 
        /// <summary>
        /// 创建表
        /// </summary>
        public static string CreateTbSql = @"
--创建物品购买次数表
if not exists(select 1 from sysobjects where name ='t_rm_item_sale_times' and type='U')
   create table t_rm_item_sale_times
   (
      item_no varchar(30) not null,
      item_times  int null,--主货号总购买的次数
      primary key(item_no)
   )
--创建物品关联购买表
if not exists(select 1 from sysobjects where name ='t_rm_like' and type='U')
   create table t_rm_like
   (
      item_no varchar(30) not null, --主货号
      rela_item_no varchar(30) not null,--关联购买货号
      tog_times int null, --起购买的次数 
      sim decimal(10,4) null --相似度
      primary key(item_no,rela_item_no)
   )
--创建不需被推荐的商品表
if not exists(select 1 from sysobjects where name ='t_rm_like_ext' and type='U')
   create table t_rm_like_ext
   (
      item_no varchar(30) not null,
	  memo    varchar(50) null,
	  primary key(item_no)
    )
--建立店家推荐的商品表
if not exists(select 1 from sysobjects where name ='t_rm_item_hot' and type='U')
   create table t_rm_item_hot
   (
      item_no varchar(30) not null,
	  memo    varchar(50) null,
	  order_no int null --商品顺序
	  primary key(item_no)
    )
--创建会员购买历史表
if not exists(select 1 from sysobjects where name ='t_rm_vip_buy_his' and type='U')
   create table t_rm_vip_buy_his
   (
      card_id varchar(30) not null, --主货号
      item_no varchar(30) not null,--关联购买货号
      times int null, --商品购买的次数 
      qty numeric(16,4)   null,--累计购买数量
      last_time datetime null, --最后一次购买日期
      primary key(card_id,item_no)
   );
";
        /// <summary>
        /// 生成过程参数
        /// </summary>
        public static Dictionary<string, string> procDic = new Dictionary<string, string>();
        /// <summary>
        /// 更新数据库脚本
        /// </summary>
        public static string upgradeSQL = "";

        /// <summary>
        /// 初始化过程
        /// </summary>
        /// <param name="product_id"></param>
        /// <param name="helper"></param>
        public static void InitProcList(string product_id, DBHelper helper)
        {
            // procDic is static and shared, and Dictionary.Add throws on a key that is already
            // present, so clearing first lets InitProcList run again without failing at the first
            // Add.
            procDic.Clear();
            
            // @@version returns the server's full description text; only the presence of the "-
            // 8.00." fragment is checked, which the code's own comment ties to SQL Server 2000.
            object sqlVer = helper.GetSingle("select @@version");  //判断是否为SQL Server 2000
            string verStr = "";
            // ver "0" selects the SQL Server 2000 variant of the procedures; "1" selects the
            // ROW_NUMBER() OVER variant.
            string ver = "0";
            if (object.Equals(sqlVer, null) || object.Equals(sqlVer, DBNull.Value))
            {
                // A null or DBNull result becomes "0", which does not contain "- 8.00.", so this
                // case ends up with ver = "1".
                verStr = "0";
            }
            else
            {
                verStr = sqlVer.ToString();
            }
            
            // This is a plain substring search on the version text; any string without the
            // fragment, including unrecognised ones, takes the ROW_NUMBER path.
            if (verStr.IndexOf("- 8.00.") != -1)
            {
                // With ver "0", the ranking procedures number rows through IDENTITY columns filled
                // by an ordered INSERT, because ROW_NUMBER() OVER is not available before SQL
                // Server 2005.
                ver = "0";
            }
            else
            {
                ver = "1";
            }

            // Header of pr_gen_item_like. It reads the last processed com_no from t_sys_system
            // under 'recoitem_com_no' and starts one past it, or at 1 when the stored text is
            // empty or not numeric; for example, a stored "1500" gives @com_no 1501.
            string tempStr = @"
--商品相似度计算存储过程（根据物品协同过滤算法计算（采用余弦相似度计算公式）,客户端可每日调用计算一次）
create proc pr_gen_item_like
WITH ENCRYPTION
as 
begin
   declare @com_no numeric(18,0),
           @max_com_no numeric(18,0),
           @temp_no varchar(20),
		   @b_com numeric(18,0),
		   @e_com numeric(18,0)
   --取上次计算的最大COM_NO
   select @temp_no = rtrim(sys_var_value) from t_sys_system with(nolock) where sys_var_id='recoitem_com_no'
   if len(@temp_no) > 0 and isnumeric(@temp_no) = 1
      select @com_no = CONVERT(numeric(18,0),@temp_no) + 1
   else
      select @com_no = 1 ";
            // The test searches the whole list text, so a product_id that occurs inside it, such
            // as "hbposepro", takes this branch. The range bound is read from t_rm_possale here
            // and from t_rm_saleflow otherwise, matching the table used for the insert further
            // down.
            if ("hbposepro/sxposflag10".IndexOf(product_id) >= 0)
            {
                tempStr += @"
                   select @max_com_no = max(com_no) from t_rm_possale with(nolock) where com_no >=@com_no ";
            }
            else
            {
                tempStr += @"
                   select @max_com_no = max(com_no) from t_rm_saleflow with(nolock) where com_no >=@com_no ";
            }
            // The procedure returns without work when there are no new rows. The batching loop is
            // commented out, so @e_com is simply @max_com_no and the whole new range is handled in
            // one pass. XACT_ABORT ON makes a runtime error roll back the open transaction.
            tempStr += @"
   if @max_com_no is null or @max_com_no = 0
      return
   
   if exists(select 1 from sysobjects where name ='#temp_flow' and type='U')
      drop table #temp_flow
	create table #temp_flow(item_no varchar(30) not null,flow_no varchar(30) not null,primary key(item_no,flow_no))
   if exists(select 1 from sysobjects where name ='#temp_i_count' and type='U')
      drop table #temp_i_count
   create table #temp_i_count(item_no varchar(30) not null,i_count int null,primary key(item_no))

    if exists(select 1 from sysobjects where name ='#t_rm_like_temp' and type='U')
	  drop table #t_rm_like_temp
    create table #t_rm_like_temp
    (
       item_no varchar(30) not null, --主货号
       rela_item_no varchar(30) not null,--关联购买货号
       tog_times int null, --起购买的次数 
       sim decimal(10,4) null --相似度，根据物品协同过滤选法计算（采用余弦相似度计算公式）
       primary key(item_no,rela_item_no)
    )
	select @b_com = @com_no
	SET XACT_ABORT ON --以下语句有出错时，事务全部回滚
    --while @b_com <= @max_com_no
    --begin
       --为减少占用服务器缓存，每批处理200万行，跨批处理的临界单，可能存在计算错误，但此错误可忽略不计
       --使用循环在SQL2000中会发生无法响应的情况
       select @e_com = @max_com_no

       --if @e_com > @max_com_no
	      --select @e_com = @max_com_no

	   truncate table #temp_flow
	   truncate table #temp_i_count
	   truncate table #t_rm_like_temp
	   truncate table #t_rm_like_temp ";
            // The same product test must agree with the one at the range query, so that the bounds
            // and the rows come from the same table. Here sale lines get their flow_no by joining
            // t_rm_posflow on pos_no, with the range passed to sp_executesql as parameters.
            if ("hbposepro/sxposflag10".IndexOf(product_id) >= 0)
            {

                tempStr += @" 
               exec sp_executesql N' insert into #temp_flow(item_no,flow_no)
               select distinct d.item_no,m.flow_no from t_rm_possale d with(nolock),t_rm_posflow m with(nolock)
	            where d.pos_no = m.pos_no and d.com_no >=@com_no1 and d.com_no <=@max_com_no1',
               N'@com_no1 numeric(18,0),@max_com_no1 numeric(18,0)',@com_no1=@b_com,@max_com_no1=@e_com ";
            }
            else
            {
                // DISTINCT makes an item sold several times in one flow count once for that flow.
                tempStr += @" 
               insert into #temp_flow(item_no,flow_no)
                select distinct item_no,flow_no from t_rm_saleflow  with(nolock) where com_no >= @b_com and com_no <= @e_com ";
            }
            // i_count is the number of distinct flows per item. tog_times counts flows that
            // contain both items, using a self-join on flow_no, so each pair is stored in both
            // directions. Inside one transaction, the new counts are added to the running totals
            // first (update existing, insert missing), and only then is sim recomputed as
            // tog/sqrt(times_a*times_b), rounded to 4 places. For example, tog 6 with times 9 and
            // 16 gives 6/12 = 0.5. A zero count gives 0, and the bigint conversion keeps the
            // product of two int counts from overflowing.
            tempStr += @"
       insert into #temp_i_count(item_no,i_count)
       select item_no, COUNT(distinct flow_no) 
	   from #temp_flow group by item_no
       
	   --更新商品购买次数
       insert into #t_rm_like_temp(item_no,rela_item_no,tog_times) 
       select b.item_no, c.item_no,tog_times = COUNT(distinct c.flow_no)
       from #temp_flow c,
	    #temp_flow b,
	    t_bd_item_info e with(nolock),t_bd_item_info f with(nolock)
       where c.flow_no = b.flow_no and b.item_no <> c.item_no 
        and  b.item_no = e.item_no 
	    and c.item_no = f.item_no --and left(e.item_clsno,4) <> left(f.item_clsno,4)
        group by b.item_no, c.item_no
        order by tog_times,b.item_no, c.item_no

        begin tran --开始事务
		--更新商品购买次数
		update t_rm_item_sale_times set item_times = isnull(item_times,0) + a.i_count
		from #temp_i_count a
		where t_rm_item_sale_times.item_no = a.item_no
		 if @@ERROR <> 0
		    goto error
		insert into t_rm_item_sale_times(item_no,item_times)
		select a.item_no,a.i_count from #temp_i_count a
		where not exists(select 1 from t_rm_item_sale_times with(nolock) where t_rm_item_sale_times.item_no=a.item_no)
		if @@ERROR <> 0
		   goto error
		--更新商品合买次数
        update t_rm_like set tog_times = t_rm_like.tog_times + a.tog_times,
	        sim = 
			(case when isnull(b.item_times,0)= 0 or isnull(c.item_times,0)= 0  then 0 else
			round((t_rm_like.tog_times + a.tog_times) / sqrt((convert(bigint,b.item_times) * convert(bigint,c.item_times))),4) end)
	       from  #t_rm_like_temp a,t_rm_item_sale_times b with(nolock),t_rm_item_sale_times c with(nolock)
		   where t_rm_like.item_no = a.item_no and t_rm_like.rela_item_no = a.rela_item_no and
		   t_rm_like.item_no = b.item_no and t_rm_like.rela_item_no = c.item_no 
	    if @@ERROR <> 0
		    goto error
	    insert into t_rm_like(item_no,rela_item_no,tog_times,sim)
	       select a.item_no,a.rela_item_no,a.tog_times,
		   case when isnull(b.item_times,0)= 0 or isnull(c.item_times,0)= 0  then 0 else 
		   round(a.tog_times / sqrt(convert(bigint,b.item_times) * convert(bigint,c.item_times)),4) end
		   from #t_rm_like_temp a,t_rm_item_sale_times b with(nolock),t_rm_item_sale_times c with(nolock)
	      where a.item_no = b.item_no and a.rela_item_no = c.item_no 
		  and not exists(select 1 from t_rm_like with(nolock) where t_rm_like.item_no = a.item_no and t_rm_like.rela_item_no = a.rela_item_no)
		if @@ERROR <> 0
		   goto error

       if exists(select 1 from t_sys_system with(nolock) where sys_var_id ='recoitem_com_no')
           update t_sys_system set sys_var_value = convert(varchar(20),@e_com) where sys_var_id='recoitem_com_no'
       else
          insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
	      values('recoitem_com_no','recoitem_com_no',convert(varchar(20),@e_com))
	   if @@ERROR <> 0
		   goto error
       commit tran  --提交事务
	   --select @b_com = @e_com + 1
   --end
   truncate table #temp_flow
   drop table #temp_flow
   truncate table #temp_i_count
   drop table #temp_i_count
   truncate table #t_rm_like_temp
   drop table #t_rm_like_temp
   return
   error:
        rollback tran
        RAISERROR('推荐商品日结失败！',16,1)
        return
end";
            // The dictionary key is the same as the procedure name created by the script.
            procDic.Add("pr_gen_item_like", tempStr);

            // Header of pr_gen_vip_buy_his. It uses the same watermark scheme under its own key,
            // 'recovip_com_no', so it advances independently of pr_gen_item_like.
            tempStr = @"
--统计会员购买历史存储过程（客户端可每日调用计算一次，只统计购买，不统计退货）
create proc pr_gen_vip_buy_his
WITH ENCRYPTION
as 
begin
  declare @com_no numeric(18,0),
           @max_com_no numeric(18,0),
           @temp_no varchar(20),
		   @b_com numeric(18,0),
		   @e_com numeric(18,0)
   --取上次计算的最大COM_NO
   select @temp_no = rtrim(sys_var_value) from t_sys_system where sys_var_id='recovip_com_no'
   if len(@temp_no) > 0 and isnumeric(@temp_no) = 1
      select @com_no = CONVERT(numeric(18,0),@temp_no) + 1
   else
      select @com_no = 1 ";
            // The same product test as in pr_gen_item_like picks the table for the range bound; it
            // must match the table used by the insert chosen at the next branch.
            if ("hbposepro/sxposflag10".IndexOf(product_id) >= 0)
            {
                tempStr += @"
                   select @max_com_no = max(com_no) from t_rm_possale where com_no >=@com_no ";
            }
            else
            {
                tempStr += @"
                   select @max_com_no = max(com_no) from t_rm_saleflow where com_no >=@com_no ";
            }
            // Creates three temp tables: raw member sale lines (indexed on item, card and flow for
            // the grouping), per member/item quantity and latest time, and staged history rows to
            // merge.
            tempStr += @"
   if @max_com_no is null or @max_com_no = 0
      return
   if exists(select 1 from sysobjects where name ='#temp_vip_flow' and type='U')
      drop table #temp_vip_flow
	create table #temp_vip_flow(item_no varchar(30) not null,card_id varchar(30) not null,
	flow_no varchar(30) not null,sale_qnty numeric(16,4) null,oper_date datetime null)
	create index i_item_no_card on #temp_vip_flow(item_no,card_id,flow_no)

   if exists(select 1 from sysobjects where name ='#temp_vip_qty' and type='U')
      drop table #temp_vip_qty
   create table #temp_vip_qty(item_no varchar(30) not null,card_id varchar(30) not null,
         qty numeric(16,4) null,oper_date datetime null,primary key(item_no,card_id))

    if exists(select 1 from sysobjects where name ='#t_rm_vip_buy_his_temp' and type='U')
	  drop table #t_rm_vip_buy_his_temp
    create table #t_rm_vip_buy_his_temp
    (
      card_id varchar(30) not null, --主货号
      item_no varchar(30) not null,--关联购买货号
      times int null, --商品购买的次数 
      qty numeric(16,4)   null,--累计购买数量
      last_time datetime null, --最后一次购买日期
      primary key(card_id,item_no)
    )
	select @b_com = @com_no
	SET XACT_ABORT ON --以下语句有出错时，事务全部回滚
    --while @b_com <= @max_com_no
    --begin
       --为减少占用服务器缓存，每批处理200万行，跨批处理的临界单，可能存在计算错误，但此错误可忽略不计
       select @e_com = @max_com_no 

	   truncate table #temp_vip_flow
	   truncate table #temp_vip_qty
	   truncate table #t_rm_vip_buy_his_temp ";
            // There are three source layouts. Each one keeps only sell_way 'A' lines with a
            // non-blank member number, so other sale types never reach the history.
            if ("hbposepro/sxposflag10".IndexOf(product_id) >= 0)
            {
                // Inside the N'...' text passed to sp_executesql, ''A'' is a doubled quote for the
                // literal 'A'. The member number and flow come from t_rm_posflow, joined on
                // pos_no.
                tempStr += @"
        exec sp_executesql N' insert into #temp_vip_flow(item_no,card_id,flow_no,sale_qnty,oper_date)
        select a.item_no,b.vip_no,b.flow_no,a.sale_qnty,b.oper_date from t_rm_possale a,t_rm_posflow b 
        where a.pos_no = b.pos_no and a.com_no >=@com_no1 and a.com_no <=@max_com_no1
       and a.sell_way=''A'' and len(rtrim(b.vip_no)) > 0 ',
       N'@com_no1 numeric(18,0),@max_com_no1 numeric(18,0)',@com_no1=@b_com,@max_com_no1=@e_com ";
            }
            else if ("hbposv10/estore10/hbposev9".IndexOf(product_id) >= 0)
            {
                // For these products, the member number comes from the t_rm_payflow row with
                // flow_id 1 of the same flow, and the statement runs directly rather than through
                // sp_executesql.
                tempStr += @"
        insert into #temp_vip_flow(item_no,card_id,flow_no,sale_qnty,oper_date)
        select distinct a.item_no,b.vip_no,a.flow_no,a.sale_qnty,a.oper_date from t_rm_saleflow a,t_rm_payflow b 
        where a.com_no >= @b_com and a.com_no <= @e_com
	    and a.flow_no = b.flow_no and b.flow_id = 1
       and a.sell_way='A' and len(rtrim(b.vip_no)) > 0 ";
            }
            else
            {
                // All other products read card_id directly from t_rm_saleflow.
                tempStr += @" 
       exec sp_executesql N' insert into #temp_vip_flow(item_no,card_id,flow_no,sale_qnty,oper_date)
       select distinct item_no,card_id,flow_no,sale_qnty,oper_date from t_rm_saleflow  where com_no >=@com_no1 and com_no <=@max_com_no1
       and sell_way=''A'' and len(rtrim(card_id)) > 0 ',
       N'@com_no1 numeric(18,0),@max_com_no1 numeric(18,0)',@com_no1=@b_com,@max_com_no1=@e_com";
            }
            // For each member and item, qty is the sum of sale_qnty, last time is the latest
            // oper_date, and times is the number of distinct flows. Existing history rows add
            // times and qty and take the new last_time. For example, stored times 3 and qty 5 plus
            // new times 2 and qty 1.5 give 5 and 6.5. Rows that do not exist yet are inserted. The
            // watermark is written in the same transaction, so a failed run leaves it unchanged
            // and the same range is retried.
            tempStr += @"
   --购买数量
       insert into #temp_vip_qty(item_no,card_id,qty,oper_date)
          select item_no,card_id,sum(sale_qnty),max(oper_date)
	      from #temp_vip_flow group by item_no,card_id
       --购买次数
       insert into #t_rm_vip_buy_his_temp(item_no,card_id,times)
          select item_no,card_id, COUNT(distinct flow_no) 
	     from #temp_vip_flow group by item_no,card_id
       update #t_rm_vip_buy_his_temp set qty = a.qty,last_time = a.oper_date
       from  #temp_vip_qty a where #t_rm_vip_buy_his_temp.item_no  = a.item_no and
       #t_rm_vip_buy_his_temp.card_id= a.card_id
       begin tran --开始事务
       
       update t_rm_vip_buy_his set times = t_rm_vip_buy_his.times + a.times,
	                              qty = t_rm_vip_buy_his.qty + a.qty,
								  last_time = a.last_time
							  from #t_rm_vip_buy_his_temp a
							  where t_rm_vip_buy_his.item_no = a.item_no and
							        t_rm_vip_buy_his.card_id = a.card_id
	   if @@ERROR <> 0
		   goto error
	   insert into t_rm_vip_buy_his(card_id,item_no,times,qty,last_time)
	         select card_id,item_no,times,qty,last_time from #t_rm_vip_buy_his_temp b
		    where not exists(select 1 from t_rm_vip_buy_his where t_rm_vip_buy_his.item_no = b.item_no and
		       t_rm_vip_buy_his.card_id = b.card_id)
		if @@ERROR <> 0
		    goto error
		 						  
	   if @e_com > @max_com_no
	      select @e_com = @max_com_no
       if exists(select 1 from t_sys_system where sys_var_id ='recovip_com_no')
          update t_sys_system set sys_var_value = convert(varchar(20),@e_com) where sys_var_id='recovip_com_no'
       else
          insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
	      values('recovip_com_no','recovip_com_no',convert(varchar(20),@e_com))
	   if @@ERROR <> 0
		   goto error
       commit tran
	    --select @b_com = @e_com + 1
   --end
   truncate table #temp_vip_flow
   drop table #temp_vip_flow
   truncate table #temp_vip_qty
   drop table #temp_vip_qty
   truncate table #t_rm_vip_buy_his_temp
   drop table #t_rm_vip_buy_his_temp
   return
   error:
        rollback tran
        RAISERROR('会员购买记录日结失败！',16,1)
end";
            // Registers the member-history procedure under its own name.
            procDic.Add("pr_gen_vip_buy_his", tempStr);

            // pr_get_rela_item first splits @item_no on commas. Appending a trailing comma makes
            // the loop also consume the last entry. Each entry is trimmed, and blanks, repeats and
            // items listed in t_rm_like_ext are skipped; for example, "1001, 1002,1001" yields
            // 1001 and 1002.
            tempStr = @"
--@item_no：购买的货号（支持多个，以逗号隔开1001,1002）,@branch_no：登录机构（或仓库）@QtyPerBat：每批显示商品数  @batch：批次 
create proc pr_get_rela_item(@item_no varchar(255),@branch_no varchar(10),@QtyPerBat int = 5,@batch int = 1 )
WITH ENCRYPTION
as
begin  
    create table #temp_queryItem
	(
	   item_no varchar(30) not null
	)
	declare @temp_itemlist varchar(256),
	        @temp_itemno varchar(30)
	select @temp_itemlist = @item_no +','
	while CHARINDEX(',',@temp_itemlist) > 0
	begin
	    select @temp_itemno = left(@temp_itemlist,CHARINDEX(',',@temp_itemlist) - 1)
		select @temp_itemlist = substring(@temp_itemlist,CHARINDEX(',',@temp_itemlist) + 1,len(@temp_itemlist) - len(@temp_itemno) - 1)
		select @temp_itemno = ltrim(rtrim(@temp_itemno))
		if len(@temp_itemno) > 0 and not exists(select 1 from #temp_queryItem where item_no = @temp_itemno)
        and not exists(select 1 from  t_rm_like_ext where item_no = @temp_itemno)
		   insert into #temp_queryItem(item_no)
		   values(@temp_itemno)
	end 
    create table #temp_rela( item_no varchar(30) null,item_times int null,rela_item_no varchar(30) null,
	rela_item_name varchar(50) null,rela_item_size varchar(50) null,rela_unit_no varchar(50) null,rela_item_times int null,tog_times int null,
    sim numeric(16,4) null,row_num int null,
	sale_price numeric(16,4) null,spec_price numeric(16,4) null,spec_enddate varchar(255) null,
	spec_flag varchar(255) null)
    declare @max_num int
    create table #rownum(row_num numeric(16, 0) IDENTITY(1, 1) NOT NULL,item_no varchar(30) null,rela_item_no varchar(30) null,tog_times int null,
	                sim numeric(16,4) null,item_times int null,rela_item_times int null) 
";
            // Chooses how related items are ranked: an IDENTITY column filled by ordered insert
            // for ver "0", or ROW_NUMBER otherwise.
            if (ver == "0")
            {
                // IDENTITY values follow the insert's ORDER BY sim desc, giving ranks 1..n across
                // the related items of all query items together. Candidates exclude the query
                // items, excluded items, and pairs bought together only once. Only the first
                // @QtyPerBat*5 ranks are kept (25 with the default 5). The branch sale price is
                // preferred over the item's default price, and the unit name comes from base code
                // type 'UN'.
                tempStr += @"
	                insert into #rownum(item_no,rela_item_no,tog_times,sim,item_times,rela_item_times)
	                select a.*,main.item_times as item_times,tog.item_times as rela_item_times
	                from t_rm_like a,#temp_queryItem qi,t_rm_item_sale_times main,t_rm_item_sale_times tog
	                where a.item_no = qi.item_no and a.item_no = main.item_no and a.rela_item_no = tog.item_no
	                and tog.item_no not in(select item_no from #temp_queryItem)  
                    and tog.item_no not in(select item_no from t_rm_like_ext)	
	                and tog_times > 1
	                order by sim desc
                    insert into #temp_rela(item_no,item_times,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,
	                rela_item_times,tog_times,sim,row_num,sale_price ,spec_price,spec_enddate,spec_flag)
                    select b.item_no, item_times,rela_item_no,rela_item_name = d.item_name,rela_item_size = d.item_size,
                    rela_unit_no = isnull(un.code_name,d.unit_no),
	                rela_item_times, tog_times, sim,row_num,sale_price = isnull(e.sale_price,d.sale_price),null,null,null
	                from
	                #rownum b,
	                t_bd_item_info d left join t_bd_base_code un on un.type_no='UN' and d.unit_no = un.code_id 
	                left join t_pc_branch_price e on d.item_no = e.item_no and e.branch_no = @branch_no
	                where b.rela_item_no = d.item_no 
	                and row_num <= @QtyPerBat * 5
	                order by b.item_no,sim desc 
                ";
            }
            else
            {
                // Applies the same filters and output columns as the older-server path, but
                // assigns the rank with ROW_NUMBER() OVER(order by sim desc) in a derived table.
                tempStr += @"
                    insert into #temp_rela(item_no,item_times,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,
	                rela_item_times,tog_times,sim,row_num,sale_price ,spec_price,spec_enddate,spec_flag)
                    select b.item_no, item_times,rela_item_no,rela_item_name = d.item_name,rela_item_size = d.item_size,
                    rela_unit_no = isnull(un.code_name,d.unit_no),
	                rela_item_times, tog_times, sim,row_num,sale_price = isnull(e.sale_price,d.sale_price),null,null,null
	                from
	                (select a.*,main.item_times as item_times,tog.item_times as rela_item_times,
	                 ROW_NUMBER() OVER(order by sim desc) as row_num
	                from t_rm_like a,#temp_queryItem qi,t_rm_item_sale_times main,t_rm_item_sale_times tog
	                where a.item_no = qi.item_no and a.item_no = main.item_no and a.rela_item_no = tog.item_no
	                and tog.item_no not in(select item_no from #temp_queryItem)  
                    and tog.item_no not in(select item_no from t_rm_like_ext)	
	                and tog_times > 1 --排除合买次数 <=1 次的商品
	                ) b, 
	                t_bd_item_info d left join t_bd_base_code un on un.type_no='UN' and d.unit_no = un.code_id 
	                left join t_pc_branch_price e on d.item_no = e.item_no and e.branch_no = @branch_no
	                where b.rela_item_no = d.item_no 
	                and row_num <= @QtyPerBat * 5
	                order by b.item_no,sim desc 
";
            }
            // When the system variable use_Pub_PromIF is '1', special prices come from the
            // t_pub_plan_* tables; otherwise they come from one of the two sources chosen below.
            tempStr += @"
    if(select sys_var_value from t_sys_system where sys_var_id='use_Pub_PromIF') = '1'
	begin ";
            // For products matching this list, spec_flag packs price, end date, begin date, rule,
            // times, and rate (for DDI) or amount, joined by '/', and four rule codes are
            // accepted. The plan must be approved and current, and the character at position
            // DATEPART(dw) of week must be '1'. Only non-member plans count: vip_type 'N', null or
            // '无'.
            if ("hbposv10/hbposepro".IndexOf(product_id) >= 0)
            {
                // The newest confirmed plan wins through top 1 ... order by confirm_date desc;
                // spec_flag stays null when no plan row matches.
                tempStr += @"  
	   update #temp_rela set spec_flag = (select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) +'/' + convert(varchar(10),a.begin_date,121) + '/' + 
         a.rule_no + '/' + isnull(a.begin_time,'') +'/'+ isnull(a.end_time,'') + '/' + convert(varchar(20),case when a.rule_no='DDI' then isnull(a.rate,0) else isnull(a.amt,0) end) as spec_flag 
        FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		WHERE a.item_no =#temp_rela.rela_item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no in('PSI','PTI','DDI','PQI')
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = 'N' or b.vip_type is null or b.vip_type = '无')
			 order by b.confirm_date desc ) a) ";
            }
            else
            {
                // Other products get only price and end date, taken from 'PSI' plans.
                tempStr += @"  
	       update #temp_rela set spec_flag = (select a.spec_flag
	       from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag 
            FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		    WHERE a.item_no =#temp_rela.rela_item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = 'N' or b.vip_type is null or b.vip_type = '无')
			 order by b.confirm_date desc ) a) ";
            }
            tempStr += @"  
    end
    else
    begin 
       ";
            // These products read store special prices from t_rm_spec_price: special_type '0' with
            // other3 starting 'PS', today's weekday flag set, and today between start and end
            // compared as style-121 date text. The highest flow_no wins.
            if ("hbposv10/estore10/hbposepro/hbposev9/sxposflag10".IndexOf(product_id) >= 0)
            {
                tempStr += @"
          update #temp_rela set spec_flag = ( select a.spec_flag
	      from (select top 1 convert(varchar(20),spe.spe_price) +'/' +convert(varchar(10),spe.end_date,121) as spec_flag 
            from t_rm_spec_price spe
            where (spe.branch_no=@branch_no) 
            and (spe.item_no=#temp_rela.rela_item_no)
	        and spe.special_type='0' and left(spe.other3,2)='PS'
            and (substring(week, DATEPART(dw, getdate()), 1) = '1')
            and (convert(char(10),getdate(),121) between convert(char(10),start_date,121) and convert(char(10),end_date,121)) 
            Order By flow_no desc ) a) ";
            }
            else
            {
                // All remaining products apply the same plan rules to the t_rm_plan_* tables.
                tempStr += @" 
        update #temp_rela  set spec_flag = (select a.spec_flag
	    from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag  
        FROM t_rm_plan_flow a, t_rm_plan_master b, t_rm_plan_branch c
		WHERE a.item_no =#temp_rela.rela_item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = 'N' or b.vip_type is null or b.vip_type = '无')
			 order by b.confirm_date desc ) a) ";
            }
            // spec_flag is split at its first '/': spec_price takes the text before it and
            // Spec_enddate everything after, so "9.90/rest" gives 9.90 and "rest". A batch at or
            // below 0, above @QtyPerBat, or starting past @max_num falls back to 1. For example,
            // with Q=5 and 7 rows, batch 2 returns rows 6..10, while batch 3 starts at 11 > 7 and
            // becomes batch 1.
            tempStr += @"
    end
    update #temp_rela set spec_price = left(spec_flag,charindex('/',spec_flag) - 1),
	       Spec_enddate = right(spec_flag,len(spec_flag) - charindex('/',spec_flag))
	      where not (spec_flag is null)
	select @max_num = max(row_num) from #temp_rela
	--每批@QtyPerBat个，共5批
	if @batch <=0 or @batch > @QtyPerBat or (@batch - 1) * @QtyPerBat + 1 > @max_num
	   select @batch = 1
	select item_no,item_times,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,rela_item_times,tog_times,sim,row_num,
	 max_num=@max_num,sale_price,spec_price,Spec_enddate
	 from #temp_rela where row_num between (@batch - 1) * @QtyPerBat + 1 and  @batch * @QtyPerBat
	 order by row_num asc
    drop table #rownum
	drop table #temp_rela
    drop table #temp_queryItem
end
";
            // Registers the related-item lookup under its own name.
            procDic.Add("pr_get_rela_item", tempStr);

            // pr_get_vip_rela_item trims and lowercases the member's card_type, which becomes
            // blank when missing, for comparison with plan vip_type. #temp_his takes the member's
            // five most recent purchases, ties broken by times, skipping excluded items. flow_id
            // numbers these rows 1..5 for the per-item loop that follows.
            tempStr = @"
--@card_id：会员卡ID,@branch_no：登录机构（或仓库） @QtyPerBat：每批显示商品数 @batch：批次 
create proc pr_get_vip_rela_item(@card_id varchar(30),@branch_no varchar(10),@QtyPerBat int = 5,@batch int = 1 )
WITH ENCRYPTION
as
begin  
    declare @max_num int
	declare @item_no varchar(30)
	declare @i int
	declare @max_i int
	declare @card_type varchar(10)
	select @card_type = card_type from t_rm_vip_info with(nolock) where card_id =@card_id 
	select @card_type = lower(isnull(rtrim(@card_type),''))
	--取最近5次购买记录
	create table #temp_his(flow_id numeric(10,0) identity,item_no varchar(30) null,
	item_name varchar(50) null,item_size varchar(50) null,unit_no varchar(50) null,
	item_clsno varchar(20) null,price numeric(16,4),sale_price numeric(16,4) null,times int null,
	qty numeric(16,4) null,last_time datetime null,spec_price numeric(16,4) null,spec_enddate varchar(255) null,spec_flag varchar(255) null)

	insert into #temp_his(item_no,item_name,item_size,unit_no,item_clsno,price,sale_price,times,qty,last_time)
     select top 5 a.item_no,b.item_name,b.item_size,isnull(un.code_name,b.unit_no),b.item_clsno,price =isnull(c.price,b.price), sale_price = isnull(c.sale_price,b.sale_price),times,qty,last_time
	 from t_rm_vip_buy_his a,
     t_bd_item_info b 
     left join t_bd_base_code un on un.type_no='UN' and b.unit_no = un.code_id 
     left join t_pc_branch_price c on c.branch_no=@branch_no
	 and b.item_no = c.item_no 
	 where a.card_id=@card_id 
	 and a.item_no = b.item_no and b.item_no not in(select item_no from t_rm_like_ext)
	 order by last_time desc,times desc";
            // The two layouts of #temp_rela differ only in row_num: IDENTITY for ver "0", and a
            // plain column filled by ROW_NUMBER otherwise.
            if (ver == "0")
            {
                tempStr += @"
	            --每个商品推荐10个同小类的价格相近的商品，按毛利从高到低排序，共50个
	            --rec_flag:推荐方式：0：曾经购买，当前有特价，1：与曾经购买的商品同一类别的商品
	            create table #temp_rela(item_no varchar(30) not null,rela_item_no varchar(30) not null,
	            rela_item_name varchar(50) null,rela_item_size varchar(50) null,rela_unit_no varchar(50) null,row_num int IDENTITY(1, 1) not null,
	            sale_price numeric(16,4) null,spec_price numeric(16,4) null,spec_enddate varchar(255) null,spec_flag varchar(255) null,
	            rec_flag char(1) null)";
            }
            else
            {
                tempStr += @"
	            --每个商品推荐10个同小类的价格相近的商品，按毛利从高到低排序，共50个
	            --rec_flag:推荐方式：0：曾经购买，当前有特价，1：与曾经购买的商品同一类别的商品
	            create table #temp_rela(item_no varchar(30) not null,rela_item_no varchar(30) not null,
	            rela_item_name varchar(50) null,rela_item_size varchar(50) null,rela_unit_no varchar(50) null,row_num int not null,
	            sale_price numeric(16,4) null,spec_price numeric(16,4) null,spec_enddate varchar(255) null,spec_flag varchar(255) null,
	            rec_flag char(1) null)";
            }
            // #temp_clsitem collects candidates before ranking; profit holds each candidate's
            // margin, which is used only for ordering.
            tempStr += @"
    create table #temp_clsitem(item_no varchar(30) not null,rela_item_no varchar(30) not null,
	rela_item_name varchar(50) null,rela_item_size varchar(50) null,rela_unit_no varchar(50) null,
	sale_price numeric(16,4) null,profit numeric(16,4) null,spec_flag varchar(255) null,rec_flag char(1) null)

    if(select sys_var_value from t_sys_system where sys_var_id='use_Pub_PromIF') = '1'
	begin	";
            // This pass marks the purchase-history items themselves. Member plans also qualify
            // here: vip_type '无', 'Y' or equal to the member's card type.
            if ("hbposv10/hbposepro".IndexOf(product_id) >= 0)
            {
                tempStr += @"
       --如最近购买的商品有特价，则也加入推荐列表
	   update #temp_his set spec_flag = ( select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) +'/' + convert(varchar(10),a.begin_date,121) + '/' + 
         a.rule_no + '/' + isnull(a.begin_time,'') +'/'+ isnull(a.end_time,'') + '/' + convert(varchar(20),case when a.rule_no='DDI' then isnull(a.rate,0) else isnull(a.amt,0) end) as spec_flag 
	   FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		WHERE a.item_no =#temp_his.item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no in('PSI','PTI','DDI','PQI')
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = '无' or b.vip_type='Y' or b.vip_type = @card_type)
			 order by b.confirm_date desc ) a) ";
            }
            else
            {
                // Other products accept only 'PSI' plans and store just price and end date.
                tempStr += @"
       --如最近购买的商品有特价，则也加入推荐列表
	   update #temp_his set spec_flag = ( select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag
	   FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		WHERE a.item_no =#temp_his.item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = '无' or b.vip_type='Y' or b.vip_type = @card_type)
			 order by b.confirm_date desc ) a) ";
            }
            // Each branch string that follows ends with its own "end" closing this else block,
            // unlike the other procedures where the closing end sits in the next common string;
            // any new branch here must close it too.
            tempStr += @"
	end
    else
    begin
       ";
            if ("hbposv10/estore10/hbposepro/hbposev9/sxposflag10".IndexOf(product_id) >= 0)
            {
                // These products take history items' special prices from t_rm_spec_price, using
                // the same weekday and date rules as the other procedures.
                tempStr += @"
       
        update #temp_his set spec_flag = ( select a.spec_flag
	      from (select top 1 convert(varchar(20),spe.spe_price) +'/' +convert(varchar(10),spe.end_date,121) as spec_flag  
            from t_rm_spec_price spe
            where (spe.branch_no=@branch_no)
            and (spe.item_no=#temp_his.item_no)
	        and spe.special_type='0' and left(spe.other3,2)='PS'
            and (substring(spe.week, DATEPART(dw, getdate()), 1) = '1')
            and (convert(char(10),getdate(),121) between convert(char(10),start_date,121) and convert(char(10),end_date,121)) 
            Order By flow_no desc ) a)
	end ";
            }
            else
            {
                // Remaining products use the t_rm_plan_* tables for history items.
                tempStr += @"
      --更新推荐列表商品特价
	   update #temp_his set spec_flag = ( select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag 
       FROM t_rm_plan_flow a, t_rm_plan_master b, t_rm_plan_branch c
		WHERE a.item_no =#temp_his.item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = '无' or b.vip_type='Y' or b.vip_type = @card_type)
			 order by b.confirm_date desc ) a) 
    end ";
            }
            // History items on special go first with rec_flag '0' and are listed as their own
            // related item. Margin is (sale_price - price)/sale_price, or 0 when sale_price is not
            // positive; 10 and 7 give 0.3. The loop walks flow_id 1..@max_i and adds up to 10
            // same-class items per history item, priced within 20% (8 to 12 for 10), best margin
            // first. Items already listed are skipped, so earlier passes suppress repeats. With no
            // history, @max_i is null and the loop never runs.
            tempStr += @"
	insert into #temp_clsitem(item_no,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,sale_price,spec_flag,
	   profit,rec_flag)
	  select a.item_no,a.item_no,a.item_name,a.item_size,a.unit_no,a.sale_price,a.spec_flag,
	  (case when a.sale_price > 0 then 
		 (a.sale_price - a.price)/a.sale_price else 0 end),'0'
	    from #temp_his a
		where not (spec_flag is null) 
    
    select @item_no =''
	select @max_i = max(flow_id) from #temp_his
	select @i = 1
	while @i <=@max_i
	begin
	   	select @item_no =  item_no from #temp_his where flow_id=@i
	    insert into #temp_clsitem(item_no,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,sale_price,profit,rec_flag)
	     select top 10 a.item_no,b.item_no,b.item_name,b.item_size,isnull(un.code_name,b.unit_no),sale_price = isnull(c.sale_price,b.sale_price),
	     (case when isnull(c.sale_price,b.sale_price) > 0 then 
		 (isnull(c.sale_price,b.sale_price) - isnull(c.price,b.price))/isnull(c.sale_price,b.sale_price) else 0 end),'1'
	    from #temp_his a,
        t_bd_item_info b 
        left join t_bd_base_code un on un.type_no='UN' and b.unit_no = un.code_id 
        left join t_pc_branch_price c on c.branch_no=@branch_no
	    and b.item_no = c.item_no
	    where a.item_clsno = b.item_clsno and not exists(select 1 from #temp_clsitem  where #temp_clsitem.rela_item_no = b.item_no) 
	     and a.item_no=@item_no and a.item_no <> b.item_no 
		 and b.item_no not in(select item_no from t_rm_like_ext) 
		 and not exists(select 1 from #temp_clsitem c where b.item_no = c.item_no or b.item_no = c.rela_item_no)
		 and abs(a.sale_price - b.sale_price) <= (a.sale_price *0.20) --价格相差20%左右
	     order by (case when b.sale_price > 0 then (b.sale_price - b.price)/b.sale_price else 0 end) desc
	    select @i = @i + 1
    end";
            // Final ranking puts rec_flag '0' (specials already bought) before '1' (same-class
            // suggestions), and higher margin first within each group.
            if (ver == "0")
            {
                // The IDENTITY row_num follows this insert's ORDER BY.
                tempStr += @"
	        insert into #temp_rela(item_no,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,sale_price,spec_flag,rec_flag)
	        select a.item_no,a.rela_item_no,a.rela_item_name,a.rela_item_size,a.rela_unit_no,a.sale_price,spec_flag,rec_flag
	        from #temp_clsitem a
	        order by rec_flag asc, profit desc";
            }
            else
            {
                // Here ROW_NUMBER assigns the same ordering explicitly.
                tempStr += @"
	        insert into #temp_rela(item_no,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,row_num,sale_price,spec_flag,rec_flag)
	        select a.item_no,a.rela_item_no,a.rela_item_name,a.rela_item_size,a.rela_unit_no,a.row_num,a.sale_price,spec_flag,rec_flag
	        from 
	        (select *,ROW_NUMBER() OVER(order by rec_flag asc,profit desc) as row_num
	         from #temp_clsitem 
	        ) a
	        order by a.row_num asc";
            }
            // The second promotion pass touches only rec_flag '1' rows, because rec_flag '0' rows
            // already carry the spec_flag copied from the history pass.
            tempStr += @"
    if(select sys_var_value from t_sys_system where sys_var_id='use_Pub_PromIF') = '1'
	begin	
	   --更新推荐列表商品特价
";
            // These products again use the packed multi-field format and the four rule codes, with
            // member plans allowed.
            if ("hbposv10/hbposepro".IndexOf(product_id) >= 0)
            {
                tempStr += @"
	   update #temp_rela set spec_flag = ( select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) +'/' + convert(varchar(10),a.begin_date,121) + '/' + 
         a.rule_no + '/' + isnull(a.begin_time,'') +'/'+ isnull(a.end_time,'') + '/' + convert(varchar(20),case when a.rule_no='DDI' then isnull(a.rate,0) else isnull(a.amt,0) end) as spec_flag 
       FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		WHERE a.item_no =#temp_rela.rela_item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no in('PSI','PTI','DDI','PQI')
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = '无' or b.vip_type='Y' or b.vip_type = @card_type)
			 order by b.confirm_date desc ) a)
       where rec_flag ='1' ";
            }
            else
            {
                // Other products use 'PSI' plans with price and end date only.
                tempStr += @"
	   update #temp_rela set spec_flag = ( select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag 
       FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		WHERE a.item_no =#temp_rela.rela_item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = '无' or b.vip_type='Y' or b.vip_type = @card_type)
			 order by b.confirm_date desc ) a)
       where rec_flag ='1' ";
            }
            tempStr += @"
	end
    else
    begin
       ";
            // These products take store special prices for suggested items from t_rm_spec_price.
            if ("hbposv10/estore10/hbposepro/hbposev9/sxposflag10".IndexOf(product_id) >= 0)
            {
                tempStr += @"
      --更新推荐列表商品特价
	   update #temp_rela set spec_flag = ( select a.spec_flag
	      from (select top 1 convert(varchar(20),spe.spe_price) +'/' +convert(varchar(10),spe.end_date,121) as spec_flag  
            from t_rm_spec_price spe
            where (spe.branch_no=@branch_no) 
            and (spe.item_no=#temp_rela.rela_item_no)
	        and spe.special_type='0' and left(spe.other3,2)='PS'
            and (substring(spe.week, DATEPART(dw, getdate()), 1) = '1')
            and (convert(char(10),getdate(),121) between convert(char(10),start_date,121) and convert(char(10),end_date,121)) 
            Order By flow_no desc ) a)
           where rec_flag ='1' ";
            }
            else
            {
                // Remaining products use the t_rm_plan_* tables for suggested items.
                tempStr += @"
      --更新推荐列表商品特价
	   update #temp_rela set spec_flag = ( select a.spec_flag
	   from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag 
       FROM t_rm_plan_flow a, t_rm_plan_master b, t_rm_plan_branch c
		WHERE a.item_no =#temp_rela.rela_item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = '无' or b.vip_type='Y' or b.vip_type = @card_type)
			 order by b.confirm_date desc ) a)
       where rec_flag ='1' ";
            }
            // spec_flag is split at its first '/' into price and the remaining text. The batch is
            // capped at 10 rather than at @QtyPerBat. For example, with Q=5 and 50 rows, batch 10
            // returns rows 46..50, while batch 11 falls back to 1.
            tempStr += @"
    end
	update #temp_rela set spec_price = left(spec_flag,charindex('/',spec_flag) - 1),
	       Spec_enddate = right(spec_flag,len(spec_flag) - charindex('/',spec_flag))
	      where not (spec_flag is null)
	select @max_num = max(row_num) from #temp_rela
	--每批@QtyPerBat个，共10批
	if @batch <=0 or @batch > 10 or (@batch - 1) * @QtyPerBat + 1 > @max_num
	   select @batch = 1
	select item_no,rela_item_no,rela_item_name,rela_item_size,rela_unit_no,row_num,max_num = @max_num,sale_price,spec_price,spec_enddate,rec_flag
	 from #temp_rela where (row_num between (@batch - 1) * @QtyPerBat + 1 and  @batch * @QtyPerBat)
	 order by row_num asc
	drop table #temp_his
	drop table #temp_clsitem
	drop table #temp_rela
end ";
            // Registers the member recommendation procedure under its own name.
            procDic.Add("pr_get_vip_rela_item", tempStr);

            // pr_get_hot_reco_item lists the store-chosen items from t_rm_item_hot in order_no
            // order. The inner join with t_bd_item_info drops hot entries that have no item
            // record.
            tempStr = @"
--获取店家推荐商品列表
--@branch_no：登录机构（或仓库） @QtyPerBat :每批商品个数 @batch：批次
create proc pr_get_hot_reco_item(@branch_no varchar(10),@QtyPerBat int = 5,@batch int = 1 )
WITH ENCRYPTION
as
begin 
  declare @max_num int";
            // The choice between IDENTITY and ROW_NUMBER follows the same version switch as the
            // other ranking procedures.
            if (ver == "0")
            {
                // IDENTITY ranks follow the insert's ORDER BY order_no asc.
                tempStr += @"
                    create table #temp_item(row_num int IDENTITY(1, 1) not null,item_no varchar(30) null,
	                item_name varchar(50) null,item_size varchar(50) null,unit_no varchar(50) null,sale_price numeric(16,4) null,
	                spec_price numeric(16,4) null,spec_enddate varchar(255) null,spec_flag varchar(255) null,order_no int null)
	                insert into #temp_item(item_no,item_name,item_size,unit_no,sale_price,order_no)
                    select a.item_no, b.item_name,b.item_size,isnull(un.code_name,b.unit_no),
	                sale_price = isnull(c.sale_price,b.sale_price),a.order_no
	                from t_rm_item_hot a, t_bd_item_info b left join t_bd_base_code un on un.type_no='UN' and b.unit_no = un.code_id  
	                left join t_pc_branch_price c on b.item_no = c.item_no and c.branch_no = @branch_no
	                where a.item_no = b.item_no 
	                order by a.order_no asc";
            }
            else
            {
                // row_num comes from ROW_NUMBER() OVER(order by order_no asc), giving the same
                // ranks as the IDENTITY path.
                tempStr += @"
                    create table #temp_item(item_no varchar(30) null,
	                item_name varchar(50) null,item_size varchar(50) null,unit_no varchar(50) null,sale_price numeric(16,4) null,
	                spec_price numeric(16,4) null,spec_enddate varchar(255) null,spec_flag varchar(255) null,order_no int null,row_num int null)
                    insert into #temp_item(item_no,item_name,item_size,unit_no,sale_price,order_no,row_num)
                    select a.item_no, b.item_name,b.item_size,isnull(un.code_name,b.unit_no),
	                sale_price = isnull(c.sale_price,b.sale_price),a.order_no,
	                ROW_NUMBER() OVER(order by a.order_no asc) as row_num
	                from t_rm_item_hot a, t_bd_item_info b left join t_bd_base_code un on un.type_no='UN' and b.unit_no = un.code_id  
	                left join t_pc_branch_price c on b.item_no = c.item_no and c.branch_no = @branch_no
	                where a.item_no = b.item_no 
	                order by a.order_no asc";
            }
            // In the t_pub_plan_* path, every product gets the short price/end-date 'PSI' form,
            // and only non-member plans count.
            tempStr += @"
	if(select sys_var_value from t_sys_system where sys_var_id='use_Pub_PromIF') = '1'
	begin
	    update #temp_item set spec_flag = ( select a.spec_flag
	    from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag
	    FROM t_pub_plan_flow a, t_pub_plan_master b, t_pub_plan_branch c
		WHERE a.item_no =#temp_item.item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = 'N' or b.vip_type is null or b.vip_type = '无')
			 order by b.confirm_date desc ) a)
	end
    else
    begin ";
            // These products read store special prices from t_rm_spec_price.
            if ("hbposv10/estore10/hbposepro/hbposev9/sxposflag10".IndexOf(product_id) >= 0)
            {
                tempStr += @"
          update #temp_item  set spec_flag = ( select a.spec_flag
	      from (select top 1 convert(varchar(20),spe.spe_price) +'/' +convert(varchar(10),spe.end_date,121) as spec_flag  
            from t_rm_spec_price spe
            where (spe.branch_no=@branch_no)
            and (spe.item_no=#temp_item.item_no)
	        and spe.special_type='0' and left(spe.other3,2)='PS'
            and (substring(spe.week, DATEPART(dw, getdate()), 1) = '1')
            and (convert(char(10),getdate(),121) between convert(char(10),start_date,121) and convert(char(10),end_date,121)) 
            Order By flow_no desc) a)";
            }
            else
            {
                // Remaining products use the t_rm_plan_* tables.
                tempStr += @"
        update #temp_item set spec_flag = ( select a.spec_flag
	    from (SELECT top 1 convert(varchar(20),a.price) +'/' +convert(varchar(10),a.end_date,121) as spec_flag
        FROM t_rm_plan_flow a, t_rm_plan_master b, t_rm_plan_branch c
		WHERE a.item_no =#temp_item.item_no AND c.branch_no = @branch_no
			 AND a.begin_date <= getdate()
			 AND a.end_date   >= getdate()
			 AND a.rule_no='PSI'
             and (substring(b.week, DATEPART(dw, getdate()), 1) = '1')
			 AND b.plan_no = a.plan_no
			 AND c.plan_no = a.plan_no
			 and b.approve_flag = '1'
			 and (b.vip_type = 'N' or b.vip_type is null or b.vip_type = '无')
			 order by b.confirm_date desc ) a)";
            }
            // @max_num is the row count, which equals the highest rank because ranks run 1..n.
            // There is no upper batch limit beyond the data: with 12 items and Q=5, batch 3
            // returns rows 11..12, and batch 4 starts at 16 > 12 and becomes batch 1.
            tempStr += @"
    end
    update #temp_item set spec_price = left(spec_flag,charindex('/',spec_flag) - 1),
	       Spec_enddate = right(spec_flag,len(spec_flag) - charindex('/',spec_flag))
	      where not (spec_flag is null)
	select @max_num = count(*) from #temp_item
	--每批5个，共5批
	if @batch <=0 or  (@batch - 1) * @QtyPerBat + 1 > @max_num
	   select @batch = 1
	select item_no,item_name,item_size,unit_no,sale_price,spec_price,spec_enddate,row_num,max_num = @max_num
	 from #temp_item where row_num between (@batch - 1) * @QtyPerBat + 1 and  @batch * @QtyPerBat
	 order by row_num asc
	drop table #temp_item
end
";
            // After this call, procDic holds exactly five entries, one per procedure built above.
            procDic.Add("pr_get_hot_reco_item", tempStr);
        }
    }
}
