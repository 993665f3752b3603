/*
 * Maps a short text ID such as "#0002" to a fixed Chinese message, label or composite format
 * template for the point-of-sale front end. A single static method holds one large string switch.
 * There are no fields, no caching and no state shared between calls, so callers may look up texts
 * in any order and from any layer. Callers either show the returned text directly or pass it
 * through string.Format when it contains numbered placeholders such as {0}. An ID that matches no
 * case comes back unchanged, so a mistyped key shows up on screen as the raw key instead of
 * failing.
 */
namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// Static, so any layer can look up a message without creating or passing an instance. The
    /// class holds only this method and every text is a literal, so the wording cannot be switched
    /// at run time from here.
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// Compares txtId against the case labels by exact, case-sensitive ordinal equality.
        /// Example: "#0002" yields the initialization-failure text, while "#0999", " #0002" with a
        /// leading space, or "#2" match nothing and are returned exactly as given. A null txtId
        /// also matches no label, because every label is a non-null constant, so null is returned
        /// rather than an exception being thrown.
        /// </summary>
        public static string GetString(string txtId)
        {
            // The key itself is the fallback result. The switch has no default branch, so any ID
            // that is not listed leaves this value in place and the caller receives its own
            // argument back.
            string strRet = txtId;

            // Each case only assigns and breaks, and no case falls through to another. C# rejects
            // two identical labels, so every key maps to exactly one text. The textual order of
            // the cases has no effect on which one matches, which is why out-of-sequence keys such
            // as "#0601" or "#0201" work wherever they sit.
            switch (txtId)
            {
                // This key, like "#0497", "#0498" and "#0499" further down, yields an empty string
                // rather than echoing the ID. A caller that shows the result therefore displays
                // nothing for these keys, whereas an unlisted ID would display the key itself.
                case "#0001":
                    strRet = "";
                    break;

                // Entries from here to "#0010" are short authorization titles and price or
                // discount notices. The titles have no placeholders and can be shown without
                // string.Format.
                case "#0002":
                    strRet = "初始化失败";
                    break;

                case "#0003":
                    strRet = "单品折扣授权";
                    break;

                case "#0004":
                    strRet = "整单折扣授权";
                    break;

                // {0} receives the item identifier. Any text with placeholders must go through
                // string.Format with at least one argument more than its highest index, or
                // string.Format throws FormatException. Shown unformatted, the literal braces
                // appear on screen.
                case "#0005":
                    strRet = "商品[{0}]不能改价!";
                    break;

                case "#0006":
                    strRet = "单品改价授权";
                    break;

                // Takes three arguments in order: {0} the item, {1} the member special-price sales
                // limit, {2} the quantity this bill may still get at that price. Example:
                // string.Format(text, "A01", 5, 2) fills them left to right. The embedded \r\n
                // splits a headline from an explanation line in dialogs that honour line breaks.
                case "#0007":
                    strRet = "当前商品特价超过会员特价限售数量！\r\n说明:商品[{0}]会员特价限制销售数量为{1},本单享受特价数量最多为{2}";
                    break;

                case "#0008":
                    strRet = "当前商品超过特价限购数量！\r\n说明:商品[{0}]每单特价限售数量为{1}。";
                    break;

                // "#0008" and "#0009" share a headline but differ in scope and arguments. "#0008"
                // takes the per-bill limit in {1}. "#0009" takes the store-wide limit in {1} and
                // the remaining quantity in {2}. Swapping the keys without changing the argument
                // list shifts values or raises FormatException.
                case "#0009":
                    strRet = "当前商品超过特价限购数量！\r\n说明:商品[{0}]全场特价限售数量为{1},剩余数量为{2}";
                    break;

                case "#0010":
                    strRet = "整单改价授权";
                    break;

                // {0} receives a count of typed characters. A plain integer formats without any
                // specifier.
                case "#0011":
                    strRet = "已键入{0}字符.";
                    break;

                case "#0012":
                    strRet = "功能键[{0}]未定义！";
                    break;

                case "#0013":
                    strRet = "请联系系统管理员！并请截屏！";
                    break;

                case "#0014":
                    strRet = "当前交易的柜台号与商品的柜组号不符!";
                    break;

                case "#0015":
                    strRet = "交易取消!重新开始交易!";
                    break;

                // Entries from here to "#0020" report stock shortfalls. "#0016" and "#0017" take
                // four arguments: item, component item, location and stock. "#0018" and "#0019"
                // take three. "#00191" adds the redemption quantity and "#0020" adds the quantity
                // already sold on this bill. Within each pair the wording differs between a
                // refusal and a warning. This method only supplies the wording and enforces none
                // of these stock checks.
                case "#0016":
                    strRet = "商品[{0}]的成分商品:[{1}]在[{2}]的库存为: {3},库存不足,不允许销售!";
                    break;

                case "#0017":
                    strRet = "请注意:商品[{0}]的成分商品:[{1}]在[{2}]的库存为:{3} ,库存不足本单销售!";
                    break;

                case "#0018":
                    strRet = "请注意:商品[{0}]在[{1}]的库存为:{2}, 已不足销售！";
                    break;

                case "#0019":
                    strRet = "商品[{0}]在{1}的库存为:{2},库存不足,不允许销售！";
                    break;

                // Some keys carry extra digits or suffixes beyond the four-digit pattern, such as
                // "#00191", "#00221", "#0025_01", "#0146_1", "#0353-01", "#011001" and
                // "#02020202". Matching uses the whole string, so "#0019" and "#00191" are
                // unrelated entries. A caller must spell the suffix exactly, including an
                // underscore versus a hyphen.
                case "#00191":
                    strRet = "商品[{0}]在{1}的库存为:{2},少于兑换数量:{3},不允许兑换！";
                    break;

                case "#0020":
                    strRet = "商品[{0}]在[{1}]的库存为:{2},本单已销售数量为:{3},库存不足,不允许销售！";
                    break;

                case "#0021":
                    strRet = "商品[{0}]不存在，请确认输入的货号是否正确！";
                    break;

                case "#0022":
                    strRet = "当前状态，此功能键无效!";
                    break;
                // The bracketed menu path in this text uses square brackets, not braces. It is
                // therefore inert if the text is passed through string.Format, and no escaping is
                // needed.
                case "#00221":
                    strRet = "离线状态下，要启用购物券付款，请在后台[购物券管理]->[券设置]中去除系统做券号管理的选中状态！";
                    break;

                case "#0023":
                    strRet = "自编码为{0}的商品数量太多，请选用其他方式输入!";
                    break;

                case "#0024":
                    strRet = "取消商品录入!";
                    break;

                case "#0025":
                    strRet = "读取商品信息失败!";
                    break;
                case "#0025_01":
                    strRet = "保存销售数据失败!";
                    break;

                case "#0026":
                    strRet = "电子秤条码输入有误,请重新输入!";
                    break;

                // The quotation marks inside this literal are full-width CJK characters, not C#
                // string delimiters, so they need no escaping. {0} is the weighed item.
                case "#0027":
                    strRet = "必须设置称重商品[{0}]的“计价方式”";
                    break;

                case "#0028":
                    strRet = "商品[{0}]已设定为不允许销售!";
                    break;

                // {0} is printed directly before the bracketed {1}, so two arguments are required.
                // The \r\n puts the price request on its own line.
                case "#0029":
                    strRet = "{0}[{1}]价格为0!\r\n请输入价格!";
                    break;

                case "#0030":
                    strRet = "价格:";
                    break;

                // {1:N2} applies the standard numeric format with two decimals and group
                // separators in the current culture. Under an English or invariant culture, 1234.5
                // becomes "1,234.50" and 3 becomes "3.00". N2 only applies to a formattable
                // numeric argument; a string argument is inserted as is.
                case "#0031":
                    strRet = "商品[{0}]价格不能低于最低限价:{1:N2}";
                    break;

                case "#0032":
                    strRet = "当前商品售价是零,是否允许销售?";
                    break;

                case "#0033":
                    strRet = "输入的商品[{0}]是淘汰商品，请重新输入!";
                    break;

                // "#0034" and "#00341" are alternative price-change prompts. "#00341" adds the
                // floor price as {2} and states that 0 means no floor. A caller switching to
                // "#00341" must supply that third argument.
                case "#0034":
                    strRet = "商品[{0}]改价，原售价为[{1}],请输入新的价格:";
                    break;

                case "#00341":
                    strRet = "商品[{0}]改价，原售价为[{1}],最低限价为[{2}]('0'表示没有最低限价),请输入新的价格:";
                    break;

                case "#0035":
                    strRet = "取消改价.";
                    break;

                case "#0036":
                    strRet = "修改价格失败!\r\n后台[零售管理]->[POS设置]->[销售设置]已经设置不允许销售售价为0的商品!";
                    break;

                case "#0037":
                    strRet = "请选择议价类型:\n1 改'单价'请选确定\u3000\n2 改'小计金额'请选取消!";
                    break;

                case "#0038":
                    strRet = "商品[{0}]价格不能低于最低商品限价.";
                    break;
                // "#0038" and "#00381" differ only in which limit is named, a floor price versus a
                // minimum discount price. Both take only {0}, the item.
                case "#00381":
                    strRet = "商品[{0}]价格不能低于最低折扣价.";
                    break;
                case "#0039":
                    strRet = "改价后，商品[{0}]价格低于进价！\n是否确定改价?";
                    break;

                case "#0040":
                    strRet = "您没有修改价格权限!";
                    break;

                case "#0041":
                    strRet = "您没有整单改价的权限!";
                    break;

                case "#0042":
                    strRet = "已有部分付款,不能再议价!";
                    break;

                case "#0043":
                    strRet = "整单金额为0，无须改价!";
                    break;

                case "#0044":
                    strRet = "此单商品均不允许议价!";
                    break;

                // "#0045" and "#0048" put the original amount in {2], while "#0046" and "#0049"
                // use {0} for otherwise matching wording. For "#0045", string.Format(text, 120.5m)
                // throws FormatException because index 2 has no argument. string.Format(text, a,
                // b, 120.5m) shows 120.5 and ignores a and b. The {0} variants take the amount as
                // their only argument.
                case "#0045":
                    strRet = "整单优惠改金额,原金额为:{2},请输入折让金额!";
                    break;

                case "#0046":
                    strRet = "整单优惠改金额,原金额为:{0},请输入折让金额!";
                    break;

                case "#0047":
                    strRet = "金额:";
                    break;

                case "#0048":
                    strRet = "整单优惠改金额,原金额为:{2},请输入金额!";
                    break;

                case "#0049":
                    strRet = "整单优惠改金额,原金额为:{0},请输入金额!";
                    break;

                case "#0050":
                    strRet = "取消整单议价!";
                    break;

                // "#0051" and "#0061" return identical text, as do several other pairs further
                // down, for example "#0212" and "#0213", "#0151" and "#0281", and "#0262" and
                // "#0306". Editing one entry leaves its twin unchanged, so wording can diverge
                // between screens that use different keys.
                case "#0051":
                    strRet = "收银员的折扣度不足,是否选择其他的收银员?";
                    break;

                case "#0052":
                    strRet = "整单议价金额不能低于{0}!";
                    break;

                case "#0053":
                    strRet = "当前无商品销售，操作取消!";
                    break;

                case "#0054":
                    strRet = "当前商品不能折扣!";
                    break;

                case "#0055":
                    strRet = "当前商品已是特价或已打过折!";
                    break;

                case "#0056":
                    strRet = "您没有单品折扣的权限!";
                    break;

                // The 1-99 range stated in "#0057", "#0060" and "#0066" is wording only; this
                // method validates no discount value. {0} in "#0057" receives the original price.
                case "#0057":
                    strRet = "单品折扣,原售价为{0},请输入折扣(1-99)!";
                    break;

                case "#0058":
                    strRet = "折扣值:";
                    break;

                case "#0059":
                    strRet = "取消折扣!";
                    break;

                case "#0060":
                    strRet = "折扣值输入错误!值应在1-99之间!";
                    break;

                case "#0061":
                    strRet = "收银员的折扣度不足,是否选择其他的收银员?";
                    break;

                case "#0062":
                    strRet = "折扣后，商品[{0}]价格低于进价！\n是否确定折扣?";
                    break;

                case "#0063":
                    strRet = "已有部分付款,不能再整单折扣!";
                    break;

                case "#0064":
                    strRet = "整单金额为0，无需折扣!";
                    break;

                case "#0065":
                    strRet = "您没有整单折扣的权限!";
                    break;

                case "#0066":
                    strRet = "整单折扣,请输入折扣(1-99)!";
                    break;

                // "#0067" and "#0068" are the two state notices for the checkout key, one
                // rejecting a repeated press and one announcing that payment begins. Neither takes
                // arguments.
                case "#0067":
                    strRet = "当前已是结算状态，结算键无效!";
                    break;

                case "#0068":
                    strRet = "结算-现在开始付款";
                    break;

                case "#0069":
                    strRet = "金额输入错误,请重新输入!";
                    break;

                // {0} is the payment method that was not found. The parentheses around it are
                // literal text.
                case "#0070":
                    strRet = "付款方式({0})不存在!";
                    break;

                case "#0071":
                    strRet = "退货状态下不允许按储值卡键！扫描商品后按结算键即可!";
                    break;

                // {0} is the maximum change allowed. With no format specifier, a decimal keeps its
                // own scale, so 50.00m shows "50.00" and 50m shows "50".
                case "#0072":
                    strRet = "找零金额不能超过{0},请重新输入付款金额!";
                    break;

                case "#0073":
                    strRet = "找零";
                    break;

                case "#0074":
                    strRet = "支票付款";
                    break;

                case "#0075":
                    strRet = "信用(银行)卡号付款";
                    break;

                case "#0076":
                    strRet = "购物券付款";
                    break;

                // Only braces are special to string.Format, so <{0}> renders the payment name
                // wrapped in literal angle brackets.
                case "#0077":
                    strRet = "取消<{0}>付款!";
                    break;

                case "#0078":
                    strRet = "支票号:";
                    break;

                case "#0079":
                    strRet = "卡号:";
                    break;

                case "#0080":
                    strRet = "券号:";
                    break;

                case "#0081":
                    strRet = "断网状态下,不能使用充值卡付款!";
                    break;

                case "#0082":
                    strRet = "编号为{0}的购物券已使用，请重新输入券号!";
                    break;

                case "#0083":
                    strRet = "当前商品没有优惠券特价!";
                    break;

                case "#0084":
                    strRet = "优惠券价为零，不能销售!";
                    break;

                case "#0085":
                    strRet = "优惠券数量输入";
                    break;

                case "#0086":
                    strRet = "数量:";
                    break;

                case "#0087":
                    strRet = "操作取消!";
                    break;

                // Takes three arguments: {0} the row number, {1} the item code and {2} the new
                // quantity.
                case "#0088":
                    strRet = "将第{0}行货号为{1}的商品数量修改为{2}。";
                    break;

                case "#0089":
                    strRet = "退货数量不能大于原单数据！";
                    break;

                // {0} receives the upper bound of the accepted quantity; the lower bound 0.01 is
                // fixed inside the literal.
                case "#0090":
                    strRet = "请正确输入数量值( 0.01 -{0}' )！";
                    break;

                case "#0091":
                    strRet = "当前商品为“电子秤商品”不能更改数量！";
                    break;
                // "#0091", "#00911", "#0097", "#02035", "#02036" and "#02037" each refuse a
                // quantity change for a different reason. The reasons are a scale item,
                // weight-based pricing, a gift, a giveaway, immediate printing and a used coupon.
                // A caller picks the key that matches the blocking condition; none takes
                // arguments.
                case "#00911":
                    strRet = "当前商品计价方式为“计重”不能更改数量！";
                    break;

                case "#0092":
                    strRet = "您没有减少数量权限！";
                    break;

                case "#0093":
                    strRet = "当前系统设置为非称重商品禁止数量输入小数！";
                    break;

                // "#0094" and "#02018" announce a switch to offline selling after a save or read
                // failure, and "#0095" after a network loss. The texts only inform; nothing here
                // changes any mode.
                case "#0094":
                    strRet = "保存销售数据失败!系统将自动转为断网销售状态!!!";
                    break;

                case "#0095":
                    strRet = "请注意!!!\r\n网络断开,转为断网销售!!!";
                    break;

                case "#0096":
                    strRet = "销售数据保存失败!请联系系统管理员!!!";
                    break;

                case "#0097":
                    strRet = "当前商品为赠品不能更改数量！";
                    break;

                case "#0098":
                    strRet = "现付金额输入错误!";
                    break;

                case "#0099":
                    strRet = "现付金额必须小于应付金额!";
                    break;

                // Entries from here to "#0125" cover stored-value card payment. "#0115" takes the
                // card status. "#0117" takes the balance and the reserved floor amount. "#0118"
                // and "#0119" take a daily or monthly limit plus the amount already spent in that
                // period.
                case "#0100":
                    strRet = "充值卡付款";
                    break;

                case "#0101":
                    strRet = "请输入付款金额和卡号!";
                    break;

                case "#0102":
                    strRet = "取消当前充值卡付款";
                    break;

                case "#0103":
                    strRet = "请确认付款信息!";
                    break;

                case "#0104":
                    strRet = "当前充值卡退货";
                    break;

                case "#0105":
                    strRet = "未设置远程数据库连接参数!";
                    break;

                case "#0106":
                    strRet = "连接远程数据库失败!";
                    break;

                case "#0107":
                    strRet = "付款金额输入错误!";
                    break;

                case "#0108":
                    strRet = "请输入付款金额!";
                    break;

                case "#0109":
                    strRet = "付款金额不允许大于{0},请重新输入!";
                    break;

                case "#0110":
                    strRet = "请先输入卡号!";
                    break;
                // "#011001" to "#011003" are six-digit keys for other missing lookup fields
                // alongside "#0110". They are distinct keys, not a range, so "#01100" matches
                // nothing and is echoed back.
                case "#011001":
                    strRet = "请先输入会员名称!";
                    break;
                case "#011002":
                    strRet = "请先输入电话号码!";
                    break;
                case "#011003":
                    strRet = "请先输入身份证号!";
                    break;

                case "#0111":
                    strRet = "断网状态，操作取消!";
                    break;

                case "#0112":
                    strRet = "充值卡不存在或者有效期不对!";
                    break;

                case "#0113":
                    strRet = "当前卡不是充值卡，请插入充值卡!";
                    break;

                case "#0114":
                    strRet = "已达到限制的消费次数,不能再消费!";
                    break;

                case "#0115":
                    strRet = "当前充值卡处于{0}状态，不能使用!";
                    break;

                case "#0116":
                    strRet = "当前充值卡密码不正确,请重新输入卡密码!";
                    break;

                // Several texts end with \n, for example "#0121", "#0164", "#0167", "#0176" and
                // "#0264". If a caller appends error detail to one of these, the detail starts on
                // the next line.
                case "#0117":
                    strRet = "当前充值卡余额为{0},不足消费！\r\n注: 充值卡留底金额为{1}";
                    break;

                case "#0118":
                    strRet = "当前充值卡每日消费限额{0}元,今日已消费{1}元!";
                    break;

                case "#0119":
                    strRet = "当前充值卡每月消费限额{0}元,本月已消费{1}元!";
                    break;

                case "#0120":
                    strRet = "扣减充值卡金额失败!";
                    break;

                case "#0121":
                    strRet = "取商品数量时遇到错误，请重试！\n";
                    break;

                case "#0122":
                    strRet = "返回充值卡金额失败!";
                    break;

                case "#0123":
                    strRet = "正在连接总部数据库......";
                    break;

                case "#0124":
                    strRet = "充值卡类型不确定!";
                    break;

                case "#0125":
                    strRet = "系统中不支持当前的充值卡类型!";
                    break;

                // Returns and cancellations run from here through "#0160". Among them, "#0136",
                // "#0137", "#0142" to "#0144", "#0146", "#0146_1", "#0148", "#0149" and "#0158"
                // take arguments such as counts, receipt numbers, row numbers and original
                // quantities.
                case "#0126":
                    strRet = "当前状态，退货键无效!";
                    break;

                case "#0127":
                    strRet = "当前已有商品销售，不能退货.";
                    break;

                case "#0128":
                    strRet = "您没有退货操作权限!";
                    break;

                case "#0129":
                    strRet = "退货授权";
                    break;

                case "#0130":
                    strRet = "请问是否按单退货?";
                    break;

                case "#0131":
                    strRet = "单笔取消授权";
                    break;

                case "#0132":
                    strRet = "放弃单笔取消！";
                    break;

                case "#0133":
                    strRet = "是否进入商品取消状态？\n不进入则删除最后一笔商品！\n请确认。";
                    break;

                case "#0134":
                    strRet = "进入商品取消状态……";
                    break;

                case "#0135":
                    strRet = "当前商品为条件组合促销，不能删除！";
                    break;

                case "#0136":
                    strRet = "删除商品{0}个商品！";
                    break;

                case "#0137":
                    strRet = "取消一笔付款，待付金额:{0}！";
                    break;

                case "#0138":
                    strRet = "放弃整单取消！当前交易继续进行！";
                    break;

                case "#0139":
                    strRet = "整单取消授权";
                    break;

                case "#0140":
                    strRet = "整单取消:";
                    break;

                case "#0141":
                    strRet = "请输入正确的退货单号!";
                    break;

                case "#0142":
                    strRet = "销售单[{0}]不存在!";
                    break;

                case "#0143":
                    strRet = "销售单[{0}]不存在充值付款!\r\n不能使用充值卡退款!";
                    break;

                case "#0144":
                    strRet = "销售单[{0}]已有过退货,不允许再次退货!";
                    break;

                case "#0145":
                    strRet = "数量必须大于等于0.00!";
                    break;

                // {0} is the row number and {1} the original sold quantity. "#0146_1" keeps the
                // same argument order with a more generic limit phrase, so either key works at a
                // call site with unchanged arguments.
                case "#0146":
                    strRet = "第{0}行商品退货数量错误!\r\n退货数量不能大于原单销售数量{1}!";
                    break;
                case "#0146_1":
                    strRet = "第{0}行商品退货数量错误!\r\n退货数量不能大于数量{1}!";
                    break;

                case "#0147":
                    strRet = "请输入正确的退货数量(数字)!";
                    break;

                case "#0148":
                    strRet = "退货数量不能大于原单销售数量{0}!";
                    break;

                case "#0149":
                    strRet = "未读取到销售单[{0}]的商品数据!";
                    break;

                case "#0150":
                    strRet = "现在开始退货...";
                    break;

                // "#0151" to "#0157" are column headings without placeholders. "#0151" and "#0152"
                // return the same text as "#0281" and "#0284".
                case "#0151":
                    strRet = "货号";
                    break;

                case "#0152":
                    strRet = "品名";
                    break;

                case "#0153":
                    strRet = "售价";
                    break;

                case "#0154":
                    strRet = "退货数量";
                    break;

                case "#0155":
                    strRet = "小计金额";
                    break;

                case "#0156":
                    strRet = "退货";
                    break;

                case "#0157":
                    strRet = "行号";
                    break;

                case "#0158":
                    strRet = "第{0}行商品退货数量错误!\r\n退货数量不允许小于0.00";
                    break;

                case "#0159":
                    strRet = "按单退货开始...";
                    break;

                case "#0160":
                    strRet = "整单取消完毕，继续开始新交易。";
                    break;

                case "#0161":
                    strRet = "已有商品销售不允许切换柜台！";
                    break;

                // Entries from here to "#0172" cover counter and sales-clerk entry. The counter
                // number shown in "#0168" is part of the literal, not a placeholder, so it follows
                // no configured value.
                case "#0162":
                    strRet = "请输入柜台号！";
                    break;

                case "#0163":
                    strRet = "柜台号{0}不存在！";
                    break;

                case "#0164":
                    strRet = "检查柜台号时遇到错误:\n";
                    break;

                case "#0165":
                    strRet = "请输入营业员编号！";
                    break;

                case "#0166":
                    strRet = "营业员{0}不存在！";
                    break;

                case "#0167":
                    strRet = "检查营业员信息时遇到错误:\n";
                    break;

                case "#0168":
                    strRet = "请注意:柜台号设为默认的[9999]";
                    break;

                case "#0169":
                    strRet = "输入柜号被取消！";
                    break;

                case "#0170":
                    strRet = "当前柜台{0}";
                    break;

                case "#0171":
                    strRet = "输入营业员被取消！";
                    break;

                case "#0172":
                    strRet = "当前营业员:";
                    break;

                case "#0173":
                    strRet = "放弃开钱箱！";
                    break;

                case "#0174":
                    strRet = "开钱箱授权";
                    break;

                case "#0175":
                    strRet = "现在在开钱箱...";
                    break;

                case "#0176":
                    strRet = "挂单失败:\n";
                    break;

                // Entries from here to "#0182" cover held bills. "#0177" takes the hold sequence
                // number. "#0182" takes four arguments: the clerk and counter saved with the held
                // ticket in {0} and {1}, then the current clerk and counter in {2} and {3}.
                case "#0177":
                    strRet = "第{0}笔挂单，开始交易。";
                    break;

                case "#0179":
                    strRet = "是否确定删除所选挂单信息？";
                    break;

                case "#0180":
                    strRet = "无商品挂过单或数据损坏！";
                    break;

                case "#0181":
                    strRet = "调出挂单成功！";
                    break;

                case "#0182":
                    strRet = "挂单小票的营业员是[{0}]，柜台号是[{1}]，\n当前营业员是[{2}]，柜台号是[{3}]，\n请确认是否用当前营业员和柜台号替换？";
                    break;

                case "#0183":
                    strRet = "当前已有商品销售，查询交易查询键无效!";
                    break;

                case "#0184":
                    strRet = "当前已交易查询键状态,按“结算”键返回销售!";
                    break;

                case "#0185":
                    strRet = "您没有交易查询的操作权限!";
                    break;
                // "#01851" is a five-digit sibling of "#0185" and returns the same text as
                // "#0568". Likewise "#0186" and "#0569" return the same title.
                case "#01851":
                    strRet = "您没有收银对账的操作权限!";
                    break;
                case "#0186":
                    strRet = "查询交易授权";
                    break;

                case "#0187":
                    strRet = "已无上一张销售单!";
                    break;

                case "#0188":
                    strRet = "已无下一张销售单!";
                    break;

                case "#0189":
                    strRet = "交易查询读取小票数据失败!";
                    break;

                case "#0190":
                    strRet = "输入的商品不属于[{0}]销售单，请重新输入!";
                    break;

                case "#0191":
                    strRet = "商品是否按会员价(折扣)退货";
                    break;

                // {0} is a transaction number and {1} its time. A DateTime passed without a
                // specifier is formatted with the current culture's general pattern.
                case "#0192":
                    strRet = "交易号:{0},交易时间:{1}，按任意键继续.";
                    break;

                case "#0193":
                    strRet = "开始新的交易...";
                    break;

                case "#0194":
                    strRet = "恢复上次销售信息!";
                    break;

                case "#0195":
                    strRet = "退出商品取消状态！";
                    break;

                case "#0196":
                    strRet = "货号[{0}]的商品不存在，退出取消模式！";
                    break;
                // Both "#0196" and "#01961" take the item code in {0}. "#01961" drops the clause
                // about leaving cancel mode.
                case "#01961":
                    strRet = "货号[{0}]的商品不存在！";
                    break;

                case "#0197":
                    strRet = "不存在要取消的商品！";
                    break;

                case "#0198":
                    strRet = "成功取消商品{0}个。";
                    break;

                case "#0199":
                    strRet = "原单是会员卡付款，不能再使用会员卡！";
                    break;
                // "#0199" and "#01991" to "#01999", then "#0200" to "#02010", cover member cards.
                // Here the keys switch between four and five digits ("#01991" follows "#0199"), so
                // numeric order and string order differ; the switch depends on neither.
                case "#01991":
                    strRet = "已有业务发生，不能再使用会员卡！";
                    break;
                case "#01992":
                    strRet = "已部分付款，不能再使用会员卡！";
                    break;
                case "#01993":
                    strRet = "是否取消当前会员的交易？";
                    break;

                // "#01994" and "#02034" phrase a yes/no choice in which yes means a magnetic or
                // barcode card and no means an IC card. The button meaning lives only in the
                // wording, so the dialog shown must keep that yes/no meaning.
                case "#01994":
                    strRet = "请选择会员卡类型。\n是:磁卡或条码卡；\n否:IC卡。";
                    break;

                case "#01995":
                    strRet = "请确认将会员卡插入到读卡器内！";
                    break;

                case "#01996":
                    strRet = "未输入有效会员卡号。";
                    break;

                case "#01997":
                    strRet = "已达到限制的消费次数,不能再消费！";
                    break;

                case "#01998":
                    strRet = "折扣率不能大于1.00！";
                    break;

                case "#01999":
                    strRet = "此卡是无效卡， 不能用作消费！";
                    break;

                case "#0200":
                    strRet = "此卡是挂失卡， 不能用作消费！";
                    break;

                case "#02001":
                    strRet = "此卡状态不正常，不能用作消费！";
                    break;

                case "#02002":
                    strRet = "无姓名";
                    break;

                case "#02003":
                    strRet = " 类型:";
                    break;

                // Takes four arguments: card number, name, points, and {3}, which is appended
                // straight after the points with no separator. "#02002" and "#02003" return
                // fragments rather than sentences, and "#02003" begins with a space.
                case "#02004":
                    strRet = "会员卡号{0} 姓名[{1}] 积分:{2}{3}";
                    break;

                case "#02005":
                    strRet = "享受会员价特价优惠。";
                    break;

                case "#02006":
                    strRet = "享受会员特价优惠！";
                    break;

                case "#02007":
                    strRet = "享受会员折扣优惠！折扣:{0}";
                    break;

                // "#02008", "#02009" and "#02010" end in \n, so concatenating them one after
                // another puts each on its own line.
                case "#02008":
                    strRet = "会员[{0}]享受优惠:{1}\n";
                    break;

                case "#02009":
                    strRet = "会员[{0}]折扣优惠。\n";
                    break;

                case "#02010":
                    strRet = "会员卡和储值卡不可以同时使用！\n";
                    break;

                case "#02011":
                    strRet = "购物券券号[{0}],金额:{1}";
                    break;

                // "#02011" to "#02014" describe single payment lines. "#02011" takes a voucher
                // number and an amount; the three currency entries take only the amount.
                case "#02012":
                    strRet = "人民币付款,金额:{0}";
                    break;

                case "#02013":
                    strRet = "港币付款,金额:{0}";
                    break;

                case "#02014":
                    strRet = "美元付款,金额:{0}";
                    break;

                case "#02015":
                    strRet = "商品{0}没有合同，不能销售！";
                    break;

                case "#02016":
                    strRet = "断网销售授权";
                    break;

                case "#02017":
                    strRet = "您没有断网销售操作权限!";
                    break;

                case "#02018":
                    strRet = "读取商品信息失败!系统将自动转为断网销售状态!!!";
                    break;

                case "#02019":
                    strRet = "所选删除项不存在表中!";
                    break;

                // In "#02020" to "#02022", {0} names a kind of user-defined entry. "#02022" uses
                // {0} twice, and string.Format repeats the single argument in both places, so
                // string.Format(text, x) is enough.
                case "#02020":
                    strRet = "标准{0}不可以删除!";
                    break;

                case "#02021":
                    strRet = "删除用户自定义{0}成功!";
                    break;

                case "#02022":
                    strRet = "删除用户自定义{0}失败，网络不通或该{0}不存在!";
                    break;

                case "#02023":
                    strRet = "当前不是联网状态，不能进行删除操作!";
                    break;

                case "#02024":
                    strRet = "你没有前台设置的权限";
                    break;

                case "#02025":
                    strRet = "你还有挂单没有处理，请处理完后再退出程序!";
                    break;

                case "#02026":
                    strRet = "开始付款!";
                    break;

                case "#02027":
                    strRet = "助记码为{0}的商品数量太多，请选择其他方式输入!";
                    break;

                case "#02028":
                    strRet = "当前商品的新售价为{0}";
                    break;

                // {0} in "#02029" and "#02030" is inserted before a literal % sign. Passing 85
                // shows "85%", and passing 0.85 shows "0.85%", because no P specifier is used.
                case "#02029":
                    strRet = "当前商品按{0}%的原价销售";
                    break;

                case "#02030":
                    strRet = "整单商品按{0}%的原价销售";
                    break;

                case "#02031":
                    strRet = "充值金额输入错误!";
                    break;

                case "#02032":
                    strRet = "充值金额不能为0!";
                    break;

                case "#02033":
                    strRet = "付款金额不允许小于充值金额,请重新输入!";
                    break;

                case "#02034":
                    strRet = "请选择储值卡类型。\n是:磁卡或条码卡；\n否:IC卡。";
                    break;

                case "#02035":
                    strRet = "赠送商品不允许更改数量！";
                    break;

                case "#02036":
                    strRet = "选择即时打印时不允许更改数量！";
                    break;

                case "#02037":
                    strRet = "已使用了优惠券的商品不允许更改数量！";
                    break;

                case "#02038":
                    strRet = "当前状态，换货键无效！";
                    break;

                case "#02039":
                    strRet = "当前已有商品销售，不能换货！";
                    break;

                case "#02040":
                    strRet = "换货";
                    break;

                case "#02041":
                    strRet = "您没有换货操作权限！";
                    break;

                case "#02042":
                    strRet = "换货授权";
                    break;
                case "#02043":
                    strRet = "不支持退货改价，请开启此功能";
                    break;
                case "#02044":
                    strRet = "赠品不允许改价！";
                    break;
                // {0} is the server database version found and {1} the suggested minimum. The text
                // ends in a yes/no question, so the caller's dialog decides whether to continue.
                case "#0201":
                    strRet = "后台数据库版本为:{0}\n建议升级到{1}以后的版本。\n继续使用可能导致严重数据错误, 是否继续？";
                    break;

                case "#0202":
                    strRet = "本机IP:{0}尚未在后台指定当前收银机的POS机号！\n   请与管理员联系。\n在“零售管理->POS登记”中增加POS机。\n\n您也可以联系后台管理员在POS设置中勾选[POS机自动登记]选项，前台登录时即可自动登记！";
                    break;
                // "#0202" and "#02020202" both take the local IP address in {0}. The wording of
                // "#02020202" reports that automatic registration could not finish and omits the
                // hint about enabling it. Because the eight-digit key is matched whole, it cannot
                // collide with "#0202".
                case "#02020202":
                    strRet = "无法完成POS机自动登记，需要手动登记（A1、A2等..）\n\n本机IP:{0}尚未在后台指定当前收银机的POS机号！\n   请与管理员联系。\n在“零售管理->POS登记”中增加POS机。";
                    break;

                // {0} is a file path inserted into a multi-line instruction. The section and key
                // names that follow are literal text and do not reflect the file's actual content.
                case "#0203":
                    strRet = "本机IP地址无效，请手工在文件\n{0}的[pos]小节中编辑cashno=xx这一行，\nxx为你准备赋值的收银台号，不要使用99。";
                    break;

                case "#0204":
                    strRet = "机号为{0}的收银机异常退出或重复登录，请确认是否继续？";
                    break;

                case "#0205":
                    strRet = "当前分部类型为POS分部，\n请先在“设置--收银操作选项设置”中设置前台的出货仓库！";
                    break;

                case "#0206":
                    strRet = "班次信息设置不正确！";
                    break;

                case "#0207":
                    strRet = "当前系统日期可能有错误:\n上次使用时间为:{0} 当前时间为:{1}\n请调整本机时间后再继续！\n是否继续？";
                    break;

                case "#0208":
                    strRet = "不能进入，请与软件供应商联系！";
                    break;

                case "#0209":
                    strRet = "系统库结构与初始化数据不完整，请确定是否“以管理员身份运行”本系统。";
                    break;

                // Takes three arguments: the server's chain type, the client's chain type, and the
                // type whose client should be installed. "#0211" to "#0214" return short
                // organization-type names, and "#0212" and "#0213" are identical.
                case "#0210":
                    strRet = "客户端连锁属性与服务器不一致！\n服务器是[{0}]，客户端是[{1}]。\n请安装[{2}]的客户端！";
                    break;

                case "#0211":
                    strRet = "分店";
                    break;

                case "#0212":
                    strRet = "总部/单店";
                    break;

                case "#0213":
                    strRet = "总部/单店";
                    break;

                case "#0214":
                    strRet = "连锁分部";
                    break;

                case "#0215":
                    strRet = "机构编码:“{0}”格式不正确，请重新安装POS程序！";
                    break;

                // {0} is a system name and {1} the user-count limit that was exceeded.
                case "#0216":
                    strRet = "您使用的[{0}]系统超过了用户数限制:{1}!";
                    break;

                case "#0217":
                    strRet = "服务器地址不允许使用“.”，请输入完整的服务器名称或服务IP地址！";
                    break;

                // "#0218" and "#0219" are change labels ending in a colon with no placeholder, so
                // any amount goes after the label rather than into it.
                case "#0218":
                    strRet = "找零:";
                    break;

                case "#0219":
                    strRet = "折合人民币找零:";
                    break;

                case "#0220":
                    strRet = "POS.net程序已经有更新，建议下载最新安装包进行升级！\n是否继续？";
                    break;

                case "#0221":
                    strRet = "打印机打开失败!系统不支持端口为{0}的打印机!";
                    break;

                case "#0222":
                    strRet = "读取打印机<{0}>信息失败!";
                    break;

                case "#0223":
                    strRet = "打印机打开失败!端口{0}打不开!";
                    break;

                case "#0224":
                    strRet = "请注意: 未指定Windows驱动打印机名称!";
                    break;

                case "#0225":
                    strRet = "钱箱端口{0}打不开!";
                    break;

                case "#0226":
                    strRet = "整单取消收银员:";
                    break;

                case "#0227":
                    strRet = "金额:{0}  收银台号:{1}";
                    break;

                case "#0228":
                    strRet = "===挂单凭证===";
                    break;

                case "#0229":
                    strRet = "第{0}笔挂单 时间:{1}";
                    break;
                // "#02291" to "#02296" are five-digit keys that sit between "#0229" and "#0230".
                // They hold configuration and hold-permission messages, and "#02293" takes a
                // registry key path in {0}.
                case "#02291":
                    strRet = "输入不完整，请重新输入！";
                    break;
                case "#02292":
                    strRet = "初始化配置文件保存成功！";
                    break;
                case "#02293":
                    strRet = "注册表[{0}]不存在，请检查后台系统是否安装！";
                    break;
                case "#02294":
                    strRet = "Pos型分店机构编码不可以为空！";
                    break;
                case "#02295":
                    strRet = "你没有挂单权限！";
                    break;
                case "#02296":
                    strRet = "挂单授权";
                    break;
                // Entries from here to "#0250" cover printer, cash drawer and customer display
                // setup. "#0234", "#0242", "#0244" and "#0245" take a device name or port in {0},
                // as do "#0221" to "#0225" above.
                case "#0230":
                    strRet = "网络“连通”状态下才可以增加打印机!";
                    break;

                case "#0231":
                    strRet = "网络“连通”状态下才可以修改打印机参数!";
                    break;

                case "#0232":
                    strRet = "请选择打印机后，再做“修改”!";
                    break;

                case "#0233":
                    strRet = "请输入打印机名称后再保存!";
                    break;

                case "#0234":
                    strRet = "打印机<{0}>已存在，不能重复增加!";
                    break;

                case "#0235":
                    strRet = "串口打印机印必须指定端口波特率!";
                    break;

                case "#0236":
                    strRet = "保存失败!";
                    break;

                case "#0237":
                    strRet = "保存成功!";
                    break;

                case "#0238":
                    strRet = "网络“连通”状态下才可以增加客显!";
                    break;

                case "#0239":
                    strRet = "请选择客显后，再做“修改”!";
                    break;

                case "#0240":
                    strRet = "网络“连通”状态下才可以修改客显参数!";
                    break;

                case "#0241":
                    strRet = "请输入客显名称后再保存!";
                    break;

                case "#0242":
                    strRet = "客显<{0}>已存在，不能重复增加!";
                    break;

                case "#0243":
                    strRet = "请指定客显通迅波特率再保存!";
                    break;

                case "#0244":
                    strRet = "打开客显失败!端口{0}打不开!";
                    break;

                case "#0245":
                    strRet = "读取客显<{0}>信息失败!";
                    break;

                case "#0246":
                    strRet = "请先选择打印机名称型号再测试.";
                    break;

                case "#0247":
                    strRet = "请先选择打印端口再测试.";
                    break;

                case "#0248":
                    strRet = "请先选择钱箱端口再测试!";
                    break;

                case "#0249":
                    strRet = "请先选择客显名称型号再测试!";
                    break;

                case "#0250":
                    strRet = "请先选择客显端口再测试!";
                    break;

                case "#0251":
                    strRet = "前台管理";
                    break;

                case "#0252":
                    strRet = "当前系统时间:";
                    break;

                case "#0253":
                    strRet = "本机已经由收银员（{0}）锁定，如需解锁，输入该操作员密码。";
                    break;

                case "#0254":
                    strRet = "警告:你将进入系统[培训状态]，该状态将不记录销售数据！";
                    break;

                case "#0255":
                    strRet = "[培训状态]";
                    break;

                case "#0256":
                    strRet = "退出";
                    break;

                // The four-character cashier code stated here, like the three-attempt limit in
                // "#0260" and "#0261", is text only; this method checks no length or attempt
                // count.
                case "#0257":
                    strRet = "请正确输入4位收银员编码！";
                    break;

                case "#0258":
                    strRet = "此收银员已经登录,请重新输入收银员编号!";
                    break;

                case "#0259":
                    strRet = "编号无效，重输收银员编号！";
                    break;

                case "#0260":
                    strRet = "试图以非法口令登录3次以上，系统拒绝进入！";
                    break;

                case "#0261":
                    strRet = "试图以非法口令登录3次以上，系统将关闭！";
                    break;

                case "#0262":
                    strRet = "口令错误，重新输入口令！";
                    break;

                case "#0263":
                    strRet = "操作员[{0}]非当前门店收银员，不能登录！";
                    break;

                case "#0264":
                    strRet = "验证收银员信息出错:\n";
                    break;
                // "#0265" to "#0267" describe the shift number: nine characters, a date of
                // yesterday or today in the first eight, and a last character from 1 to 4. The
                // checks themselves are not made in this method.
                case "#0265":
                    strRet = "班次号的长度为9位，请重新输入！";
                    break;
                case "#02651":
                    strRet = "班次不能为空，请选择所需班次！";
                    break;

                case "#0266":
                    strRet = "班次号的前8位为日期且只能为昨天或今天，请重新输入！";
                    break;

                case "#0267":
                    strRet = "班次号的只能为[1-4]，请重新输入！";
                    break;

                case "#0268":
                    strRet = "本班收银结束，是否退出？";
                    break;

                // {0} is inserted into the yes option. The literal newlines and leading spaces lay
                // the two options out as an indented list.
                case "#0269":
                    strRet = "本班收银结束，是否退出？\n  <是>--[{0}] 退出系统\n  <否>--收银员换班重新登录";
                    break;

                case "#02691":
                    strRet = "系统进入屏保状态，请解锁！";
                    break;

                case "#0270":
                    strRet = "换班退出";
                    break;

                case "#0271":
                    strRet = "登录系统";
                    break;

                case "#0272":
                    strRet = "更新本地文件出错！";
                    break;

                case "#0273":
                    strRet = "您没有信息查询权限!";
                    break;
                // "#02731" to "#02735" pair permission-denied texts with feature titles for
                // information, stock and member queries.
                case "#02731":
                    strRet = "信息查询!";
                    break;
                case "#02732":
                    strRet = "您没有库存查询权限!";
                    break;
                case "#02733":
                    strRet = "库存查询!";
                    break;
                case "#02734":
                    strRet = "您没有会员查询权限!";
                    break;
                case "#02735":
                    strRet = "会员查询!";
                    break;
                // "#0274" to "#02744" are labels for a deposit payment view, and "#02744" returns
                // the same text as "#0047".
                case "#0274":
                    strRet = "订金支付";
                    break;
                case "#02741":
                    strRet = "单号:";
                    break;
                case "#02742":
                    strRet = "时间:";
                    break;
                case "#02743":
                    strRet = "仓库:";
                    break;
                case "#02744":
                    strRet = "金额:";
                    break;
                case "#0275":
                    strRet = "备注信息:";
                    break;

                case "#0276":
                    strRet = "工作状态:练习！";
                    break;

                case "#0277":
                    strRet = "收银机:";
                    break;

                case "#0278":
                    strRet = "收银员:";
                    break;

                case "#0279":
                    strRet = "营业员:";
                    break;

                case "#0280":
                    strRet = "柜台号:";
                    break;

                // Entries from here to "#0300" are receipt and screen labels, mostly ending in a
                // colon with no placeholder. Several repeat earlier entries ("#0281", "#0284",
                // "#0291", "#0300"), so receipt wording can change independently of dialog
                // wording.
                case "#0281":
                    strRet = "货号";
                    break;

                case "#0282":
                    strRet = "货号/品名";
                    break;

                case "#0283":
                    strRet = "货号/品名/单位";
                    break;

                case "#0284":
                    strRet = "品名";
                    break;

                case "#0285":
                    strRet = "单价";
                    break;

                case "#0286":
                    strRet = "数量";
                    break;

                case "#0287":
                    strRet = "小计";
                    break;

                case "#0288":
                    strRet = "原价:";
                    break;

                case "#0289":
                    strRet = "... 打印 ...";
                    break;

                case "#0290":
                    strRet = "打印完毕。";
                    break;

                case "#0291":
                    strRet = "数量:";
                    break;

                case "#0292":
                    strRet = "件数:";
                    break;

                case "#0293":
                    strRet = "折让金额:";
                    break;

                case "#0294":
                    strRet = "合计:";
                    break;

                case "#0295":
                    strRet = "原价金额:";
                    break;

                case "#0296":
                    strRet = "特价折让:";
                    break;

                case "#0297":
                    strRet = "退货款项:";
                    break;

                case "#0298":
                    strRet = "付款:";
                    break;

                case "#0299":
                    strRet = "充值卡余额:";
                    break;

                case "#0300":
                    strRet = "卡号:";
                    break;

                // "#0601" sits among the "#03xx" receipt labels. Its place in the switch has no
                // effect; only the key string matters.
                case "#0601":
                    strRet = "优惠金额:";
                    break;

                // "#0302" takes a cashier and a time. "#0303" takes a permission name in {0},
                // wrapped in literal angle brackets.
                case "#0301":
                    strRet = "开始进入系统";
                    break;

                case "#0302":
                    strRet = "收银员:{0} 时间:{1}";
                    break;

                case "#0303":
                    strRet = "当前收银员没有<{0}>权限，请输入授权。";
                    break;

                case "#0304":
                    strRet = "卡号位数不正确，请重新刷卡！";
                    break;

                case "#0305":
                    strRet = "不是有效的收银员！";
                    break;

                case "#0306":
                    strRet = "口令错误，重新输入口令！";
                    break;

                case "#0307":
                    strRet = "请输入收银员口令！";
                    break;

                case "#0308":
                    strRet = "授权人没有此权限！";
                    break;

                // "#03081" is a five-digit sibling of "#0308" for offline-selling authorization.
                // "#0309" appends error text in {0} after a newline.
                case "#03081":
                    strRet = "当前收银员无断网收银权限，断网状态时销售必须经过授权！";
                    break;

                case "#0309":
                    strRet = "检查授权人权限时遇到以下错误，请与管理员联系！\n{0}";
                    break;

                case "#0310":
                    strRet = "会员:";
                    break;
                // "#0311" and "#0312" place {0} on its own line between fixed text, so a
                // multi-line error message keeps its own breaks.
                case "#03101":
                    strRet = "会员姓名:";
                    break;
                case "#0311":
                    strRet = "处理流水号文件失败！\n向系统管理员联系解决问题。\n{0}";
                    break;

                case "#0312":
                    strRet = "警告:获得流水号失败！原因:\n{0}\n请向系统管理员联系解决问题。";
                    break;

                case "#0313":
                    strRet = "只能在正常销售状态下且无商品销售时，才退出收银状态！";
                    break;

                case "#0314":
                    strRet = "会员积分:";
                    break;

                case "#0315":
                    strRet = "本次积分:";
                    break;

                case "#0316":
                    strRet = "可用次数:";
                    break;

                case "#03161":
                    strRet = "有效日期:";
                    break;

                case "#0317":
                    strRet = "已经达到最大挂单数量限制，不能再挂单。";
                    break;

                case "#0318":
                    strRet = "断网状态下，不能修改设置。";
                    break;

                case "#0319":
                    strRet = "系统设置已经修改，请重新启动本系统！";
                    break;

                case "#0320":
                    strRet = "您没有POS设置的权限。";
                    break;

                // "#0321" to "#0342" return short operation names without placeholders. "#0321",
                // "#0322" and "#0340" repeat "#0156", "#0551" and "#02040", and "#0342" is the
                // label for an unknown value.
                case "#0321":
                    strRet = "退货";
                    break;

                case "#0322":
                    strRet = "赠送";
                    break;

                case "#0323":
                    strRet = "单笔折扣";
                    break;

                case "#0324":
                    strRet = "整单折扣";
                    break;

                case "#0325":
                    strRet = "现金收支";
                    break;

                case "#0326":
                    strRet = "整单取消";
                    break;

                case "#0327":
                    strRet = "收银对账";
                    break;

                case "#0328":
                    strRet = "挂单";
                    break;

                case "#0329":
                    strRet = "单笔取消";
                    break;

                case "#0330":
                    strRet = "交易议价";
                    break;

                case "#0331":
                    strRet = "交易查询";
                    break;

                case "#0332":
                    strRet = "开钱箱";
                    break;

                case "#0333":
                    strRet = "前台设置";
                    break;

                case "#0334":
                    strRet = "前台系统管理";
                    break;

                case "#0335":
                    strRet = "上传商品信息";
                    break;

                case "#0336":
                    strRet = "信息查询";
                    break;

                case "#0337":
                    strRet = "更改交易仓库";
                    break;

                case "#0338":
                    strRet = "补打印小票";
                    break;

                case "#0339":
                    strRet = "减少数量";
                    break;

                case "#0340":
                    strRet = "换货";
                    break;

                case "#0341":
                    strRet = "冲减积分";
                    break;

                case "#0342":
                    strRet = "未知";
                    break;

                // "#0343" takes the old and new bill totals. "#0345" and "#0346" each take a
                // single item or key name.
                case "#0343":
                    strRet = "整单销售金额由:{0} 改为:{1}";
                    break;

                case "#0344":
                    strRet = "返回销售状态！";
                    break;

                case "#0345":
                    strRet = "该商品[{0}]已经设置商品自定义快捷键！";
                    break;

                case "#0346":
                    strRet = "该快捷就[{0}]已被使用，请选择其他按键！";
                    break;

                case "#0347":
                    strRet = "数字按键不可使用，请选择其他按键！";
                    break;

                case "#0348":
                    strRet = "输入收银员编码位数不正确，请重新输入！";
                    break;

                case "#0349":
                    strRet = "断网销售";
                    break;

                case "#0350":
                    strRet = "\n打印机初始化遇到问题，将无法正常使用，请检查打印机设置是否正确。";
                    break;

                // {0} is a name placed before a greeting. If the argument is null, string.Format
                // inserts an empty string, so the text starts with the colon.
                case "#0351":
                    strRet = "{0}:今天是你的生日，祝您生日快乐!";
                    break;

                case "#0352":
                    strRet = "需要至少输入一个查询条件！";
                    break;
                case "#0353":
                    strRet = "该会员号不存在！";
                    break;
                // "#0353" and the hyphen-suffixed "#0353-01" to "#0353-03" cover member and card
                // lookups. Hyphen keys differ from the underscore style of "#0025_01" and
                // "#0146_1", and each must be passed exactly.
                case "#0353-01":
                    strRet = "输入有误，查询不到任何会员信息！";
                    break;
                case "#0353-02":
                    strRet = "该卡号非充值卡！";
                    break;
                case "#0353-03":
                    strRet = "充值卡信息仅支持根据卡号查询！";
                    break;
                case "#0354":
                    strRet = "请输入冲减积分的会员卡号！";
                    break;

                case "#0355":
                    strRet = "礼品兑换积分不等于冲减积分，请纠正！";
                    break;

                case "#0356":
                    strRet = "冲减的积分必须大于零！";
                    break;

                case "#0357":
                    strRet = "卡失效或超过使用期！";
                    break;

                case "#0358":
                    strRet = "冲减的积分超过结余积分！";
                    break;

                case "#0359":
                    strRet = "输入冲减的积分不正确！";
                    break;

                case "#0360":
                    strRet = "只能在正常销售状态下且无商品销售时，才允许锁屏！";
                    break;

                case "#0361":
                    strRet = "更改数量";
                    break;
                // "#0361" to "#03612" give the title, the authorization title and the denial text
                // for changing a quantity.
                case "#03611":
                    strRet = "更改数量授权";
                    break;
                case "#03612":
                    strRet = "你没有更改数量权限！";
                    break;

                // Entries from here to "#0465" cover the card reader. "#0442" and "#04421" share
                // three arguments (card, amount paid, balance) and differ only in the card kind
                // named. "#0454" appends {0} directly after the prompt with no separator.
                case "#0440":
                    strRet = "请确认将IC卡放到读卡区(或将IC卡插入读卡器)！";
                    break;
                case "#0441":
                    strRet = "读卡器参数未设置！";
                    break;
                case "#0442":
                    strRet = "充值卡<{0}>付款{1},余额:{2}";
                    break;
                case "#04421":
                    strRet = "一卡通<{0}>付款{1},余额:{2}";
                    break;

                case "#0443":
                    strRet = "确认密码不正确!";
                    break;
                case "#0444":
                    strRet = "新密码不能为空!";
                    break;
                case "#0445":
                    strRet = "修改密码失败!";
                    break;
                case "#0446":
                    strRet = "修改密码成功!";
                    break;
                case "#0447":
                    strRet = "原卡密码不正确!";
                    break;
                case "#0450":
                    strRet = "读写器参数初始失败!";
                    break;
                case "#0451":
                    strRet = "读写器参数未初始!";
                    break;
                case "#0452":
                    strRet = "初始读写器失败!";
                    break;
                case "#0453":
                    strRet = "载入密码失败!";
                    break;
                case "#0454":
                    strRet = "寻卡失败，请将卡放置到刷卡区域{0}";
                    break;
                case "#0455":
                    strRet = "验证卡密码失败!";
                    break;
                case "#0456":
                    strRet = "读卡号失败!";
                    break;
                case "#0457":
                    strRet = "写卡号失败!";
                    break;
                case "#0458":
                    strRet = "验证写卡数据失败!";
                    break;
                case "#0459":
                    strRet = "读卡密码失败!";
                    break;
                case "#0460":
                    strRet = "要写的卡号与卡的卡号不一致，不能修改!";
                    break;
                case "#0461":
                    strRet = "写卡密码失败!";
                    break;
                case "#0462":
                    strRet = "读卡金额失败!";
                    break;
                case "#0463":
                    strRet = "写卡金额失败!";
                    break;
                case "#0464":
                    strRet = "制卡更改读写密码失败!";
                    break;
                case "#0465":
                    strRet = "还原出厂读写密码失败!";
                    break;
                // Entries from here to "#0488" are progress texts and error prefixes for upload
                // and download steps. Those ending in a colon ("#0468", "#0469", "#0486") have no
                // placeholder, so any detail is concatenated after them.
                case "#0466":
                    strRet = "上传交易数据...";
                    break;
                case "#0467":
                    strRet = "存在付款数据，但找不到商品流水数据！";
                    break;
                case "#0468":
                    strRet = "数据上传时遇到错误:";
                    break;
                case "#0469":
                    strRet = "上传系统日志失败:";
                    break;
                case "#0470":
                    strRet = "下传收银员信息...";
                    break;
                case "#0471":
                    strRet = "下传柜台信息...";
                    break;
                case "#0472":
                    strRet = "下传POS功能键设置...";
                    break;
                case "#0473":
                    strRet = "下传POS后台设置...";
                    break;
                case "#0474":
                    strRet = "下传商品信息...";
                    break;
                case "#0475":
                    strRet = "下传特价信息...";
                    break;
                case "#0476":
                    strRet = "下传机构价格信息...";
                    break;
                case "#0477":
                    strRet = "下传会员卡类别...";
                    break;
                case "#0478":
                    strRet = "下传会员卡类别折扣信息...";
                    break;
                case "#0479":
                    strRet = "下传会员卡信息...";
                    break;
                case "#0480":
                    strRet = "下传付款方式信息...";
                    break;
                case "#0481":
                    strRet = "下传仓库信息...";
                    break;
                case "#0482":
                    strRet = "下传商品类别信息...";
                    break;
                case "#0483":
                    strRet = "下传条码信息...";
                    break;
                case "#0484":
                    strRet = "下传商品组合信息...";
                    break;
                case "#0485":
                    strRet = "下传营业员信息...";
                    break;
                case "#0486":
                    strRet = "下载过程种遇到错误:";
                    break;
                case "#0487":
                    strRet = "下传打印机信息...";
                    break;
                case "#0488":
                    strRet = "下传客显信息...";
                    break;

                // "#0490" to "#0496" follow a password change in order: current password, new
                // password, repeat, mismatch, wrong old password, update failure and success.
                case "#0490":
                    strRet = "请输入收银员当前密码！";
                    break;
                case "#0491":
                    strRet = "请输入新密码！";
                    break;
                case "#0492":
                    strRet = "请重复输入新密码！";
                    break;
                case "#0493":
                    strRet = "两次输入新密码不一致，请重新输入新密码！";
                    break;
                case "#0494":
                    strRet = "输入原密码错误，请重新输入！";
                    break;
                case "#0495":
                    strRet = "更新密码失败,请稍候重试！";
                    break;
                case "#0496":
                    strRet = "收银员密码已经更新，请保管好新密码！";
                    break;
                case "#0497":
                    strRet = "";
                    break;
                case "#0498":
                    strRet = "";
                    break;
                case "#0499":
                    strRet = "";
                    break;

                // Entries from here to "#0516" label the cashier reconciliation screen. The
                // function-key hints in parentheses are part of the literals, so remapping keys
                // does not change these captions.
                case "#0500":
                    strRet = "收银对账单";
                    break;
                case "#0501":
                    strRet = "对账时间:";
                    break;
                case "#0502":
                    strRet = "至";
                    break;
                case "#0503":
                    strRet = "查询(F3)";
                    break;
                case "#0504":
                    strRet = "返回(Esc)";
                    break;
                case "#0505":
                    strRet = "打印对账单后开钱箱(F5)";
                    break;
                case "#0506":
                    strRet = "本机尚有断网销售的数据未上传，请上传数据后再做对账操作！";
                    break;
                case "#0507":
                    strRet = "交班(F4)";
                    break;
                case "#0508":
                    strRet = "打印(F2)";
                    break;
                case "#0509":
                    strRet = "没有收银数据需要对账!";
                    break;
                // "#0510" takes the end time of the last reconciliation. "#0511" takes the period
                // start and end and uses \r\n\r\n to leave a blank line before the confirmation.
                case "#0510":
                    strRet = "自上次对账(截止:{0})后无收银数据！";
                    break;
                case "#0511":
                    strRet = "对账时间段:{0}～{1}\r\n\r\n并请确认断网销售数据已上传到后台数据库，否则断网销售数据将忽略不被统计，\n是否确认对账？\r\n";
                    break;
                case "#0512":
                    strRet = "操作成功！";
                    break;
                case "#0513":
                    strRet = "网络断开不能对账！";
                    break;
                case "#0514":
                    strRet = "交班对账开钱箱";
                    break;
                case "#0515":
                    strRet = "当前收银员还有{0}挂单未处理，请先对挂单进行处理后再继续。";
                    break;
                case "#0516":
                    strRet = "只能在正常销售状态下且无商品销售时才能进行交班操作。";
                    break;
                case "#0517":
                    strRet = "离线状态，不能使用库存查询!";
                    break;
                case "#0518":
                    strRet = "离线状态，不能使用会员查询!";
                    break;
                case "#0519":
                    strRet = "你没有冲减积分的权限！";
                    break;
                case "#0520":
                    strRet = "密码不正确，请输入正确密码！";
                    break;
                // This method does no escape processing, so the ~n pairs reach the caller exactly
                // as written. By contrast, the \r\n and \n sequences in other entries are turned
                // into line-break characters by C# within the literal itself.
                case "#0521":
                    strRet = "充值金额超过最大充值金额！请修正充值金额。~n~n您可以在会员管理-->会员设置-->充值业务中将这个限制开放。";
                    break;
                case "#0522":
                    strRet = "没有需要重复录入的交易数据！";
                    break;
                case "#0523":
                    strRet = "离线状态，不能使用商品查询!";
                    break;
                case "#0524":
                    strRet = "你没有系统管理的权限！";
                    break;
                case "#0525":
                    strRet = "离线状态，不能使用系统管理!";
                    break;
                case "#0526":
                    strRet = "输入格式有问题";
                    break;
                case "#0527":
                    strRet = "日志不存在或给其他程序打开";
                    break;
                case "#0528":
                    strRet = "请输入日期选择日志再删除";
                    break;
                case "#0529":
                    strRet = "日志删除成功";
                    break;
                case "#0530":
                    strRet = "POS打印日志不存在或给其他程序打开";
                    break;
                case "#0531":
                    strRet = "请输入日期选择POS打印日志再删除";
                    break;
                case "#0532":
                    strRet = "POS打印日志删除成功";
                    break;
                case "#0533":
                    strRet = "请输入正确的操作口令";
                    break;
                case "#0534":
                    strRet = "警告:\n\n执行该操作将删除当前数据库中的商品基本信息。\n请确认是否继续?\n";
                    break;
                case "#0535":
                    strRet = "不可以在断网下执行商品上传操作！";
                    break;
                case "#0536":
                    strRet = "上传商品信息成功！";
                    break;
                case "#0537":
                    strRet = "断网下不可以上传.....";
                    break;
                case "#0538":
                    strRet = "正在获取本地文件信息.....";
                    break;
                case "#0539":
                    strRet = "本地数据为空时不上传.....";
                    break;
                case "#0540":
                    strRet = "正在删除类别信息表.....";
                    break;
                case "#0541":
                    strRet = "正在插入类别信息";
                    break;
                case "#0542":
                    strRet = "正在删除商品信息表";
                    break;
                case "#0543":
                    strRet = "上传断网销售数据......";
                    break;
                case "#0544":
                    strRet = "执行传输更新存储过程.....";
                    break;
                case "#0545":
                    strRet = "更新会员积分.....";
                    break;
                case "#0546":
                    strRet = "你没有上传商品信息的权限！";
                    break;
                // "#0547" and "#05471" state input rules for cashier codes and passwords; only the
                // wording is defined here.
                case "#0547":
                    strRet = "收银员编码不包括汉字或全角！";
                    break;
                case "#05471":
                    strRet = "密码只支持10位以下！";
                    break;
                case "#0548":
                    strRet = "如果想关闭此提示，请在前台营业设置-->收银参数设置-->安全 中关闭‘启动后台服务器更新’！";
                    break;
                case "#0549":
                    strRet = "您没有赠送的操作权限!";
                    break;
                case "#0550":
                    strRet = "备注:";
                    break;
                case "#0551":
                    strRet = "赠送";
                    break;
                case "#0552":
                    strRet = "必须在正常销售状态并已有商品项下，才能使用赠送键赠送所选商品！";
                    break;
                case "#0553":
                    strRet = "请输入商品，再使用赠送键赠送所选商品！";
                    break;
                case "#0554":
                    strRet = "赠送商品[{0}]，数量[{1}]";
                    break;
                case "#0555":
                    strRet = "更换交易仓库不应该和现在仓库相同!";
                    break;
                case "#0556":
                    strRet = "确认将当前交易仓库切换至仓库[{0}]?";
                    break;
                case "#0557":
                    strRet = "您没有更换交易仓库的操作权限!";
                    break;
                case "#0558":
                    strRet = "更换交易仓库";
                    break;
                case "#0559":
                    strRet = "当前存在商品销售，不能修改此次交易的仓库信息！";
                    break;
                // "#0560" lists three choices (yes, no, cancel), while "#0573" and "#05731" list
                // two. All three take the stored change amount in {0}, and the buttons shown must
                // match the options the text names.
                case "#0560":
                    strRet = "您的零钱包中存有零钱[{0}]，\n[是(Y)]付全部单据的零钱\n[否(N)]只付单据的零钱\n[取消(Cancel)]取消零钱包付款！";
                    break;
                case "#0561":
                    strRet = "是否将零钱[{0}]存进零钱包中?";
                    break;
                case "#0562":
                    strRet = "离线状态，不允许修改密码！";
                    break;
                case "#0563":
                    strRet = "整单可折扣金额为0，无需折扣!";
                    break;
                case "#0564":
                    strRet = "付款金额不可以为零，请重新输入！";
                    break;
                case "#0565":
                    strRet = "后台数据库版本有误，请升级到版本20110815，若还有问题，请联系管理员！";
                    break;
                case "#0566":
                    strRet = "退货原因: ";
                    break;
                case "#0567":
                    strRet = "锁屏状态，请收银员先解屏后再退出！";
                    break;
                case "#0568":
                    strRet = "您没有收银对账的操作权限!";
                    break;
                case "#0569":
                    strRet = "查询交易授权";
                    break;
                case "#0570":
                    strRet = "查询商品信息失败，请检查网络连接！";
                    break;
                case "#0571":
                    strRet = "离线状态，不允许使用交易查询！";
                    break;
                case "#0572":
                    strRet = "当前存在商品销售，不能修改交易仓库或者进行前台盘点！";
                    break;
                case "#0573":
                    strRet = "您的零钱包中存有零钱[{0}]，\n[是(Y)]使用零钱包付零钱\n[否(N)]不使用零钱包";
                    break;
                case "#05731":
                    strRet = "您的零钱包中存有零钱[{0}]，\n[是(Y)]全付零钱包中的零钱\n[否(N)]不使用零钱包";
                    break;
                // Unlike "#0561", which names the amount in {0}, "#0574" has no placeholder. It is
                // the last mapped key; any other ID leaves the key-echo result in place.
                case "#0574":
                    strRet = "是否将零钱存进储值卡中?";
                    break;

            }

            // Returns the mapped text, or txtId itself when nothing matched. Nothing is formatted
            // here, so any placeholders are still present in the returned string.
            return strRet;
        }
    }
}
