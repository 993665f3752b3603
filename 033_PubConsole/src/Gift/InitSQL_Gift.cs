/*
 * Holds the T-SQL that sets up gift certificate storage on a SQL Server database. CreateTbSql
 * creates the tables and indexes only when they are missing. InitProcList fills procDic with one
 * CREATE PROC script per stored procedure, keyed by procedure name. The procedures list a member's
 * valid certificates, look up classes and types, issue, redeem, void and restore certificates, and
 * run the online-order flows that list certificates usable on an order and mark them used or
 * returned. Nothing here executes SQL; callers read the static strings and the dictionary, so
 * InitProcList must run before procDic is read.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PubConsole.Gift
{
    /// <summary>
    /// Every member is static, so the dictionary and the SQL strings are shared by all callers in
    /// the process.
    /// </summary>
    static class InitSQL_Gift
    {
        /// <summary>
        /// Rebuilds procDic from scratch by reassigning one local string for each procedure and
        /// adding it under a key equal to the name in its CREATE statement, so a caller can look up
        /// a procedure by that name. The scripts only create and never drop first, so running one
        /// against a database that already has that procedure fails with an object-exists error.
        /// </summary>
        public static void InitProcList()
        {
            // Clearing first lets the method run more than once: Dictionary.Add throws
            // ArgumentException on a key that is already present, so without this a second call
            // would stop at the first Add.
            procDic.Clear();

            //线上支付回路：回路礼券相关存储过程
            string text = @"
            --返回会员可用礼券列表
            --@card_id：会员ID
            create proc pr_Pub_VipGiftCertQuery(@card_id varchar(40))
            WITH ENCRYPTION
            as
            begin
               SELECT giftcert_no,gift_type,gift_money,begin_date,end_date
                FROM t_pub_gift_certificate
                where card_id = @card_id and status = '1' 
                and GETDATE() between begin_date and end_date
            end;";
            // The procedure above lists the member's status '1' certificates whose validity window
            // contains the current moment. BETWEEN is inclusive but compares full datetimes
            // including the time of day, so a certificate whose end_date is stored at midnight
            // leaves this list just after that midnight. That differs from the date-only check in
            // pr_pub_wxsf_use_certificate_query. A card with no such certificates yields an empty
            // result set, not an error.
            procDic.Add("pr_Pub_VipGiftCertQuery", text);


            // The argument is used as a LIKE pattern. An empty string becomes '%' and returns
            // every class, a value such as '01' matches only that id, and '0%' matches ids
            // starting with 0. A NULL argument stays NULL because LEN(NULL) is NULL, and LIKE NULL
            // matches nothing, so the result is empty.
            text = @"
            --返回礼券类别
            create proc pr_Pub_GiftClass_query(@gift_class_id varchar(4))
            WITH ENCRYPTION
            as
            begin
	            if LEN(@gift_class_id) = 0
		            set @gift_class_id = '%'
               SELECT gift_class_id,gift_class_name,memo
                FROM t_pub_gift_class
                where gift_class_id like @gift_class_id
            end;";
            // Keys keep the exact casing of the CREATE statement, and Dictionary compares string
            // keys case-sensitively by default. Lookups must therefore use pr_Pub_GiftClass_query
            // as written and not, for example, pr_pub_giftclass_query.
            procDic.Add("pr_Pub_GiftClass_query", text);

            // Uses the same empty-string-to-'%' rule as the class query and returns every type
            // setting column. type_flag decides how gift_range is matched against sale items in
            // the redemption procedures: 0 all items, 1 categories, 2 brands, 3 item numbers.
            // Gift_cond and Gift_sum set the minimum purchase; with Gift_cond '1', Gift_sum is an
            // amount, otherwise a quantity.
            text = @"
            --返回礼券类型
            create proc pr_Pub_GiftType_query(@gift_type_id varchar(4))
            WITH ENCRYPTION
            as
            begin
               if len(@gift_type_id) = 0 
	              set @gift_type_id = '%'
               SELECT gift_type_id,--类型编码
		            gift_type_name,--类型名称
		            type_flag,	--0 通用,1 品类,2 品牌,3 商品
		            gift_range, --券范围
		            Gift_cond,	--券使用条件 按金额 1/按数量 2
		            Gift_sum,	--买满X个可用
		            not_giftflag, --不可与其他礼券同时使用
		            not_promotion_item,--不可购买促销商品
		            gift_class_id, --类别编码
		            gift_type,--0 代金券，1折扣券
		            iorgi_flag, --前台使用此类型礼券付款时，商品恢复原价
		            double_use, --翻倍使用
		            not_spec_item, --不可购买特价商品（售价小于原价即认为特价）
		            vipsale_ispv, --如为会员消费，则恢复会员价
		            keep_send_lqorgift,--保留销售单中赠送的礼券及赠品
		            everyday_usernum --每会员每天可使用礼券X张
                FROM t_pub_gift_type 
                where gift_type_id like @gift_type_id
            end;";
            // Rows come back as stored with no filter on gift_type, so discount types ('1') appear
            // here. pr_pub_wxsf_vip_course leaves those types out, and
            // pr_pub_wxsf_use_certificate_query refuses them.
            procDic.Add("pr_Pub_GiftType_query", text);

            // Issues one certificate and answers business failures with a single row of result
            // ('1' success, '0' failure) and message instead of raising an error. The two
            // existence checks run before the transaction and return early, so a duplicate number
            // or an unknown type leaves the table untouched. A new row always starts with status
            // '1' (usable) and oper_date from the server clock. Its payment columns (flow_no,
            // pay_oper, pay_date, pay_branch and memo1) stay NULL until it is redeemed.
            text = @"
            --礼券添加
            --@giftcert_no：券号
            --@gift_type:券类型
            --@gift_money:券面值/折扣
            --@oper_id:操作员ID
            --@begin_date:起始日期
            --@end_date:截止日期
            --@send_branch:发送门店
            --@card_id:会员ID
            --@vmplan_no:会员营销方案号
            --@sale_flow_no:销售流水号
            --@bag_no:券包号
            --@Savelist_flowno:储值流水号
            --@memo:备注
            create proc pr_Pub_GiftCertAdd(
	            @giftcert_no char(20),
	            @gift_type char(4),
	            @gift_money numeric(18,2),
	            @oper_id char(6),
	            @begin_date datetime,
	            @end_date datetime,
	            @send_branch char(6),		
	            @card_id varchar(20),
	            @vmplan_no varchar(20),
	            @sale_flow_no varchar(30),
	            @bag_no varchar(20),
	            @Savelist_flowno varchar(20),
	            @memo varchar(255)
            )
            WITH ENCRYPTION
            as
            begin
	
	            if exists(select 1 from t_pub_gift_certificate where giftcert_no=@giftcert_no)
	            begin
		            select '0' AS [result],'礼券号码['+@giftcert_no+']已经存在，添加失败' AS [message]
		            return 
	            end
	
	            if not exists(select 1 from t_pub_gift_type where gift_type_id = @gift_type)
	            begin
		            select '0' AS [result],'礼券类型['+@gift_type+']不存在，添加失败' AS [message]
		            return 
	            end
	
	            set xact_abort on 
	            BEGIN TRANSACTION
	
               INSERT INTO t_pub_gift_certificate
		               (giftcert_no,gift_type,gift_money,oper_id,oper_date,
		               status,begin_date,end_date,send_branch,flow_no,
		               pay_oper,pay_date,pay_branch,card_id,vmplan_no,
		               sale_flow_no,bag_no,Savelist_flowno,memo,memo1)
	             VALUES
		               (@giftcert_no,@gift_type,@gift_money,@oper_id,getdate(),
		               '1',@begin_date,@end_date,@send_branch,NULL,
		               NULL,NULL,NULL,@card_id,@vmplan_no,
		               @sale_flow_no,@bag_no,@Savelist_flowno,@memo,NULL)
	            if @@error<>0 
		            begin 
			            rollback tran 
			            select '0' AS [result],'礼券添加失败' AS [message]
			            return 
		            end
		            else   
		            begin 
			            commit tran 
			            select '1' AS [result],'礼券添加成功' AS [message]
			            return 
		            end		   
			   
            end;";
            // With XACT_ABORT on, a run-time error inside the INSERT rolls the transaction back
            // and ends the batch. A caller can therefore receive an exception rather than the '0'
            // row from the @@error branch, and code that runs this procedure has to handle both
            // outcomes.
            procDic.Add("pr_Pub_GiftCertAdd", text);

            // Changes certificate state according to @optType and reports one result/message row.
            // '0' redeems one usable certificate: status goes from 1 to 2 and the order number,
            // operator, branch, server time and memo are recorded; the status = '1' guard makes a
            // second redeem of the same number touch zero rows. '1' voids (status 4) every
            // still-usable certificate whose Savelist_flowno equals @flow_no, so one call can
            // change several rows. '2' puts one certificate back to status 1 and blanks its
            // payment fields, whatever its current status.
            text = @"
            create proc pr_Pub_GiftCertUse(
	            @optType char(1),
	            @giftcert_no char(20),
	            @flow_no varchar(30),
	            @pay_oper char(6),
	            @pay_branch char(6),
	            @memo varchar(255)
            )
            WITH ENCRYPTION
            as
            begin
	            if @optType = '0'
	            UPDATE t_pub_gift_certificate SET status = '2', flow_no = @flow_no, pay_oper = @pay_oper, pay_date = GETDATE(), pay_branch = @pay_branch,memo = @memo WHERE giftcert_no = @giftcert_no AND status = '1'
	            else if @optType = '1'
	            UPDATE t_pub_gift_certificate SET status = '4', memo = @memo
                                    WHERE savelist_flowno = @flow_no AND status = '1'
	            else if @optType = '2'					
	            UPDATE t_pub_gift_certificate SET status = '1', flow_no = '', pay_oper = '', pay_date = null, pay_branch = '',memo = @memo WHERE giftcert_no = @giftcert_no
	
	            if @@error<>0 or @@rowcount = 0
		            select '0' AS [result],'可能礼券已被删除或状态已发生变化!' AS [message]
	            else
		            select '1' AS [result],'礼券核销成功' AS [message]	
            end;";
            // All three operations return the same success message, and zero affected rows is
            // reported as failure. For example, voiding with a stored-value flow number that has
            // no usable certificates left returns '0'.
            procDic.Add("pr_Pub_GiftCertUse", text);

            // Undoes certificate use for a returned online order and reports through the @code and
            // @message OUTPUT parameters. With an empty or NULL @giftcert_no, every certificate
            // whose flow_no is the order number goes back to status '1' with its payment fields
            // and memo1 cleared; otherwise only that one certificate on that order is restored. No
            // matching rows is not an error: the procedure commits and sets @code to '1'. On a SQL
            // error the GOTO path rolls back, sets @code to '0' and raises @message at severity
            // 16, which SqlClient callers receive as a SqlException.
            text = @"
            /*
              此过程用于礼券中台原路退线上订单礼券状态更新,
              当启用礼券中台的情况下,由标准产品pr_wxsf_orderback_return_giftcert调用
            */
            CREATE PROCEDURE pr_pub_wxsf_orderback_return_giftcert
            (
	            @orderno VARCHAR(50),		--线上订单号
	            @giftcert_no VARCHAR(50),	--礼品号
	            @code CHAR(1) OUT,			--（0：失败  1：成功）
	            @message VARCHAR(100) OUT	--（失败message）
            )	
            WITH encryption
            AS 
            BEGIN
	            /*
	            --[status]:1 可用；2 已用；4 作废 3不可用 0 搁置5已过期
	            */
	            --SET XACT_ABORT ON
	            BEGIN TRANSACTION
	            IF @giftcert_no = '' OR @giftcert_no IS NULL
	            BEGIN
		            IF exists (SELECT 1 FROM t_pub_gift_certificate WHERE flow_no = @orderno)
		            BEGIN
			            update t_pub_gift_certificate 
			            set [status]='1',pay_oper= null,pay_date=null,flow_no=null,pay_branch=null,memo1=null
			            WHERE flow_no=@orderno  			
			            IF @@ERROR <> 0
			            BEGIN
				            SET @message = '更新礼券状态失败，请检查['+@orderno+']单是否使用了礼券!'
				            GOTO my_err
			            END
		            END			 
	            END
	            ELSE
	            BEGIN
		            update t_pub_gift_certificate 
		            set [status]='1',pay_oper= null,pay_date=null,flow_no=null,pay_branch=null,memo1=null
		            WHERE flow_no=@orderno 
		            AND giftcert_no = @giftcert_no		
		            IF @@ERROR <> 0
		            BEGIN
			            SET @message = '更新礼券状态失败，请检查['+@orderno+']单是否使用了礼券['+@giftcert_no+']!'
			            GOTO my_err
		            END
	            END
	
	            COMMIT TRANSACTION
	            SET @code = '1'
	            SET @message = '处理礼券成功！'	
	            RETURN
	
	            my_err:
		            ROLLBACK TRANSACTION
		            SET @code = '0'
		            RAISERROR(@message,16,1)
		            RETURN
            END;
            ";
            // Both update branches run inside the transaction opened at the top, so every exit
            // must pass through either COMMIT or the my_err label. An early RETURN added between
            // them would leave the transaction open on the caller's connection.
            procDic.Add("pr_pub_wxsf_orderback_return_giftcert", text);


            // Validates and redeems one member certificate for an online sale, answering each
            // outcome with one row: n_status '1' for success or '2' for failure, plus the message
            // in the error column. The certificate must belong to @card_id and have status '1',
            // and today must fall inside its window. The convert(...,121) to char(10) keeps only
            // the yyyy-mm-dd part, so the whole end day counts. The branch restriction applies
            // only when @pay_branch is not empty and t_pub_gift_branch has rows for the number.
            // Discount types are refused. The final UPDATE repeats the status = '1' guard, so a
            // certificate redeemed meanwhile by another session returns the used message.
            text = @"
            --功能:线上使用会员礼券
            create proc pr_pub_wxsf_use_certificate_query--礼券发放信息查询
            (  
	            @giftcert_no char(20),	--礼券号码
	            @flow_no char(18),		--礼券使用 单号
	            @card_id varchar(20),	--礼券发放会员卡号
	            @pay_oper char(6),		--券使用操作人
	            @pay_branch char(6),	--券使用门店
	            @sale_flow varchar(255) --以(货号,数量,金额|)形式；将销售单商品一条条拼接 例: 01001,1.00,5.00|
            )
            as
            begin
	            declare
		 			    @n_gift_type	char(4),	  --券类别
		 			    @n_gift_money	numeric(16,2),--券面值
		 			    @n_oper_id		char(6),	--券发放人
		 			    @n_oper_date	datetime,	--礼券发放日期
		 			    @n_status		char(1),	--券状态，1:成功 ;2:失败
		 			    @n_begin_date	datetime,	--券发放日期
		 			    @n_end_date		datetime,	--券有效期截止日期
		 			    @n_send_branch	char(6),	--券发放门店
		 			    @n_pay_oper		char(6),	--券使用操作人
		 			    @n_flow_no		char(18),	--礼券使用单号
		 			    @n_pay_date		datetime,	--券使用日期
		 			    @n_pay_branch	char(6),	--券使用门店
		 			    @n_card_id		varchar(20),	--礼券发放会员卡号
		 			    @n_type_flag	char(1),	--礼券类型
		 			    @n_gift_range	varchar(255), --礼券范围
		 			    @n_gift_cond	char(1),	--使用条件
		 			    @n_gift_sum		numeric(16,2),--买满数量/金额	

		 			    @para			varchar(20),		--拆分单条记录
		 			    @pos			int,
		 			    @pos_old		int,
		 			    @pos1			int,
		 			    @pos2			int,
		 			    @start			int,
		 			    @item_no		varchar(20),		--商品编码	
		 			    @item_qty		numeric(16,2),	--商品数量
		 			    @item_money		numeric(16,2),	--商品金额
		 			    @item_clsno		varchar(20),	--商品类别	
		 			    @item_brand		varchar(20),	--商品品牌
		 			    @count			int,				--统计个数
		 			    @sum_qty		numeric(16,2),	--单笔总数量
		 			    @sum_amt		numeric(16,2),	--单笔总金额
		 			    @error			varchar(50),		--返回信息
		 			    @n_gift_type_flag	char(1)		--lisi 20180320 券类型 0.代金券 1.折扣券
	
	            --临时表
	            CREATE TABLE #sale_item(
		            Id bigint IDENTITY(1,1) NOT NULL,	
		            item_no	   varchar(20) NULL,	 
		            item_clsno varchar(20) NULL,
		            item_brand varchar(20) NULL,
		            qty			numeric(18, 4) NULL,	
		            amount		numeric(18, 4) NULL
	            )	

	            if @giftcert_no is null set @giftcert_no = ''
	            if @card_id is null set @card_id = ''
	            if @flow_no is null set @flow_no = ''
	            if @sale_flow is null set @flow_no = ''

	            set @n_pay_date = GETDATE()	--当前系统时间
	            set @n_status = ''	--券使用状态返回值
		

	            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id and giftcert_no = @giftcert_no)
	            begin
		            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id and giftcert_no = @giftcert_no and status ='1')
		            begin
			            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id and giftcert_no = @giftcert_no and 
										            status ='1' and (convert(char(10),@n_pay_date,121) between convert(char(10),begin_date,121) and convert(char(10),end_date,121)))
			            begin
				            if @pay_branch is null set @pay_branch = ''
				            if @pay_oper is null set @pay_oper = ''

				            --对使用门店的权限判断--begin
				            if @pay_branch <> '' and exists(select 1 from t_pub_gift_branch where Gift_no = @giftcert_no)
				            begin
					            if not exists(select 1 from t_pub_gift_branch with(nolock) where Gift_no = @giftcert_no and (use_branch = @pay_branch or use_branch = 'ALL'))--如果有使用门店范围
					            begin
						            set @error = '该门店没有此礼券的使用权限'
						            set @n_status = '2'
						            select @n_status as n_status,@error as error 
						            return
					            end
				            end
				            --对使用门店的权限判断--end

				            --对礼券的类型判断 begin
				            select @n_gift_type = gift_type from t_pub_gift_certificate with(nolock) where giftcert_no = @giftcert_no--查出该券号的[券类别]
				            if exists(select 1 from t_pub_gift_type with(nolock) where gift_type_id = @n_gift_type )
				            begin
					            --取出 该券类别的设置项：type_flag:券范围,gift_range:券使用范围,Gift_cond 券使用条件,Gift_sum 买满数量/金额 ，gift_type 券类型
					            select @n_type_flag = type_flag ,@n_gift_range =gift_range ,@n_gift_cond = Gift_cond ,@n_gift_sum = Gift_sum,@n_gift_type_flag = gift_type
					            from t_pub_gift_type with(nolock) where gift_type_id = @n_gift_type 
					
					            --lisi 20180320
					            if @n_gift_type_flag = '1' 
					            begin
						            set @error = '暂无法使用折扣券'
						            set @n_status = '2'
						            select @n_status as n_status ,@error as error
						            return
					            end	
					
					            ------@n_type_flag	'0'--[通用券]	'1'--[品类券]	'2'--[品牌券]	'3'--[单品券]	'4'--[计次项目]   //zhangsan 20210303 210222-143440
					            if @n_type_flag = '0' or @n_type_flag = '1' or @n_type_flag = '2' or @n_type_flag = '3' or @n_type_flag = '4'
					            begin
								
						            set @count = 0
						            set @item_qty = 0
						            set @item_money = 0
						            set @pos = CHARINDEX('|',@sale_flow)
						            set @pos_old = 0
						
						            while @pos > 1 --分割数据符号|(1)
						            begin
							            if @pos_old = 0		--拆出单条记录
								            set @para = SUBSTRING(@sale_flow,1 ,@pos - 1) 
							            else
								            set @para = SUBSTRING(@sale_flow,@pos_old + 1 ,@pos - @pos_old - 1) 
							
							            set @pos1 = CHARINDEX(',',@para)
							
							            if  @pos1 > 1 --字段分隔符号,(2)
							            begin
								            set @pos2 = CHARINDEX(',',@para,@pos1 + 1)
								            set @item_no = SUBSTRING(@para,1,@pos1 - 1)
								            set @item_qty = cast(SUBSTRING(@para,@pos1 + 1 ,@pos2 - @pos1 - 1) as numeric(16,2))
								            set @item_money = cast(SUBSTRING(@para,@pos2 + 1,datalength(@para) - @pos2) as numeric(16,2))
								
								            if len(@item_no)>0
								            begin
									            SELECT @item_clsno = item_clsno,@item_brand = item_brand FROM t_bd_item_info with(nolock) 
									            left join 	t_bd_item_multi_unit on t_bd_item_info.item_no = t_bd_item_multi_unit.unit_id
									            WHERE t_bd_item_info.item_no = @item_no or t_bd_item_multi_unit.item_no = @item_no
									
									            insert into #sale_item(item_no,item_clsno,item_brand,qty,amount)
									            values(@item_no,@item_clsno,@item_brand,@item_qty,@item_money)
								            end
							            end
							            else
							            begin
								            set @error = '数据格式提供错误'
								            set @n_status = '2'
								            select @n_status as n_status,@error as error
								            return
							            end

							            set @pos_old = @pos
							            set @start = @pos + 1
							            set @pos = CHARINDEX('|',@sale_flow,@start)--查找下一个
						            end 

						            if @n_type_flag = '0' or @n_type_flag = '4' --通用券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item
						            end 
						            if @n_type_flag = '1' --品类券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
							            where #sale_item.item_clsno in(select rangeno from dbo.fn_sxstr_tab(@n_gift_range))
						            end 
						            if @n_type_flag = '2' --品牌券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
							            where #sale_item.item_brand in(select rangeno from dbo.fn_sxstr_tab(@n_gift_range))
						            end 
						            if @n_type_flag = '3' --商品券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
							            where #sale_item.item_no in(select rangeno from dbo.fn_sxstr_tab(@n_gift_range))
						            end 
						
						            --满足条件记录
						            if @count <= 0 
						            begin
							            set @error = '不满足礼券使用条件'
							            set @n_status = '2'
							            select @n_status as n_status ,@error as error
							            return
						            end	
						            --判断券是否可用 按买满金额/数量可用
			
						            if isnull(@n_gift_sum,0) > 0 
						            begin
							            if @n_gift_cond = '1' 
							            begin
								            if isnull(@n_gift_sum,0) > @sum_amt 
								            begin
									            set @error = '不满足礼券使用条件'
									            set @n_status = '2'
									            select @n_status as n_status ,@error as error
									            return
								            end
							            end 
							            else
							            begin
								            if isnull(@n_gift_sum,0) > @sum_qty 
								            begin
									            set @error = '不满足礼券使用条件'
									            set @n_status = '2'
									            select @n_status as n_status,@error as error
									            return
								            end 
							            end 	 
						            end 
					            end						
				            end
				            else
				            begin
					            set @error = '礼券的券类别不存在'
					            set @n_status = '2'
					            select @n_status as n_status,@error as error
					            return 
				            end
				            --对礼券的类型判断 end

				            --礼券使用后更新表 
				            update t_pub_gift_certificate 
				            set status ='2',flow_no = @flow_no,pay_date = @n_pay_date,pay_oper = @pay_oper,pay_branch = @pay_branch
				            where card_id = @card_id and giftcert_no = @giftcert_no and status = '1'
				            if @@rowcount = 0
				            begin
					            set @error = '礼券已使用'
					            set @n_status = '2'
					            select @n_status as n_status,@error as error
					            return
				            end
				
				            set @n_status = '1'
				            select @n_status as n_status,'礼券使用成功' as error
				            return	
			            end
			            else
			            begin
				            set @error = '礼券不在使用有效期内'
				            set @n_status = '2'
				            select @n_status as n_status,@error as error
				            return
			            end
		            end
		            else
		            begin
			            set @error = '礼券已使用'
			            set @n_status = '2'
			            select @n_status as n_status,@error as error
			            return
		            end
	            end
	            else
	            begin
		            set @error = '礼券不存在或不属于此会员卡'
		            set @n_status = '2'
		            select @n_status as n_status,@error as error
		            return
	            end
                drop table #sale_item
            end
            ";
            // @sale_flow holds records of the form 'item,qty,amount|'. For the sample
            // '01001,1.00,5.00|' the commas fall at 6 and 11, which gives item '01001', quantity
            // 1.00 and amount 5.00. A record with no comma after its first character fails with a
            // format error, and input with no '|' or starting with '|' yields no items. Each item
            // gets its category and brand from t_bd_item_info, matched by item number or
            // multi-unit id. If no row counts, the certificate fails. It also fails when Gift_sum
            // is above the counted amount (Gift_cond '1') or quantity; for example, 100 against 60
            // + 30 = 90 fails.
            procDic.Add("pr_pub_wxsf_use_certificate_query", text);


            // Builds a member certificate summary chosen by @oper_type; any other value returns
            // nothing. Both modes join certificates to t_rm_vip_info and use @oper_id as a LIKE
            // pattern on the member's oper_id, with NULL read as ''. So '%' matches every member,
            // and an empty argument matches only members without one. 'C' counts for the exact
            // card, excluding discount types: used is status '2', unused is status '1' with
            // end_date after now, and expired is status '1' with end_date before now. A
            // certificate whose end_date equals the current instant falls in neither count.
            text = @"
            --功能:会员画像
            create proc pr_pub_wxsf_vip_course
            (  
	            @oper_type	char(1),		--C.礼券使用情况(张数)  G.礼券使用情况明细	
	            @begin_date	datetime,		--预留
	            @end_date	datetime,		--预留
	            @oper_id	varchar(4),		--营销员编码
	            @card_id	varchar(20)		--会员卡号
            )
            as
            begin
	            set nocount on -- 

	            declare		@oper_date_gi	datetime,
				            @birthday		datetime,
				            @cur_birthday	datetime,
				            @li_year		int,
				            @li_dfmonth		int,
				            @li_month		int,
				            @li_day			int,
				            @vip_age		varchar(50),
				            @vip_birthday	varchar(50)
					
	            set @card_id = LTRIM(RTRIM(@card_id)) 
	            set @oper_id = LTRIM(RTRIM(@oper_id)) 
 

	
	            declare		@li_use			int,
				            @li_notuse		int,
				            @li_past		int

	            if @oper_type = 'C'		--C.礼券使用情况
	            begin
		            select @li_use = isnull(count(1),0) from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock),t_pub_gift_type t with(nolock) 
			            where g.card_id = v.card_id and g.gift_type = t.gift_type_id and status= '2' and g.card_id=@card_id and isnull(v.oper_id,'') like @oper_id and t.gift_type <> '1'
		            select @li_notuse = isnull(count(1),0) from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock),t_pub_gift_type t with(nolock)  
			            where g.card_id = v.card_id and g.gift_type = t.gift_type_id and status= '1' and end_date > getdate() and 
				              g.card_id=@card_id and isnull(v.oper_id,'') like @oper_id and t.gift_type <> '1'
		            select @li_past = isnull(count(1),0) from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock),t_pub_gift_type t with(nolock) 
			            where g.card_id = v.card_id and g.gift_type = t.gift_type_id and status= '1' and end_date < getdate() and g.card_id=@card_id and isnull(v.oper_id,'') like @oper_id and t.gift_type <> '1'

		            select @li_use as use_num,		--已使用张数
			               @li_notuse as not_usenum,--未使用张数
			               @li_past	as past_num		--已过期张数 
	            end

	            if @oper_type = 'G'		--G.礼券使用情况明细
	            begin
		            select x.giftcert_no,		--券号
			               t.gift_type_name, ---券类型名称
			               x.gift_money,		--券面额
			               x.begin_date,		--有效期始
			               x.end_date,			--有效期止
			               x.status,			--状态
			               (case when isnull(gift_sum,0)>0 then (case gift_cond when '1' then '买满'+cast(gift_sum as varchar(10))+'元' else '买满'+cast(gift_sum as varchar(10))+'件' end   ) 
				            else '' end) as Gift_sum,  --金额/数量限制
			               (case when isnull(gift_range,'')<>'' then (case type_flag when '1' then '购买类别('+dbo.fn_sxstr_cls(gift_range,'1')+')' when '2' then '购买品牌('+dbo.fn_sxstr_cls(gift_range,'2')+')' 
					            when '3' then '购买商品('+dbo.fn_sxstr_cls(gift_range,'3')+')' else '全场' end ) else '全场' end) as 	gift_range --券类别/品牌/商品限制
		            from(	
		            select g.giftcert_no,g.gift_type,g.gift_money,g.begin_date,g.end_date,g.oper_date,'已使用' as status 
		            from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock) 
		            where g.card_id = v.card_id and status= '2' and g.card_id like @card_id and isnull(v.oper_id,'') like @oper_id
		            union all
		            select g.giftcert_no,g.gift_type,g.gift_money,g.begin_date,g.end_date,g.oper_date,'未使用' as status 
		            from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock) 
		            where g.card_id = v.card_id and status= '1' and end_date > getdate() and g.card_id like @card_id and isnull(v.oper_id,'') like @oper_id
		            union all
		            select g.giftcert_no,g.gift_type,g.gift_money,g.begin_date,g.end_date,g.oper_date,'已过期' as status
		            from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock)  
		            where g.card_id = v.card_id and status= '1' and end_date < getdate() and g.card_id like @card_id and isnull(v.oper_id,'') like @oper_id
		            ) x,t_pub_gift_type t with(nolock)
		            where x.gift_type = t.gift_type_id and t.gift_type <> '1'
		            order by status
	            end

	            set nocount off --
            end
            ";
            // 'G' lists the same three groups as detail rows, labelled and ordered by the status
            // text, and matches @card_id with LIKE, so one pattern can cover several cards.
            // Gift_sum is cast from numeric(16,2), so a minimum of 100 reads '买满100.00元', or the
            // '件' form for a quantity. gift_range is rendered through dbo.fn_sxstr_cls by
            // type_flag; an empty range or any flag other than 1 to 3 shows '全场'. Discount types
            // are dropped after the union, in the join to t_pub_gift_type.
            procDic.Add("pr_pub_wxsf_vip_course", text);

            // Marks one certificate used from the online side with no item, date or branch checks.
            // It writes an operator-log row first, then moves the certificate from status '1' to
            // '2' only if it belongs to @card_id. The update records the order number, branch,
            // server time, the fixed pay_oper value and a memo1 note. There is no transaction, so
            // the log row stays even when the update then fails.
            text = @"
            --功能:线上使用券 
            create proc pr_pub_wxsf_gift_certificate_use --会员礼券发放信息查询
            (  
	            @flow_no varchar(30),
	            @branch_no varchar(20),
	            @card_id varchar(20),
	            @giftcert_no varchar(20)	--礼券发放会员卡号
            )
            as
            begin
                 --zhaoliu 20210108   有些产品没有branch_no 列，故去掉
                 insert t_sys_operator_log(oper_date,oper_id,computer_name,trans_no,description,memo)
                       values(getdate(),'1001','线上调用','更新礼券状态','线上使用线下礼券，更新状态为已用',@giftcert_no)
		
	             update t_pub_gift_certificate set [status]='2'
	             ,pay_oper='1001'
	             ,pay_date=getdate()
	             ,flow_no=@flow_no
	             ,pay_branch=@branch_no
	             ,memo1='线上使用了此券'
	              where [status]='1' and card_id = @card_id and giftcert_no=@giftcert_no
	  
	            IF @@error <> 0 OR @@ROWCOUNT = 0
	            BEGIN
		            RAISERROR('更新礼券状态失败！',16,1)
	            END	
            end";
            // When nothing was updated because the number, card or status did not match, RAISERROR
            // at severity 16 reaches the caller as an exception. No success row is returned, so a
            // caller detects success by the absence of an error.
            procDic.Add("pr_pub_wxsf_gift_certificate_use", text);


            //本单可用优惠券
            text = @"
            --功能:会员本单可用优惠券 
            create proc pr_pub_wxsf_gift_certificate_ordercan--会员礼券发放信息查询
            (  
	            @flow_no	varchar(30),--线上券号
	            @card_id	varchar(20),--礼券归属会员卡号
	            @pay_branch	varchar(6)	--券使用门店	
            )
            as
            begin
	            declare	@giftcert_no	varchar(20),
			            @gift_type		varchar(4),
			            @gift_money		numeric(16,4),
			            @status			char(1),
			            @begin_date		datetime,
			            @end_date		datetime,
			            @card_no		varchar(20),
			            @type_flag		char(1),	--礼券类型
			            @gift_range		varchar(255), --礼券范围
			            @gift_ranname	varchar(1000), --礼券范围中文显示 	
			            @gift_cond		char(1),	--使用条件
			            @gift_sum		numeric(16,2),--买满数量/金额
			            @sum_qty		numeric(16,2),	--单笔总数量
			            @sum_amt		numeric(16,2),	--单笔总金额	
			            @count			int,			--统计个数
			            @condstr1		varchar(100),	--券范围	
			            @condstr2		varchar(100),	--券范围	
			            @condition		varchar(300),	--券使用条件
			            @ll_row			int,
			            @ll_cnt			int,
			            @use_branchstr	varchar(1000),
			            @branch_name	varchar(30),
			            @gift_type_flag	varchar(1)

	            CREATE TABLE #sale_item(
		            Id bigint IDENTITY(1,1) NOT NULL,	
		            item_no	   varchar(20) NULL,	 
		            item_clsno varchar(20) NULL,
		            item_brand varchar(20) NULL,
		            qty			numeric(18, 4) NULL,	
		            amount		numeric(18, 4) NULL
		            )
	
	            CREATE TABLE #ues_gift(
		            giftcert_no varchar(20) NOT NULL,	
		            gift_type	varchar(4) NULL,	 
		            gift_money  numeric(16,4) NULL,
		            begin_date  datetime NULL,
		            end_date	datetime NULL,
		            condition   varchar(300) NULL,
		            use_branch	varchar(1000) NULL
		            )


	            CREATE TABLE #gift_usebranch(
		            flow_id		  int	IDENTITY(1,1) NOT NULL,	
		            branch_no	  varchar(6)  NOT NULL,	
		            branch_name   varchar(30) NULL
	            )

	            set nocount on --	

	            set @flow_no = RTRIM(LTRIM(@flow_no))

	            if exists(select 1 from wxsf_gift_cert_item  with(nolock) where flow_no = @flow_no)
	            begin
		            if exists(select 1 from t_pub_gift_certificate  with(nolock) where card_id = @card_id) 
		            begin

			            insert into #sale_item(item_no,item_clsno,item_brand,qty,amount)
			            select a.item_no,b.item_clsno,b.item_brand,a.qty,a.amount
			            from wxsf_gift_cert_item a with(nolock),t_bd_item_info b with(nolock) where a.item_no = b.item_no and a.flow_no = @flow_no

			            declare ordercan_gift cursor for
					            select giftcert_no,gift_type,gift_money,status,begin_date,end_date,card_id from t_pub_gift_certificate with(nolock)
					            where  status = '1' and card_id = @card_id and (getdate() >= begin_date and getdate() <= end_date)

			            OPEN ordercan_gift
			
			            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
			            WHILE @@FETCH_STATUS = 0
			            BEGIN
				            set @count = 0
				            set @sum_qty = 0
				            set @sum_amt = 0
				
				            set @gift_type = ltrim(rtrim(@gift_type))

				            --检查是否有门店使用权限
				            if @pay_branch <> '' and exists(select 1 from t_pub_gift_branch with(nolock) where Gift_no = @giftcert_no)
				            begin
					            if not exists(select 1 from t_pub_gift_branch with(nolock) where Gift_no = @giftcert_no and (use_branch = @pay_branch or use_branch = 'ALL'))--如果有使用门店范围
					            begin
						            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
						            continue
					            end
				            end
                            
                            --检查是否有门店使用权限
				            if @pay_branch <> '' and exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type)
				            begin
					            if not exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type and (use_branch = @pay_branch or use_branch = 'ALL'))--如果有使用门店范围
					            begin
						            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
						            continue
					            end
				            end
				
				            set @condstr1 = ''
				            set @condstr2 = ''
				            --券使用条件
				            select @type_flag = type_flag ,@gift_range =gift_range ,@gift_cond = Gift_cond ,@gift_sum = Gift_sum,@gift_type_flag = gift_type
				            from t_pub_gift_type with(nolock) where gift_type_id = @gift_type 
				
				            -- gift_type 0.代金券  1.折扣券 过滤折扣券 lisi 20180323
				            --if @gift_type_flag = '1'
				            --begin
				            --	FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
				            --	continue
				            --end
				
				            ---@type_flag	'0'--[通用券]	'1'--[品类券]	'2'--[品牌券]	'3'--[单品券]	'4'--[计次项目]   //zhangsan 20210303 210222-143440
				            if @type_flag = '0' or @type_flag = '4'
				            begin
					            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item
					            set @condstr1 = '全场'
				            end 
				            if @type_flag = '1'
				            begin
					            --20200520 设置券可用类别为0101(二级类别)，如商品所属类别为010101（三级类别），券不可用，需优化
					            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
            --					where left(#sale_item.item_clsno,2) in(select rangeno from dbo.fn_sxstr_tab(@gift_range))
					            where exists(select 1 from dbo.fn_sxstr_tab(@gift_range) r where charindex(r.rangeno,#sale_item.item_clsno) = 1)

					            if len(@gift_range) > 0
						            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'1') 
						            set @condstr1 = '购买类别('+@gift_ranname+')下商品'
				            end 
				            if @type_flag = '2'
				            begin
					            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
            --					where left(#sale_item.item_brand,2) in(select rangeno from dbo.fn_sxstr_tab(@gift_range))
					            where exists(select 1 from dbo.fn_sxstr_tab(@gift_range) r where charindex(r.rangeno,#sale_item.item_brand) = 1)
					            if len(@gift_range) > 0
						            set @gift_ranname = dbo.fn_sxstr_brand(@gift_range,'2') 
						            set @condstr1 = '购买品牌('+@gift_ranname+')下商品'
				            end 
				            if @type_flag = '3'
				            begin
					            if len(@gift_range) > 0
					            begin
						            if CHARINDEX('|',@gift_range) = 1 
						            set @gift_range = SUBSTRING(@gift_range,2,LEN(@gift_range)-1) + '|'
						
						            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
						            where #sale_item.item_no in(select rangeno from dbo.fn_sxstr_tab(@gift_range))
						
						            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'3') 
					            end
					            else
					            begin
						            set @count = 0
						            set @gift_ranname = ''
					            end
					
					            set @condstr1 = '购买商品('+@gift_ranname+')'
				            end 
				
				            --满足条件记录
				            if @count <= 0 
				            begin
					            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
					            continue
				            end	
				            --判断券是否可用 按买满金额/数量可用
				            if isnull(@gift_sum,0) > 0 
				            begin
					            if @gift_cond = '1' 
					            begin
						            if isnull(@gift_sum,0) > @sum_amt 
						            begin
							            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
							            continue
						            end		
						            else
							            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'元可用'	
					            end 
					            else
					            begin
						            if isnull(@gift_sum,0) > @sum_qty 
						            begin
							            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
							            continue
						            end		
						            else
							            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'件可用'	
					            end 	 
				            end 
				
				            set @condition = @condstr1 + @condstr2
				
				            --增加使用门店
				
				            set @use_branchstr = ''
				
				            if exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type)
				            begin	
					            insert into #gift_usebranch(branch_no,branch_name)
					            select t.use_branch, b.branch_name 
					            from t_pub_gift_type_branch t,t_bd_branch_info b where (t.use_branch = b.branch_no )
					            and gift_type_id like @gift_type
					            union 
					            select t.use_branch,'所有门店' as branch_name
					            from t_pub_gift_type_branch t where t.use_branch ='ALL' 
					            and gift_type_id like @gift_type
					
					
					            select @ll_cnt = COUNT(1) from #gift_usebranch
					            set @ll_row = 1 
					            set @use_branchstr = ''
					
					            while @ll_row <=@ll_cnt
					            begin
						            set @branch_name = ''
						            select @branch_name = branch_name from #gift_usebranch where flow_id = @ll_row
						            set @use_branchstr = @use_branchstr + '|' + LTRIM(RTRIM(@branch_name))
						            set @ll_row = @ll_row + 1
					            end
	
					            TRUNCATE TABLE #gift_usebranch
				            end
				            else
				            begin
					            set @use_branchstr = '|所有门店'
				            end
				
				
				            --可用的写入临时表
				            insert into #ues_gift(giftcert_no,gift_type,gift_money,begin_date,end_date,condition,use_branch)
				            values(@giftcert_no,@gift_type,@gift_money,@begin_date,@end_date,@condition,@use_branchstr)
				
				            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
			            END	
			            CLOSE ordercan_gift
			            DEALLOCATE ordercan_gift	
		            end
	            end	
	
	            set nocount off --
	
	
	            select RTRIM(LTRIM(#ues_gift.giftcert_no)) as giftcert_no,
			            t_pub_gift_type.gift_type_name,
			            #ues_gift.gift_type,
			            #ues_gift.gift_money,
			            t_pub_gift_certificate.status,
			            #ues_gift.begin_date,
			            #ues_gift.end_date,
			            t_pub_gift_certificate.send_branch,
			            send_branch_name = (select branch_name from t_bd_branch_info where t_bd_branch_info.branch_no =t_pub_gift_certificate.send_branch),
			            #ues_gift.condition,
			            t_pub_gift_type.type_flag,
			            #ues_gift.use_branch,
			            gift_type_flag = t_pub_gift_type.gift_type, --券类型
			            item_list = case when  t_pub_gift_type.type_flag in ('1','2','3') then replace(t_pub_gift_type.gift_range,'|',',') end
			            from #ues_gift,t_pub_gift_certificate,t_pub_gift_type
			            where #ues_gift.giftcert_no = t_pub_gift_certificate.giftcert_no
			            and t_pub_gift_type.gift_type_id = #ues_gift.gift_type
			
                drop table #sale_item
                drop table #ues_gift
                drop table #gift_usebranch
	            return 
            end";
            // Lists the member's certificates usable on online order @flow_no, using order lines
            // from wxsf_gift_cert_item that have an item in t_bd_item_info. A cursor walks status
            // '1' certificates whose window contains the current time. It skips any that fail the
            // certificate or type branch lists (checked only when @pay_branch is not empty), match
            // no line, or miss the Gift_sum minimum. Categories and brands match by prefix: range
            // code '0101' matches category '010101' because CHARINDEX returns 1. For item ranges a
            // leading '|' is moved to the end, so '|A|B' becomes 'A|B|'. With no order lines or no
            // certificates, the final query returns an empty set.
            procDic.Add("pr_pub_wxsf_gift_certificate_ordercan", text);


            // Lists every status '1' certificate of a card with a readable usage condition and
            // branch list, without the date or order checks of the order query, so certificates
            // past end_date still appear. The condition is the range text from type_flag plus a
            // minimum-purchase suffix: Gift_sum 50 with Gift_cond '1' gives ',买满50.00元可用', and any
            // other Gift_cond gives the '件' form. Flag '0' reads '全场'; flag '4', and flags 1 to 3
            // with an empty gift_range, get no range text. A card with no certificates at all gets
            // no result set, because the final SELECT runs only inside the exists block.
            text = @"
            --功能:线上会员礼券查询 
            create proc pr_pub_wxsf_gift_certificate_query--会员礼券发放信息查询
            (  
	            @card_id varchar(20)	--礼券发放会员卡号
            )
            as
            begin
	
	            declare	@giftcert_no	varchar(20),
			            @gift_type		varchar(4),
			            @gift_money		numeric(16,4),
			            @status			char(1),
			            @begin_date		datetime,
			            @end_date		datetime,
			            @card_no		varchar(20),
			            @type_flag		char(1),	--礼券类型
			            @gift_range		varchar(255), --礼券范围
			            @gift_ranname	varchar(1000), --礼券范围中文显示 	
			            @gift_cond		char(1),	--使用条件
			            @gift_sum		numeric(16,2),--买满数量/金额
            --			@sum_qty		numeric(16,2),	--单笔总数量
            --			@sum_amt		numeric(16,2),	--单笔总金额	
			            @count			int,			--统计个数
			            @condstr1		varchar(1000),	--券范围	
			            @condstr2		varchar(1000),	--券范围	
			            @condition		varchar(2000),	--券使用条件
			            @ll_row			int,
			            @ll_cnt			int,
			            @use_branchstr	varchar(1000),
			            @branch_name	varchar(30),
			            @gift_type_flag	varchar(1)
		
	            CREATE TABLE #gift_condstr(
		            giftcert_no varchar(20) NOT NULL,	
		            condition   varchar(2000) NULL,
		            use_branch	varchar(1000) NULL
	            )
	
	            CREATE TABLE #gift_usebranch(
		            flow_id		  int	IDENTITY(1,1) NOT NULL,	
		            branch_no	  varchar(6)  NOT NULL,	
		            branch_name   varchar(30) NULL
	            )
	

	            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id)--存在会员卡@card_id的礼券
	            begin

		            set nocount on --

		            declare card_gift cursor for
				            select giftcert_no,gift_type from t_pub_gift_certificate with(nolock) where  status = '1' and card_id = @card_id

		            OPEN card_gift

		            FETCH NEXT FROM card_gift INTO @giftcert_no, @gift_type
		            WHILE @@FETCH_STATUS = 0
		            BEGIN
			            set @condstr1 = ''
			            set @condstr2 = ''
			
			            set @gift_type = ltrim(rtrim(@gift_type))
			
			            --券使用条件
			            select @type_flag = type_flag ,@gift_range =gift_range ,@gift_cond = Gift_cond ,@gift_sum = Gift_sum,@gift_type_flag = gift_type
			            from t_pub_gift_type with(nolock) where gift_type_id = @gift_type
			
			            -- gift_type 0.代金券  1.折扣券 过滤折扣券 lisi 20180323
			            --if @gift_type_flag = '1'
			            --begin
			            --	FETCH NEXT FROM card_gift INTO @giftcert_no, @gift_type
			            --	continue
			            --end
				
			            if @type_flag = '0'
			            begin
				            set @condstr1 = '全场'
			            end 
			            if @type_flag = '1'
			            begin
				            if len(@gift_range) > 0
				            begin
					            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'1') 
					            set @condstr1 = '购买类别('+@gift_ranname+')下商品'
				            end
			            end 
			            if @type_flag = '2'
			            begin
				            if len(@gift_range) > 0
				            begin
					            set @gift_ranname = dbo.fn_sxstr_brand(@gift_range,'2') 
					            set @condstr1 = '购买品牌('+@gift_ranname+')下商品'
				            end
			            end 
			            if @type_flag = '3'
			            begin
				            if len(@gift_range) > 0
				            begin
				
					            if CHARINDEX('|',@gift_range) = 1 
						            set @gift_range = SUBSTRING(@gift_range,2,LEN(@gift_range)-1) + '|'
							
					            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'3') 
					
					            --select @gift_ranname = item_name from t_bd_item_info where item_no = @gift_range
					            set @condstr1 = '购买商品('+@gift_ranname+')'
				            end
			            end 
			            if isnull(@gift_sum,0) > 0 
				            begin
					            if @gift_cond = '1' 
						            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'元可用'	
				
					            else
						            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'件可用'	
				            end 
			
			            set @condition = @condstr1 + @condstr2
			
			
			
			            --增加试用门店
			
			            set @use_branchstr = ''
			
			            if exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type)
			            begin
				
				            insert into #gift_usebranch(branch_no,branch_name)
				            select t.use_branch, b.branch_name 
				            from t_pub_gift_type_branch t,t_bd_branch_info b where (t.use_branch = b.branch_no )
				            and gift_type_id like @gift_type
				            union 
				            select t.use_branch,'所有门店' as branch_name
				            from t_pub_gift_type_branch t where t.use_branch ='ALL' 
				            and gift_type_id like @gift_type
				
				
				            select @ll_cnt = COUNT(1) from #gift_usebranch
				            set @ll_row = 1 
				            set @use_branchstr = ''
				
				            while @ll_row <=@ll_cnt
				            begin
					            set @branch_name = ''
					            select @branch_name = branch_name from #gift_usebranch where flow_id = @ll_row
					            set @use_branchstr = @use_branchstr + '|' + LTRIM(RTRIM(@branch_name))
					            set @ll_row = @ll_row + 1
				            end
				
				            TRUNCATE TABLE #gift_usebranch
			            end
			            else
			            begin
				            set @use_branchstr = '|所有门店'
			            end
			
			            insert into #gift_condstr(giftcert_no,condition,use_branch)
			            values(@giftcert_no,@condition,@use_branchstr)
			 
			            FETCH NEXT FROM card_gift INTO @giftcert_no, @gift_type
		            END
		
		            CLOSE card_gift
		            DEALLOCATE card_gift

		            set nocount off --

		            SELECT  RTRIM(LTRIM(t_pub_gift_certificate.giftcert_no)) as giftcert_no,
				            t_pub_gift_type.gift_type_name,
				            t_pub_gift_certificate.gift_type,
				            gift_money,
				            status,
				            begin_date,
				            end_date,
				            send_branch,
				            send_branch_name = (select branch_name from t_bd_branch_info where t_bd_branch_info.branch_no =t_pub_gift_certificate.send_branch),
				            #gift_condstr.condition,
				            t_pub_gift_type.type_flag, --券范围
				            #gift_condstr.use_branch , --使用门店
				            gift_type_flag = t_pub_gift_type.gift_type, --券类型
				            item_list = case when  t_pub_gift_type.type_flag in ('1','2','3') then replace(t_pub_gift_type.gift_range,'|',',') end
		            from    t_pub_gift_certificate with(nolock),#gift_condstr,t_pub_gift_type
		            where t_pub_gift_certificate.giftcert_no = #gift_condstr.giftcert_no 
			            and t_pub_gift_type.gift_type_id = t_pub_gift_certificate.gift_type and card_id = @card_id 	
	            end
	            
                drop table #gift_condstr
                drop table #gift_usebranch
	            return 
            end";
            // Both list procedures build use_branch the same way. Rows for the type in
            // t_pub_gift_type_branch are joined to branch names, with 'ALL' rows labelled '所有门店'.
            // They are read back by flow_id from 1 to the row count and joined as '|' + name, so
            // two branches give '|NameA|NameB'. TRUNCATE after each certificate matters because it
            // resets the IDENTITY seed; with DELETE the next certificate's ids would start higher,
            // and the loop would add empty names. A type with no branch rows gets '|所有门店'.
            procDic.Add("pr_pub_wxsf_gift_certificate_query", text);

        }

        /// <summary>
        /// Set once, when the class's static fields are initialized, from the local clock in
        /// 24-hour yyyy-MM-dd HH:mm:ss form, and it does not change on later reads.
        /// </summary>
        public static string builDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// Process-wide flag that starts as true; as a static field, a change made by any caller is
        /// seen by all others.
        /// </summary>
        public static bool NeedReExec = true;

        /// <summary>
        /// One batch of create-if-missing DDL. Each CREATE TABLE is guarded by a sysobjects lookup
        /// on the name with type 'U', and each index by a sysindexes lookup on the index name, so
        /// running the script again skips whatever exists. An existing table is never altered, so a
        /// column added to a definition here does not reach a database where that table already
        /// exists. The primary key on giftcert_no enforces the uniqueness that the duplicate check
        /// in pr_Pub_GiftCertAdd tests for. The card_id and gift_type indexes serve the per-card
        /// and per-type lookups in the procedures.
        /// </summary>
        public static string CreateTbSql = @"
--礼券类别
if not exists(select 1 from sysobjects where name='t_pub_gift_class' and type='U')
 CREATE TABLE t_pub_gift_class(
	[gift_class_id] [varchar](4) NOT NULL,
	[gift_class_name] [varchar](20) NOT NULL,
	[memo] [varchar](50) NULL,
	primary key(gift_class_id)
) ;
--礼券类型
if not exists(select 1 from sysobjects where name='t_pub_gift_type' and type='U')
  CREATE TABLE t_pub_gift_type(
	[gift_type_id] [varchar](4) NOT NULL,
	[gift_type_name] [varchar](20) NULL,
	[type_flag] [char](1) NULL,
	[gift_range] [varchar](255) NULL,
	[Gift_cond] [char](1) NULL,
	[Gift_sum] [numeric](16, 2) NULL,
    [not_giftflag] [varchar](1) NOT NULL  default('0'),
	[not_promotion_item] [varchar](1) NULL,
	[gift_class_id] [varchar](4) NULL,
	[gift_type] [char](1) NOT NULL default('0'),
	[iorgi_flag] [char](1) NULL,
	[double_use] [char](1) NULL,
	[not_spec_item] [varchar](1) NULL,
	[vipsale_ispv] [char](1) NULL,
	[keep_send_lqorgift] [char](1) NOT NULL  default('0'),
	[everyday_usernum] [int] NULL,
    PRIMARY KEY (gift_type_id)
) ;
if not exists(select 1 from sysobjects where name='t_pub_gift_type_branch' and type='U')
  CREATE TABLE t_pub_gift_type_branch(
	[gift_type_id] [varchar](4) NOT NULL,
	[use_branch] [varchar](6) NOT NULL,
PRIMARY KEY ([gift_type_id],[use_branch])
);
if not exists(select 1 from sysobjects where name='t_pub_gift_type_extitem' and type='U')
  CREATE TABLE t_pub_gift_type_extitem(
	[gift_type_id] [varchar](4) NOT NULL,
	[item_no] [varchar](20) NOT NULL,
PRIMARY KEY ([gift_type_id],[item_no])
);
if not exists(select 1 from sysobjects where name='t_pub_gift_type_cnotgift' and type='U')
  CREATE TABLE t_pub_gift_type_cnotgift(
	[gift_type_id] [varchar](4) NOT NULL,
	[gift_type_no] [varchar](4) NOT NULL,
   PRIMARY KEY ([gift_type_id],[gift_type_no])
);
if not exists(select 1 from sysobjects where name='t_pub_gift_certificate' and type='U')
  CREATE TABLE t_pub_gift_certificate(
	[giftcert_no] [char](20) NOT NULL,
	[gift_type] [char](4) NULL,
	[gift_money] [numeric](18, 2) NULL,
	[oper_id] [char](6) NULL,
	[oper_date] [datetime] NULL,
	[status] [char](1) NULL,
	[begin_date] [datetime] NULL,
	[end_date] [datetime] NULL,
    [send_branch] [char](6) NULL,
	[flow_no] [varchar](30) NULL,
	[pay_oper] [char](6) NULL,
	[pay_date] [datetime] NULL,
	[pay_branch] [char](6) NULL,
	[card_id] [varchar](20) NULL,
    [vmplan_no] [varchar](20) NULL,
    [sale_flow_no] [varchar](30) NULL,
    [bag_no] [varchar](20) NULL,
    [Savelist_flowno] [varchar](20) NULL,
	[memo] [varchar](255) NULL,
	[memo1] [varchar](255) NULL,
	primary key (giftcert_no)
);
if not exists(select 1 from sysindexes where [name]='t_pub_gift_card_id_index')
   CREATE NONCLUSTERED INDEX [t_pub_gift_card_id_index] ON [dbo].[t_pub_gift_certificate] ([card_id]);
if not exists(select 1 from sysindexes where [name]='t_pub_gift_type_index')
   CREATE NONCLUSTERED INDEX [t_pub_gift_type_index] ON [dbo].[t_pub_gift_certificate] ([gift_type]);
--列设置表
if not exists(select 1 from sysobjects where name='t_pub_sys_columns' and type='U')
   CREATE TABLE [dbo].t_pub_sys_columns(
	[frm_id] [varchar](100) NOT NULL,
	[table_id] [smallint] NOT NULL,
	[oper_id] [char](6) NOT NULL,
	[frm_name] [varchar](100) NULL,
	[oper_date] [datetime] NULL,
	[page_size] [int] NULL,
	[def_page_size] [int] NULL,
	[col_id] [varchar](1000) NULL,
	[col_order] [varchar](200) NULL,
	[col_name] [varchar](1500) NULL,
	[col_flag] [varchar](200) NULL,
	[col_format] [varchar](200) NULL,
	[col_defname] [varchar](1500) NULL,
	[col_width] [varchar](1000) NULL,
	[col_defwidth] [varchar](1000) NULL,
	[col_visible] [varchar](200) NULL,
	[col_defvisible] [varchar](200) NULL,
	[col_print] [varchar](200) NULL,
	primary key([frm_id],[table_id],[oper_id])
) ;

if not exists(select 1 from sysobjects where name='t_pub_gift_branch' and type='U')
CREATE TABLE t_pub_gift_branch(
	[flow_id] [decimal](16, 0) IDENTITY(1,1) NOT NULL,
	[Gift_no] [varchar](20) NOT NULL,
	[Gift_flow] [varchar](20) NOT NULL,
	[Gift_branch] [varchar](6) NOT NULL,
	[Use_branch] [varchar](6) NOT NULL,
	primary key([flow_id])
);
";

        /// <summary>
        /// Starts as an empty string; InitProcList does not fill it, and procedure scripts go to
        /// procDic instead.
        /// </summary>
        public static string CreateProcSql = "";
        /// <summary>
        /// Also starts as an empty string; no SQL in this class is assigned to it.
        /// </summary>
        public static string upgradeSQL = "";

        /// <summary>
        /// Maps each procedure name to its full CREATE PROC script. Each value holds exactly one
        /// CREATE statement, so each can be sent as its own command, which fits SQL Server's rule
        /// that CREATE PROC must start a batch. The instance is created once with the class and is
        /// only emptied and refilled by InitProcList, so references held by callers see the refill.
        /// </summary>
        public static Dictionary<string, string> procDic = new Dictionary<string, string>();
    }
}
