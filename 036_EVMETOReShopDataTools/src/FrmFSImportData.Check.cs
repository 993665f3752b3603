using System;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using EVMETOR.Common;

namespace EVMETOR.eShop.DataTools
{
    public partial class FrmFSImportData
    {
        /// <summary>
        /// 数据校验: every chosen file is read as ImportData reads it and each cell of each row goes through
        /// CheckDataType (rule per column: "type,maxLength,must", several joined by '|'). Errors are written to
        /// log\名称校验yyyyMMdd.log; the file's link then says "...错误,请查看日志" and checkerrormessage lists them.
        /// </summary>
        public void ChkImportData()
        {
            this.checkerrormessage = "";
            try
            {
                if (this.chbBranch.Checked && this.txtBranch.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtBranch.Text.Trim(), "分店仓库", this.lklBranch,
                        "STR,6,1", "BYTESTR,30,1", "STR,1,1", "STR,1,0", "BYTESTR,16,0", "BYTESTR,254,0", "BYTESTR,10,0", "BYTESTR,40,0", "BYTESTR,50,0", "BYTESTR,18,0");
                }
                if (this.chbBrand.Checked && this.txtBrand.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtBrand.Text.Trim(), "商品品牌", this.lklBrand, "STR,6,1", "BYTESTR,20,1");
                }
                if (this.chbClass.Checked && this.txtClass.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtClass.Text.Trim(), "商品类别", this.lklClass, "STR,12,1", "BYTESTR,20,1");
                }
                if (this.chbColorGroup.Checked && this.txtColorGroup.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtColorGroup.Text.Trim(), "花色组", this.lklColorGroup, "STR,2,1", "BYTESTR,50,1");
                }
                if (this.chbSizeGroup.Checked && this.txtSizeGroup.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtSizeGroup.Text.Trim(), "尺码组", this.lklSizeGroup, "STR,8,1", "BYTESTR,50,1");
                }
                if (this.chbColor.Checked && this.txtColor.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtColor.Text.Trim(), "花色", this.lklColor, "STR,8,1", "BYTESTR,50,1");
                }
                if (this.chbSize.Checked && this.txtSize.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtSize.Text.Trim(), "尺码", this.lklSize, "STR,8,1", "BYTESTR,50,1", "BYTESTR,4,1");
                }
                if (this.chbItemBarcode.Checked && this.txtItemBarcode.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtItemBarcode.Text.Trim(), "商品子码", this.lklItemBarcode, "ITEM,30,1", "BYTESTR,8,1", "BYTESTR,8,1", "BYTESTR,38,1");
                }
                if (this.chbSupcust.Checked && this.txtSupcust.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtSupcust.Text.Trim(), "供应商信息", this.lklSupcust,
                        "STR,8,1", "BYTESTR,60,1", "BYTESTR,8,1", "BYTESTR,18,0", "BYTESTR,18,0", "BYTESTR,18,0", "BYTESTR,20,0", "BYTESTR,10,0", "BYTESTR,80,0", "BYTESTR,30,0", "BYTESTR,30,0", "BYTESTR,30,0", "BYTESTR,30,0");
                }
                if (this.chbItem.Checked && this.txtItem.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtItem.Text.Trim(), "商品档案", this.lklItem,
                        "ITEM,30,1", "ITEM,15,1", "BYTESTR,40,1|EXPSTR,0,0", "STR,12,1", "STR,8,0", "STR,6,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0",
                        "BYTESTR,20,0", "BYTESTR,4,0", "BYTESTR,18,0", "BYTESTR,2,0", "BYTESTR,2,0", "BYTESTR,2,0", "BYTESTR,2,0", "BYTESTR,18,0", "DEC,0,0",
                        "BYTESTR,20,0", "BYTESTR,20,0", "BYTESTR,20,0", "BYTESTR,8,0", "BYTESTR,20,0", "BYTESTR,18,0",
                        "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "DEC,0,0", "");
                }
                if (this.chbCustomer.Checked && this.txtCustomer.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtCustomer.Text.Trim(), "客户信息", this.lklCustomer,
                        "STR,8,1", "BYTESTR,60,1", "BYTESTR,6,1", "BYTESTR,18,0", "BYTESTR,18,0", "BYTESTR,18,0", "BYTESTR,20,0", "BYTESTR,10,0", "BYTESTR,80,0", "BYTESTR,30,0", "BYTESTR,30,0", "BYTESTR,30,0", "BYTESTR,30,0");
                }
                if (this.chbVip.Checked && this.txtVip.Text.Trim() != "")
                {
                    this.ChkSheet(this.txtVip.Text.Trim(), "会员档案", this.lklVip,
                        "STR,2,1", "BYTESTR,20,1", "BYTESTR,20,1", "DEC,0,0", "DEC,0,0", "BYTESTR,8,0", "BYTESTR,20,0", "BYTESTR,20,0", "BYTESTR,18,0", "", "BYTESTR,20,0",
                        "DATE,0,0", "BYTESTR,30,0", "BYTESTR,80,0", "BYTESTR,4,0", "DEC,0,0", "DEC,0,0", "DATE,0,0", "DATE,0,0", "DATE,0,0", "DATE,0,0", "DATE,0,0");
                }
            }
            catch (Exception ex)
            {
                FileOper.WriteLog(ex.Message);
                MessageBox.Show("校验过程出现异常错误，校验终止！", Datafunc.AppTitle);
            }
        }

        private void ChkSheet(string path, string title, LinkLabel lkl, params string[] rules)
        {
            this.ShowMessageProg("正在进行" + title + "校验...", 0);
            string errorFileName = title + "校验" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            IWorkbook workbook = this.InitializeWorkbook(path);
            ISheet sheet = workbook.GetSheetAt(0);
            int lastRowNum = sheet.LastRowNum;
            decimal per = SIString.TryDec(100) / SIString.TryDec(lastRowNum, 1m);
            int countRow = 0;
            int errorRow = 0;
            for (int i = sheet.FirstRowNum + 1; i <= lastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (this.IsRowEmpty(sheet, row))
                {
                    continue;
                }
                countRow++;
                bool ok = true;
                for (int j = 0; j < rules.Length; j++)
                {
                    foreach (string rule in rules[j].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] r = rule.Split(',');
                        if (!this.CheckDataType(row.GetCell(j), j.ToString(), i, r[0], SIString.TryInt(r[1]), r[2] == "1", errorFileName))
                        {
                            ok = false;
                        }
                    }
                }
                if (!ok)
                {
                    errorRow++;
                }
                this.ShowMessageProg(title + "内容校验中", per * i);
            }
            this.ShowMessageProg(title + "内容校验完成", 100m);
            if (errorRow == 0)
            {
                lkl.Text = title + "内容校验无误,共" + countRow + "条！";
            }
            else
            {
                lkl.Text = title + "数据共" + countRow + "条,其中" + errorRow + "条有错误,请查看日志";
                this.checkerrormessage += lkl.Text + "；";
            }
        }
    }
}
