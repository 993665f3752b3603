using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PubConsole.BLL;

namespace PubConsole.Invoice
{
    /// <summary>
    /// 电子发票设置：各门店的开票接口地址、身份、密钥和销方信息（t_rm_invoice_setting）
    /// </summary>
    public class FrmInvoiceSetting : Form
    {
        private readonly string grantString;
        private readonly DataGridView grid = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = true };
        private List<t_rm_invoice_setting> data = new List<t_rm_invoice_setting>();

        public FrmInvoiceSetting(string grantString)
        {
            this.grantString = grantString ?? string.Empty;
            Text = "电子发票设置";
            Size = new Size(900, 420);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel top = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 34 };
            Button save = new Button() { Text = "保存", Enabled = this.grantString.Length == 0 || this.grantString[0] == '1' };
            Button delete = new Button() { Text = "删除", Enabled = save.Enabled };
            Button close = new Button() { Text = "关闭" };
            top.Controls.AddRange(new Control[] { save, delete, close });
            Controls.Add(grid);
            Controls.Add(top);
            save.Click += (s, e) => Run(() => { SaveData(); MsgBox.Show("保存成功！"); });
            delete.Click += (s, e) => Run(DeleteData);
            close.Click += (s, e) => Close();
            Load += (s, e) => Run(LoadData);
        }

        /// <summary>
        /// Every exception is logged and shown, and none is rethrown. The save message therefore
        /// appears only when SaveData completes.
        /// </summary>
        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                MsgBox.Show(ex.Message);
            }
        }

        private static InvoiceBll Bll
        {
            // Builds a new InvoiceBll on each access. It needs SInvoiceParm to be set by the
            // invoice Init first.
            get { return new InvoiceBll(SpContext.GetMcContext().SInvoiceParm.dbHelper); }
        }

        private void LoadData()
        {
            data = Bll.ConvertToSettingList(Bll.GetInvoiceSetting());
            grid.DataSource = new BindingSource() { DataSource = data };
        }

        /// <summary>保存各行（门店编号不能为空），并重新读取运行参数</summary>
        private void SaveData()
        {
            // Commits a cell still being edited, so its value is in data before saving.
            grid.EndEdit();
            InvoiceBll bll = Bll;
            // Rows with a blank branch number are skipped without any message. This includes an
            // untouched row added in the grid.
            foreach (t_rm_invoice_setting s in data.Where(d => !string.IsNullOrWhiteSpace(d.invoice_branch_no)))
                bll.SaveInvoiceSetting(s);
            // Reloads the runtime invoice parameters so that saved settings take effect without a
            // new Init. The grid is then read back from the table.
            new InvoiceManagerAccess().Reload(SpContext.GetMcContext());
            LoadData();
        }

        private void DeleteData()
        {
            // Returns without deleting when there is no current row, when the row is the grid's
            // new row (not a bound setting) or when the user does not answer Yes.
            if (grid.CurrentRow == null || !(grid.CurrentRow.DataBoundItem is t_rm_invoice_setting s) || MsgBox.ShowYesNo("确定删除门店[" + s.invoice_branch_no + "]的设置？") != DialogResult.Yes)
                return;
            Bll.DeleteInvoiceSetting(s.invoice_branch_no);
            LoadData();
        }

        /// <summary>重新读取运行参数（InvoiceManager.InitRelaParam）</summary>
        private class InvoiceManagerAccess : InvoiceManager
        {
            public void Reload(SpContext spCont)
            {
                InitRelaParam(spCont);
            }
        }
    }
}
