/*
 * Eleven classes each implement IPrintSettings with one parameterless Get that returns a newly
 * built List<PrintGridColumnDTO> describing the columns of one printed grid. Each column entry
 * pairs a data field key with a header title, a width, a body alignment (align), a header
 * alignment (halign), a formatter name, a hidden flag and an orderIndex. Every class except
 * GuideGrid also sets temp_no to -1 and sum to "0" on each column. No class holds fields or reads
 * anything from outside, so each call yields the same column set and calls may happen in any
 * order. Columns flagged hidden stay in the returned list rather than being left out.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 礼券发放打印格式
    /// </summary>
    public class GiftCertificateCreate : IPrintSettings
    {
        /// <summary>
        /// Returns eleven columns: the first six are visible, and the last five (card_id, vip_name,
        /// oper_id, oper_name, oper_date) are flagged hidden. Nothing is cached, so each call
        /// constructs new DTO instances. A caller may change widths or flags on the result without
        /// affecting the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry below carries orderIndex 0, so list position alone sets the column
            // order: giftcert_no, gift_money, begin_date, end_date, status_name, branch_name, then
            // the hidden ones. The visible widths add up to 100 + 120 + 130 + 130 + 100 + 100 =
            // 680 width units, and the five hidden columns add another 500.
            var printGrids = new List<PrintGridColumnDTO>
                 {
                     new PrintGridColumnDTO
                     {
                         // temp_no -1 and sum "0" are written out on every column in this class.
                         // Changing one entry does not change the others, so a change meant for
                         // the whole grid has to be made in each object initializer. giftcert_no
                         // is the only column here with a centered body.
                         temp_no = -1,
                         field = "giftcert_no",
                         title = "礼券号码",
                         hidden = false,
                         width = 100,
                         orderIndex = 0,
                         align = "center",
                         halign = "center",
                         formatter = "",
                         sum = "0"
                     },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "gift_money",
                        title = "面值",
                        hidden = false,
                        width = 120,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "begin_date",
                        title = "开始日期",
                        hidden = false,
                        width = 130,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "end_date",
                        title = "结束日期",
                        hidden = false,
                        width = 130,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "status_name",
                        title = "状态",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "branch_name",
                        title = "发放分店",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "card_id",
                        title = "会员ID",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "vip_name",
                        title = "会员姓名",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_id",
                        title = "发放人",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_name",
                        title = "发放人名称",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_date",
                        title = "发放日期",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                 };

            // The list goes back to the caller as built, with no sorting and no removal of hidden
            // columns.
            return printGrids;
        }
    }

    /// <summary>
    /// 礼券发放打印格式2
    /// </summary>
    public class GiftCertificateSet : IPrintSettings
    {
        /// <summary>
        /// Builds a five-column layout on cert_code, memo, cert_typename, send_statusname and
        /// oper_date, all visible. Its oper_date column is shown, whereas GiftCertificateCreate
        /// keeps its oper_date column hidden, so the two layouts differ in more than their field
        /// lists.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The widths are uneven: memo takes 350 of the 50 + 350 + 100 + 50 + 120 = 670 total,
            // more than half. cert_code and send_statusname get 50 each. Narrowing memo changes
            // the total printed width the most.
            var printGrids = new List<PrintGridColumnDTO>
                 {
                     new PrintGridColumnDTO
                     {
                         // GiftCertificateCreate centers only its first column. Here every column
                         // uses a centered body except memo, which is left-aligned. orderIndex
                         // stays 0 throughout, so only list position orders the columns.
                         temp_no = -1,
                         field = "cert_code",
                         title = "编号",
                         hidden = false,
                         width = 50,
                         orderIndex = 0,
                         align = "center",
                         halign = "center",
                         formatter = "",
                         sum = "0"
                     },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "memo",
                        title = "描述",
                        hidden = false,
                        width = 350,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "cert_typename",
                        title = "券类型",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "center",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "send_statusname",
                        title = "发放状态",
                        hidden = false,
                        width = 50,
                        orderIndex = 0,
                        align = "center",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_date",
                        title = "操作日期",
                        hidden = false,
                        width = 120,
                        orderIndex = 0,
                        align = "center",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                 };
            // Returned unchanged. The result always holds five entries and is never empty, because
            // the initializer adds them unconditionally.
            return printGrids;
        }
    }

    /// <summary>
    /// 导游
    /// </summary>
    public class GuideGrid : IPrintSettings
    {
        /// <summary>
        /// Returns seventeen visible columns for guide records, from guide_no and guide_name
        /// through agency, guide class and bank fields to sale_discount, pay_way and pay_name. This
        /// is the only class in the file whose orderIndex values run unbroken from 0 to 16,
        /// matching list position one for one. Reordering entries without renumbering them would
        /// make the two disagree.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each initializer here sits on one line and leaves out temp_no and sum. Those two
            // properties therefore keep whatever value PrintGridColumnDTO initializes them to,
            // instead of the -1 and "0" set by every other class in this file. The trailing comma
            // after the last entry is allowed in a C# collection initializer and adds no element.
            var printGrid = new List<PrintGridColumnDTO>
				{
					new PrintGridColumnDTO {
						// The widths total 2080 width units across the seventeen columns, far
						// wider than the other layouts here; agency_name and guide_cls_name take
						// 180 each. sale_discount is the only right-aligned column and the only
						// one naming a formatter, "rate". The other sixteen pass an empty
						// formatter.
						field = "guide_no",title = "编号",			width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=0
					},
					new PrintGridColumnDTO {
						field = "guide_name",title = "姓名",		width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=1
					},
					new PrintGridColumnDTO {
						field = "sex",title = "性别",			width = 90,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=2
					},
					new PrintGridColumnDTO {
						field = "phone",title = "电话",			width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=3
					},
					new PrintGridColumnDTO {
						field = "memo",title = "备注",			width = 160,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=4
					},
					new PrintGridColumnDTO {
						field = "branch_no",title = "登记门店编码",				width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=5
					},
					new PrintGridColumnDTO {
						field = "branch_name",title = "登记门店名称",			width = 140,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=6
					},
					new PrintGridColumnDTO {
						field = "agency_no",title = "所属旅行社编码",		width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=7
					},
					new PrintGridColumnDTO {
						field = "agency_name",title = "所属旅行社名称",			width = 180,	align = "left",		halign = "center",	formatter = "",			hidden = false, 	orderIndex=8
					},
					new PrintGridColumnDTO {
						field = "guide_cls_no",title = "导游类别编码",			width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=9
					},
					new PrintGridColumnDTO {
						field = "guide_cls_name",title = "导游类别名称",				width = 180,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=10
					},
					new PrintGridColumnDTO {
						field = "bank_name",title = "开户行",			width = 130,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=11
					},
					new PrintGridColumnDTO {
						field = "bank_address",title = "开户地址",			width = 150,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=12
					},
					new PrintGridColumnDTO {
						field = "bank_cardno",title = "银行卡号",			width = 150,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=13
					},
                    new PrintGridColumnDTO {
						field = "sale_discount",title = "零售价折扣",		width = 100,	align = "right",		halign = "center",	formatter = "rate",			hidden = false,  	orderIndex=14
					},
                    new PrintGridColumnDTO {
						field = "pay_way",title = "付款方式编码",		width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=15
					},
                    new PrintGridColumnDTO {
						field = "pay_name",title = "付款方式",		width = 100,	align = "left",		halign = "center",	formatter = "",			hidden = false,  	orderIndex=16
					},

				};
            // Returns all seventeen entries as built. hidden is false on each, so unlike
            // GiftCertificateCreate or ItemCompose, this layout keeps no columns behind the hidden
            // flag.
            return printGrid;
        }
    }

    /// <summary>
    /// 柜组客户配置窗体记录表格设置
    /// </summary>
    public class GZCustomerInfo : IPrintSettings
    {
        /// <summary>
        /// Produces a six-column layout: temp_cust_no, branch_no, branch_name, cust_name, cust_man
        /// and cust_tel, all visible.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex here runs 0, 1, 1, 2, 3, 4, so branch_no and branch_name share the value
            // 1. orderIndex alone does not give each column its own slot, and any ordering that
            // relied on it would need another tie-break, such as list position. The widths sum to
            // 150 + 80 + 120 + 130 + 100 + 100 = 680.
            var printGrids = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO
                    {
                        // temp_cust_no gets the widest column, 150. Every column in this class has
                        // a left-aligned body and a centered header, and none names a formatter.
                        temp_no = -1,
                        field = "temp_cust_no",
                        title = "客户编码",
                        hidden = false,
                        width = 150,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "branch_no",
                        title = "分店编码",
                        hidden = false,
                        width = 80,
                        orderIndex = 1,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "branch_name",
                        title = "分店名称",
                        hidden = false,
                        width = 120,
                        orderIndex = 1,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "cust_name",
                        title = "客户名称",
                        hidden = false,
                        width = 130,
                        orderIndex = 2,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "cust_man",
                        title = "联系人",
                        hidden = false,
                        width = 100,
                        orderIndex = 3,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "cust_tel",
                        title = "客户电话",
                        hidden = false,
                        width = 100,
                        orderIndex = 4,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                };
            // Hands back the six entries. The trailing comma after the cust_tel initializer is
            // accepted by C# and does not add an empty entry.
            return printGrids;
        }
    }
    /// <summary>
    /// An eight-column sheet layout. It shares the sheet_no, approved, sheet_amt, oper_name,
    /// oper_date, confirm_manName and memo columns with IOQueryGrid. It keys its party column on
    /// sup_name and has none of IOQueryGrid's warehouse or audit_status columns.
    /// </summary>
    public class HBQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex goes 0, 1, 2, 3, then jumps to 5 for oper_name and continues to 8, so no
            // column carries 4. Sorting on orderIndex still reproduces the list order, because the
            // values only increase. Code that used orderIndex as a dense position among eight
            // slots, however, would meet the gap and a value of 8.
            var printGrids = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO
                    {
                        // The widths here are uneven figures such as 139, 68, 118 and 107, adding
                        // up to 790 across the eight columns. sheet_amt is the one right-aligned
                        // column, and approved and oper_date are centered.
                        temp_no = -1,
                        field = "sheet_no",
                        title = "单号",
                        hidden = false,
                        width = 139,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "approved",
                        title = "审核状态",
                        hidden = false,
                        width = 68,
                        orderIndex = 1,
                        align = "center",
                        halign = "center",
                        formatter = "approved",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "sheet_amt",
                        title = "单据金额",
                        hidden = false,
                        width = 118,
                        orderIndex = 2,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "sup_name",
                        title = "分店",
                        hidden = false,
                        width = 100,
                        orderIndex = 3,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_name",
                        title = "操作员",
                        hidden = false,
                        width = 58,
                        orderIndex = 5,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_date",
                        title = "操作日期",
                        hidden = false,
                        width = 107,
                        orderIndex = 6,
                        align = "center",
                        halign = "center",
                        formatter = "date",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "confirm_manName",
                        title = "审核人",
                        hidden = false,
                        width = 100,
                        orderIndex = 7,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "memo",
                        title = "备注",
                        hidden = false,
                        width = 100,
                        orderIndex = 8,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                };

            // The list is returned exactly as the initializer built it. Nothing touches it after
            // construction, so the eight entries above fully define this layout.
            return printGrids;

        }
    }
    /// <summary>
    /// 单据查询表格设置
    /// </summary>
    public class IOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Get builds twelve columns. Their header titles mark branch_no and branch_name as the
        /// outgoing warehouse and d_branch_no and d_branch_name as the destination warehouse.
        /// Eleven columns are visible, and memo alone is flagged hidden.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 11 with no gaps or repeats, matching list position.
            // Inserting a column in the middle therefore means renumbering every entry after it to
            // keep the two in step. The eleven visible widths total 863 width units, and the
            // hidden memo adds 100.
            var printGrids = new List<PrintGridColumnDTO>
                {
                     new PrintGridColumnDTO
                     {
                         // Four formatter names appear in this class: "approved" on approved,
                         // "amount" on sheet_amt, "date" on oper_date and "auditStatus" on
                         // audit_status. "auditStatus" is used by no other layout in this file.
                         // sheet_no is 120 wide here against 139 in HBQueryGrid, and the four
                         // warehouse columns are 80 each.
                         temp_no = -1,
                         field = "sheet_no",
                         title = "单号",
                         hidden = false,
                         width = 120,
                         orderIndex = 0,
                         align = "left",
                         halign = "center",
                         formatter = "",
                         sum = "0"
                     },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "approved",
                        title = "审核状态",
                        hidden = false,
                        width = 45,
                        orderIndex = 1,
                        align = "center",
                        halign = "center",
                        formatter = "approved",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "sheet_amt",
                        title = "单据金额",
                        hidden = false,
                        width = 80,
                        orderIndex = 2,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "branch_no",
                        title = "调出仓库编码",
                        hidden = false,
                        width = 80,
                        orderIndex = 3,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "branch_name",
                        title = "调出仓库名称",
                        hidden = false,
                        width = 80,
                        orderIndex = 4,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "d_branch_no",
                        title = "目的仓库编码",
                        hidden = false,
                        width = 80,
                        orderIndex = 5,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "d_branch_name",
                        title = "目的仓库名称",
                        hidden = false,
                        width = 80,
                        orderIndex = 6,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_name",
                        title = "操作员",
                        hidden = false,
                        width = 58,
                        orderIndex = 7,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "oper_date",
                        title = "操作日期",
                        hidden = false,
                        width = 107,
                        orderIndex = 8,
                        align = "center",
                        halign = "center",
                        formatter = "date",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "confirm_manName",
                        title = "审核人",
                        hidden = false,
                        width = 58,
                        orderIndex = 9,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "audit_status",
                        title = "审批状态",
                        hidden = false,
                        width = 75,
                        orderIndex = 10,
                        align = "left",
                        halign = "center",
                        formatter = "auditStatus",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "memo",
                        title = "备注",
                        hidden = true,
                        width = 100,
                        orderIndex = 11,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                };

            // Returns all twelve entries, including the hidden memo column, so filtering by hidden
            // is left to whatever reads the list.
            return printGrids;
        }
    }
    /// <summary>
    /// 品牌资料打印格式设置
    /// </summary>
    public class ItemBrand : IPrintSettings
    {
        /// <summary>
        /// Three-column layout on item_brand, item_brandname and comp_rate, all visible. The widths
        /// are 200, 300 and 150, for a total of 650.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All three entries set orderIndex 0, so only the written order places them.
            // item_brand is centered, while the name and comp_rate columns are left-aligned. None
            // names a formatter, so comp_rate has an empty formatter where GuideGrid gives
            // sale_discount "rate".
            var printGrids = new List<PrintGridColumnDTO>
                {
                     new PrintGridColumnDTO
                     {
                         // item_brand carries temp_no -1 and sum "0", like every column in the
                         // class. ItemClass opens the same way, with a 200-wide centered code
                         // column followed by a 300-wide name column.
                         temp_no = -1,
                         field = "item_brand",
                         title = "编码",
                         hidden = false,
                         width = 200,
                         orderIndex = 0,
                         align = "center",
                         halign = "center",
                         formatter = "",
                         sum = "0"
                     },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_brandname",
                        title = "名称",
                        hidden = false,
                        width = 300,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "comp_rate",
                        title = "提成比率",
                        hidden = false,
                        width = 150,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                };

            // Returned without further processing.
            return printGrids;
        }
    }
    /// <summary>
    /// 商品类别打印格式设置
    /// </summary>
    public class ItemClass : IPrintSettings
    {
        /// <summary>
        /// Five visible columns: item_clsno, item_clsname, comp_rate, display_flag and profit_rate.
        /// Their widths are 200, 300, 150, 70 and 150, totalling 870.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every orderIndex is 0 here as well, so list order alone decides placement. Unlike
            // ItemBrand, comp_rate is centered in this class, and profit_rate is centered too.
            // display_flag is left-aligned.
            var printGrids = new List<PrintGridColumnDTO>
                     {
                          new PrintGridColumnDTO
                          {
                              // display_flag is the only column here that names a formatter,
                              // "checkbox", and it is the narrowest at 70. Its initializer is
                              // indented differently from its neighbours, but it is an ordinary
                              // element of the same list.
                              temp_no = -1,
                              field = "item_clsno",
                              title = "编码",
                              hidden = false,
                              width = 200,
                              orderIndex = 0,
                              align = "center",
                              halign = "center",
                              formatter = "",
                              sum = "0"
                          },
                         new PrintGridColumnDTO
                         {
                             temp_no = -1,
                             field = "item_clsname",
                             title = "名称",
                             hidden = false,
                             width = 300,
                             orderIndex = 0,
                             align = "left",
                             halign = "center",
                             formatter = "",
                             sum = "0"
                         },
                         new PrintGridColumnDTO
                         {
                             temp_no = -1,
                             field = "comp_rate",
                             title = "提成比率",
                             hidden = false,
                             width = 150,
                             orderIndex = 0,
                             align = "center",
                             halign = "center",
                             formatter = "",
                             sum = "0"
                         },
                           new PrintGridColumnDTO
                           {
                               temp_no = -1,
                               field = "display_flag",
                               title = "前台显示",
                               hidden = false,
                               width = 70,
                               orderIndex = 0,
                               align = "left",
                               halign = "center",
                               formatter = "checkbox",
                               sum = "0"
                           },
                           new PrintGridColumnDTO
                           {
                               temp_no = -1,
                               field = "profit_rate",
                               title = "毛利率",
                               hidden = false,
                               width = 150,
                               orderIndex = 0,
                               align = "center",
                               halign = "center",
                               formatter = "",
                               sum = "0"
                           }
                     };

            // The five entries go back to the caller unchanged.
            return printGrids;
        }
    }
    /// <summary>
    /// 打印组合商品
    /// </summary>
    public class ItemCompose : IPrintSettings
    {
        /// <summary>
        /// Ten-column item layout. Five columns are visible (item_no, item_name, item_subno,
        /// item_rem, combine_sta) and five are hidden (item_clsname, item_clsno, item_size,
        /// unit_no, hav_sub).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The visible widths add to 120 + 150 + 100 + 100 + 100 = 570, and each hidden column
            // is 100. orderIndex is 0 on all ten, so the visible columns sit ahead of the hidden
            // ones only because they are written first.
            var printGrids = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO
                    {
                        // item_no has the only centered body. Every other column, hidden or not,
                        // is left-aligned with a centered header and an empty formatter.
                        temp_no = -1,
                        field = "item_no",
                        title = "货号",
                        hidden = false,
                        width = 120,
                        orderIndex = 0,
                        align = "center",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_name",
                        title = "品名",
                        hidden = false,
                        width = 150,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_subno",
                        title = "自编码",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_rem",
                        title = "助记码",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "combine_sta",
                        title = "商品类型",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_clsname",
                        title = "类别名称",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_clsno",
                        title = "类别编码",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_size",
                        title = "规格",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "unit_no",
                        title = "单位",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "hav_sub",
                        title = "是否已设置成分商品",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                };
            // Returns the ten entries, hidden ones included.
            return printGrids;
        }
    }
    /// <summary>
    /// 打印要素商品
    /// </summary>
    public class ItemElementSet : IPrintSettings
    {
        /// <summary>
        /// Seven-column item layout that repeats part of ItemCompose with the same widths,
        /// alignments and hidden flags: item_no, item_name, combine_sta, item_clsname, item_size,
        /// unit_no and hav_sub. It leaves out item_subno, item_rem and item_clsno.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Three columns are visible, 120 + 150 + 100 = 370 wide, and four are hidden at 100
            // each. Every orderIndex is 0, so list order alone places them. Each class writes out
            // its own copy of these definitions, so an edit to a shared column such as hav_sub in
            // ItemCompose does not carry over here.
            var printGrids = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO
                    {
                        // As in ItemCompose, item_no opens the list centered at width 120. temp_no
                        // -1 and sum "0" are set on every entry.
                        temp_no = -1,
                        field = "item_no",
                        title = "货号",
                        hidden = false,
                        width = 120,
                        orderIndex = 0,
                        align = "center",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_name",
                        title = "品名",
                        hidden = false,
                        width = 150,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "combine_sta",
                        title = "商品类型",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_clsname",
                        title = "类别名称",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_size",
                        title = "规格",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "unit_no",
                        title = "单位",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "hav_sub",
                        title = "是否已设置成分商品",
                        hidden = true,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                };
            // The seven entries are returned as built.
            return printGrids;
        }
    }
    /// <summary>
    /// 商品使用说明及可用量设置打印
    /// </summary>
    public class ItemInstructionsSetting : IPrintSettings
    {
        /// <summary>
        /// Seven visible columns: item_no, item_name, item_subno, unit_no, item_size, sale_price
        /// and item_instructions.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, 2, 3, 4, 5, 5, so sale_price and item_instructions tie on 5
            // and only their list position separates them. The widths add to 100 + 150 + 100 + 80
            // + 100 + 100 + 300 = 930, with item_instructions alone taking 300.
            var printGrids = new List<PrintGridColumnDTO>
                {
                    new PrintGridColumnDTO
                    {
                        // Every column here is left-aligned, sale_price included, and none names a
                        // formatter. In contrast, sheet_amt carries "amount" in HBQueryGrid and
                        // IOQueryGrid.
                        temp_no = -1,
                        field = "item_no",
                        title = "货号",
                        hidden = false,
                        width = 100,
                        orderIndex = 0,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_name",
                        title = "品名",
                        hidden = false,
                        width = 150,
                        orderIndex = 1,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_subno",
                        title = "自编码",
                        hidden = false,
                        width = 100,
                        orderIndex = 2,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "unit_no",
                        title = "单位",
                        hidden = false,
                        width = 80,
                        orderIndex = 3,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_size",
                        title = "规格",
                        hidden = false,
                        width = 100,
                        orderIndex = 4,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "sale_price",
                        title = "售价",
                        hidden = false,
                        width = 100,
                        orderIndex = 5,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    },
                    new PrintGridColumnDTO
                    {
                        temp_no = -1,
                        field = "item_instructions",
                        title = "使用说明",
                        hidden = false,
                        width = 300,
                        orderIndex = 5,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        sum = "0"
                    }
                    };
            // Returns the seven entries without sorting, so the tie at orderIndex 5 is left to
            // whatever reads the list.
            return printGrids;
        }
    }
}
