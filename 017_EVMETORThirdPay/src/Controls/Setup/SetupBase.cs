/*
 * Settings-page base; Close reports success, then closes the control's grandparent Form.
 */
using System.Windows.Forms;

namespace EVMETOR.ThirdPay.Controls.Setup
{
    public class SetupBase : UserControl
    {
        protected void Close()
        {
            MessageBox.Show("保存成功");
            (this.Parent.Parent as Form).Close();
        }
    }
}
