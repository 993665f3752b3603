/*
 * Takes an XML request, creates the payment class named by the pos/pos_exp_no setting, has the
 * cashier confirm through a pay or return dialog, runs the payment and turns the result back into
 * XML. A failure at any stage is returned as a Param with Response 0 and a message rather than
 * thrown. The paymentBase field is rebuilt from the current setting on every call to
 * GetPaymentName or Request.
 */
using System;
using AutoPosModel;
using System.Windows.Forms;

namespace EVMETOR.ThirdPay
{
    using EVMETOR.ThirdPay.Modle;
    using EVMETOR.ThirdPay.BLL;

    public class Main
    {
        Payments.PaymentBase paymentBase;

        public string GetPaymentName()
        {
            try
            {
                // The setting is appended to a fixed type name, e.g. "01" gives
                // EVMETOR.ThirdPay.Payments.Payment01. For an unknown code Type.GetType returns
                // null and CreateInstance throws, and the empty catch turns that into an empty
                // string.
                string type = IniFileHelper.GetLocalSysParam("pos", "pos_exp_no", "0", RetailGlobal.InitFile);
                paymentBase = (Payments.PaymentBase)Activator.CreateInstance(Type.GetType("EVMETOR.ThirdPay.Payments.Payment" + type));

                // Payment0 has an empty Name, so an empty result can mean either code "0" or a
                // failed lookup.
                return paymentBase.Name;
            }
            catch
            {
            }

            return string.Empty;
        }

        public string Request(string xml)
        {
            Param input = null, output = new Param();
            // ready blocks the later stages once one fails, so the first failure's message is the
            // one returned.
            bool ready = true;

            try
            {
                input = RetailGlobal.ParseInput(xml);
            }
            catch (Exception ex)
            {
                output.Response = 0;
                output.MessageText = "传入参数不正确:" + ex.Message;
                ready = false;
            }

            if (ready)
            {
                try
                {
                    string type = IniFileHelper.GetLocalSysParam("pos", "pos_exp_no", "0", RetailGlobal.InitFile);
                    paymentBase = (Payments.PaymentBase)Activator.CreateInstance(Type.GetType("EVMETOR.ThirdPay.Payments.Payment" + type));
                }
                catch (Exception ex)
                {
                    output.Response = 0;
                    output.MessageText = "对象未能成功初始化:" + ex.Message;
                    ready = false;
                }
            }

            if (ready)
            {
                try
                {
                    bool confirmed = false;
                    if (input.TransType == Modle.TransType.Pay)
                    {
                        FrmPay dialog = new FrmPay(paymentBase.Name, input);
                        DialogResult dialogresult = dialog.ShowDialog();
                        // A zero amount counts as a cancel even when the dialog returns OK.
                        if (dialog.param.Amount == 0 || dialogresult != DialogResult.OK)
                        {
                            output.Response = 0;
                            output.MessageText = "取消交易！";
                        }
                        else
                        {
                            confirmed = true;
                        }
                    }
                    else if (input.TransType == Modle.TransType.Return)
                    {
                        // For returns only the dialog result is checked, not the amount.
                        FrmReturn dialog = new FrmReturn(paymentBase.Name, input);
                        DialogResult dialogresult = dialog.ShowDialog();
                        if (dialogresult != DialogResult.OK)
                        {
                            output.Response = 0;
                            output.MessageText = "取消交易！";
                        }
                        else
                        {
                            confirmed = true;
                        }
                    }
                    else
                    {
                        output.Response = 0;
                        output.MessageText = "交易类型不正确！";
                    }

                    if (confirmed)
                    {
                        // The payment is given the parsed input, not the dialog's param, and the
                        // Param it returns replaces output completely.
                        output = this.paymentBase.Request(input);
                    }
                }
                catch (Exception ex)
                {
                    output.Response = 0;
                    output.MessageText = "交易失败：" + ex.Message;
                }
            }

            // Only results with Response 0 are logged, using the message set by whichever stage
            // failed.
            if (output.Response == 0)
            {
                Logger.Info(output.MessageText);
            }
            return RetailGlobal.ParseOutput(output);
        }

    }
}
