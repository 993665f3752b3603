using AutoPosAPI.Model;
using System;
using System.Collections.Generic;


namespace AutoPosAPIImpl
{
    /// <summary>
    /// Serializable so it can be stored as the card's OtherData.
    /// </summary>
    [Serializable()]
    class TextHolder
    {      
        string text;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
    class Vip : AutoPosAPI.IVip
    {
        
        public FuncResult<VipInfo, bool> GetVipInfo(PosInfo posInfo, string searchText)
        {
            return new FuncResult<VipInfo, bool>()
            {
                Data = new VipInfo()
                {
                    CardId = "1234",
                    VipName = "李四",
                    OtherData = "其他数据",
                },
                Status = true,
            };
        }

        public FuncResult<SAVInfo, bool> GetSAVInfo(PosInfo posInfo, string cardId)
        {            
            // The sample card always asks for a password check, which CheckSAVPwd then accepts for
            // any input.
            SAVInfo savInfo = new SAVInfo() { CardId = "13800000000", BalanceAmt = 1000.00m, Name = "李四", IsCheckPwd = true };
            // The holder is marked serializable so it can travel as OtherData wherever the card
            // info is serialized.
            TextHolder tt = new TextHolder();
            tt.Text = "dde";
            savInfo.OtherData = tt;
            return new FuncResult<SAVInfo, bool>()
            {                
                Data = savInfo,
                Status = true
            };
        }

        public FuncResult<string, bool> CheckSAVPwd(PosInfo posInfo, SAVInfo savInfo, string pwd)
        {
            return new FuncResult<string, bool>()
            {
                
                Status = true
            };
        }
    }
    public class Pay : AutoPosAPI.IPay
    {        
        public FuncResult<PayData, bool> GetPayData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo)
        {
            PayData payData = new PayData();

            List<ItemInfo> itemInfoList = saleData.ItemInfoList;

            // RemainAmt starts at zero and grows by each line amount, e.g. lines of 10.00 and 5.00
            // give 15.00; an empty list leaves 0, a null list throws.
            foreach (ItemInfo itemInfo in itemInfoList)
            {
                payData.RemainAmt += itemInfo.ItemAmt;
            }

            // The same list object is shared with saleData, so later edits to either show in both.
            payData.ItemInfoList = itemInfoList;

            return new FuncResult<PayData, bool>()
            {
                Data = payData,
                Status = true,
            };
        }

        public FuncResult<SaleData, bool> CancelPay(PosInfo PosInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, SaleData saleData, PayData payData)
        {
            return new FuncResult<SaleData, bool>()
            {                
                Data = saleData,
                Status = true,
            };
        }

        public FuncResult<List<string>, bool> SubmitOrder(PosInfo posInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, PayData payData, PayInfo payInfo, SAVInfo savInfo, bool flag)
        {
            return new FuncResult<List<string>, bool>()
            {
                Status = true
            };
        }
    }

    
    
    public class Sale : AutoPosAPI.ISale
    {
        public FuncResult<FlowNoInfo, bool> GetFlowNo(PosInfo posInfo)
        {
            // A new Random per call is seeded from the clock, so calls close together can return
            // the same number; values run 1 to 9998, since the upper bound is exclusive, and carry
            // no leading zeros.
            Random random = new Random();
            int num = random.Next(1, 9999);
            return new FuncResult<FlowNoInfo, bool>()
            {
                Data = new FlowNoInfo() { FlowNo = num.ToString() },
                Status = true
            };
        }

        public FuncResult<SaleData, bool> GetItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, string code, decimal itemQty)
        {
            // saleData and its ItemInfoList must be non-null here; the list is changed in place,
            // so the caller's SaleData already holds the new item before the result returns.
            List<ItemInfo> itemInfoList = saleData.ItemInfoList;
            // Whatever code was scanned, the same sample item is appended, so scanning twice gives
            // two identical lines; ItemAmt is quantity times the 5.00 sale price, not the 12.20
            // original price, e.g. 3 gives 15.00.
            itemInfoList.Add(new ItemInfo()
            {
                ItemNo = "6920523300552",
                ItemName = "日记本",
                ItemOPrice = 12.20m,
                ItemPrice = 5.00m,
                ItemQty = itemQty,
                ItemAmt = itemQty * 5.00m,
            });

            // This assignment runs after the item was added, so the stored quantity and amount use
            // the raw itemQty; a zero or negative quantity still yields ItemAmt = itemQty * 5.00,
            // e.g. 0 gives 0.00 and -2 gives -10.00.
            itemQty = itemQty > 0 ? itemQty : 1;

            return new FuncResult<SaleData, bool>()
            {
                Data = saleData,
                Status = true
            };            
        }

        public FuncResult<SaleData, bool> DeleteItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, ItemInfo dItemInfo)
        {
            List<ItemInfo> itemInfoList = saleData.ItemInfoList;

            if (itemInfoList != null && itemInfoList.Count > 0)
            {
                // Always the last line is removed, not the line passed in as dItemInfo; scanning
                // order decides which item goes.
                itemInfoList.Remove(itemInfoList[itemInfoList.Count - 1]);
                saleData.ItemInfoList = itemInfoList;
            }
            else
            {
                // A null or empty list is replaced with a fresh empty list, so callers always get
                // a non-null ItemInfoList back.
                saleData.ItemInfoList = new List<ItemInfo>();
            }

            return new FuncResult<SaleData, bool>()
            {
                Data = saleData,
                Status = true,
            };
            
        }

        public FuncResult<string, bool> CancelOrder(PosInfo posInfo, FlowNoInfo flowNoInfo)
        {
            return new FuncResult<string, bool>()
            {
                Status = true
            };            
        }        
    }
    public class APIInit : AutoPosAPI.IAPIInit
    {
        public string GetAPIName()
        {
            return "测试接口";
        }

        /// <summary>
        /// Returns the default connection fields shown at install; regeditPath is not read.
        /// </summary>
        public List<InstallParam> GetAPIInstallParams(string regeditPath)
        {
            List<InstallParam> InstallParamList = new List<InstallParam>();
            InstallParamList.Add(new InstallParam() { Id = "serviceAddr", Title = "数据库地址:", Value = "127.0.0.1", Validate = null});
            InstallParamList.Add(new InstallParam() { Id = "servicePort", Title = "数据库端口:", Value = "1433", Validate = null });
            InstallParamList.Add(new InstallParam() { Id = "DbName", Title = "数据库名称:", Value = "test", Validate = null });
            // This check accepts only a single digit, so the default value "sa" fails it.
            InstallParamList.Add(new InstallParam() { Id = "acc", Title = "账号:", Value = "sa", IsPassword = true, Validate = @"^\d$", FailedMsg = "账号错误" });
            InstallParamList.Add(new InstallParam() { Id = "pwd", Title = "密码:", Value = "1234" , Validate = null});

            return InstallParamList;
        }

        /// <summary>
        /// Reports success without loading anything.
        /// </summary>
        public FuncResult<string, InitResult> InitBaseData(string regeditPath)
        {
            return new FuncResult<string, InitResult>()
            {
                Status = InitResult.success
            };            
        }

        public FuncResult<string, bool> Login(PosInfo posInfo)
        {
            return new FuncResult<string, bool>()
            {
                Status = true
            };            
        }

        public FuncResult<string, bool> CheckOperator(PosInfo posInfo)
        {
            return new FuncResult<string, bool>()
            {
                Status = true
            };            
        }

        public FuncResult<string, bool> CkeckAPIInstallParams(PosInfo posInfo, List<InstallParam> paramList)
        {
            return new FuncResult<string, bool>()
            {
                Status = true
            };            
        }

        public FuncResult<string, bool> SaveAPIInstallParams(string regeditPath, List<InstallParam> paramList)
        {
            return new FuncResult<string, bool>()
            {
               Status = true
            };            
        }

        public FuncResult<ZFBPayParam, bool> LoadZFBPaySettrings(PosInfo posInfo)
        {
            return new FuncResult<ZFBPayParam, bool>()
            {               
                Status = true,
                Data = new ZFBPayParam() 
            };            
            
        }

       

        public FuncResult<WXPayParam, bool> LoadWXPaySettrings(PosInfo posInfo)
        {           
            return new FuncResult<WXPayParam, bool>()
            {                                
                Status = true,
                Data = new WXPayParam()
            };            
        }

        public FuncResult<SZFPayParam, bool> LoadSZFPaySettings(PosInfo posInfo)
        {
            return new FuncResult<SZFPayParam, bool>()
            {
                Status = true,
                Data = new SZFPayParam()
            };
            
        }

       

        public FuncResult<SWXPayParam, bool> LoadSWXPaySettings(PosInfo posInfo)
        {
            return new FuncResult<SWXPayParam, bool>()
            {
                Status = true,
                Data = new SWXPayParam()
            };
        }

        public FuncResult<SAVPayParam, bool> LoadSAVPayStrings(PosInfo posInfo)
        {
            return new FuncResult<SAVPayParam, bool>()
            {
                Status = true,
                Data = new SAVPayParam()
            };
            
        }
    }
}
