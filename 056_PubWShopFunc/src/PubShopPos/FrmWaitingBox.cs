using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PubShopPos
{
    /// <summary>
    /// Modal "please wait" box: once shown it runs the work on a worker thread and closes itself
    /// when the work is done. The work marshals its UI updates with Invoke.
    /// </summary>
    public class FrmWaitingBox : Form
    {
        private readonly EventHandler _work;
        private Exception _error;

        public FrmWaitingBox(EventHandler work, string text)
        {
            _work = work;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 80);
            this.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Thread worker = new Thread(() =>
            {
                try
                {
                    _work(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    _error = ex;
                }
                this.BeginInvoke(new Action(Done));
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void Done()
        {
            this.Close();
            if (_error != null)
            {
                throw new InvalidOperationException(_error.Message, _error);
            }
        }
    }
}
