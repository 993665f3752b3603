/*
 * Settings page that stores the port for the device selection "02" in the shared ini file. On load
 * it shows the saved port only if "02" is the current selection. Saving writes the selection and
 * the port, then closes the host form through SetupBase.Close.
 */
using System;
using AutoPosModel;
using System.Windows.Forms;
using EVMETOR.ThirdPay.BLL;

namespace EVMETOR.ThirdPay.Controls.Setup.Single
{
    public partial class Setup02 : SetupBase
    {
        public Setup02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Setup02_Load(object sender, EventArgs e)
        {
            // If another device number is stored, the combo box is left at its designer default.
            if (IniFileHelper.GetLocalSysParam("pos", "pos_exp_no", "0", RetailGlobal.InitFile) == "02")
            {
                cbxCom.Text = IniFileHelper.GetLocalSysParam("pos", "pos_exp_comNo", "COM1", RetailGlobal.InitFile);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The selection is written before the port, and Close shows the success message only
            // after both writes.
            IniFileHelper.SetLocalSysParam("pos", "pos_exp_no", "02", RetailGlobal.InitFile);
            IniFileHelper.SetLocalSysParam("pos", "pos_exp_comNo", cbxCom.Text, RetailGlobal.InitFile);
            
            Close();
        }
    }
}
