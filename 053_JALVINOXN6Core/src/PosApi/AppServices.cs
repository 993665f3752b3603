using System.Collections.Generic;
using System.Linq;
using Dapper;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Rtm
{
    /// <summary>The POS (Rtm) application service the POS API resolves from ObjectContainer.</summary>
    public class PosService
    {
    }
}

namespace JALVINO.XN6.Application.Vas
{
    /// <summary>The rent project (value-added service) application service.</summary>
    public class RentProjectAppService
    {
    }
}

namespace JALVINO.XN6.Application.Vip
{
    public class VipAppService
    {
        /// <summary>
        /// Sets a member card's password (t_rm_vip_info.card_password). With checkOldPwd the old password must match
        /// the stored one (none stored = ""). false with errmsg when the card is missing or the old password is wrong.
        /// </summary>
        public bool ModifyVipPwd(string cardId, string oldPwd, string newPwd, string operId, ref string errmsg, bool checkOldPwd)
        {
            using (var conn = XN6Db.Open())
            {
                var stored = conn.Query<string>("select isnull(card_password,'') from t_rm_vip_info where card_id=@card_id",
                    new { card_id = cardId }).ToList();
                if (stored.Count == 0)
                {
                    errmsg = "会员卡不存在:" + cardId;
                    return false;
                }
                if (checkOldPwd && (stored[0] ?? string.Empty).Trim() != (oldPwd ?? string.Empty))
                {
                    errmsg = "原密码错误";
                    return false;
                }
                conn.Execute("update t_rm_vip_info set card_password=@pwd where card_id=@card_id",
                    new { pwd = newPwd, card_id = cardId });
                return true;
            }
        }
    }
}

namespace JALVINO.XN6.Application.DCM
{
    /// <summary>Stock an item has locked by the unapproved DY sheets of a branch.</summary>
    public class LockStockDTO
    {
        public string item_no { get; set; }
        public string branch_no { get; set; }
        public decimal lock_qty { get; set; }
    }

    public class DYAppService
    {
        /// <summary>
        /// For each item of the DY sheet, the quantity the other unapproved DY sheets of its branch lock.
        /// </summary>
        public List<LockStockDTO> GetLockStock(string sheetNo)
        {
            const string sql = @"select d.item_no, m.branch_no, sum(isnull(d.real_qty,0)) as lock_qty
from t_im_sheet_detail d inner join t_im_sheet_master m on m.sheet_no=d.sheet_no
where m.trans_no='DY' and m.approve_flag='0' and m.sheet_no<>@sheet_no
  and m.branch_no=(select branch_no from t_im_sheet_master where sheet_no=@sheet_no)
  and d.item_no in (select item_no from t_im_sheet_detail where sheet_no=@sheet_no)
group by d.item_no, m.branch_no";
            using (var conn = XN6Db.Open())
            {
                return conn.Query<LockStockDTO>(sql, new { sheet_no = sheetNo }).ToList();
            }
        }
    }
}
