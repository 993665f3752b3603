/*
 * Builds the setup form for third-party payment interfaces. On load it creates every type in the
 * EVMETOR.ThirdPay assembly whose base class is named PaymentBase, binds them to the combo box by
 * Name and Code, and selects the code saved under pos/pos_exp_no. Each change of selection
 * replaces the panel's contents with the settings control for that code.
 */
using System;
using AutoPosModel;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EVMETOR.ThirdPay
{
    using EVMETOR.ThirdPay.Controls.Setup.Common;
    using EVMETOR.ThirdPay.BLL;

    public partial class FrmSetup : Form
    {
        public FrmSetup()
        {
            InitializeComponent();
        }

        private void FrmSetup_Load(object sender, EventArgs e)
        {
            List<Payments.PaymentBase> paymentPool = new List<Payments.PaymentBase>();

            Assembly currentAssembly = Assembly.Load("EVMETOR.ThirdPay");
            Type[] t = currentAssembly.GetTypes();
            foreach (Type m in t)
            {
                // Only the simple name of the direct base type is checked, so only direct
                // subclasses are listed. Each one needs a public parameterless constructor for
                // Activator.
                if (m.BaseType != null)
                {
                    if (m.BaseType.Name == "PaymentBase")
                    {
                        paymentPool.Add((Payments.PaymentBase)Activator.CreateInstance(Type.GetType(m.FullName)));
                    }
                }
            }

            cbxPayment.DisplayMember = "Name";
            cbxPayment.ValueMember = "Code";
            cbxPayment.DataSource = paymentPool;

            // Assigning DataSource above already fires SelectedIndexChanged for the first item, so
            // the panel is filled once before the saved code is applied here.
            cbxPayment.SelectedValue = IniFileHelper.GetLocalSysParam("pos", "pos_exp_no", "0", RetailGlobal.InitFile);
        }

        private void cbxPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            plSetup.Controls.Clear();
            string code = ((Payments.PaymentBase)cbxPayment.SelectedItem).Code;

            switch (code)
            {
                case "0"://不使用
                    plSetup.Controls.Add(new NoneSet());
                    break;
                case "01"://育才一卡通
                case "02"://舒特一卡通
                    // The code is appended to a fixed type name, e.g. "02" creates
                    // EVMETOR.ThirdPay.Controls.Setup.Single.Setup02. Any code not listed leaves
                    // the panel empty.
                    plSetup.Controls.Add((UserControl)Activator.CreateInstance(Type.GetType("EVMETOR.ThirdPay.Controls.Setup.Single.Setup" + code)));
                    break;
            }
        }
    }
}
