using System.Windows.Forms;

namespace TR200
{
    /// <summary>
    /// 进度条对话框. The read and write workers call bian for each command; the dialog closes
    /// itself after the last one. The first call can come before ShowDialog has made the window.
    /// </summary>
    public class Probar : Form
    {
        ProgressBar progressBar = new ProgressBar();

        public Probar()
        {
            progressBar.Dock = DockStyle.Fill;
            Controls.Add(progressBar);
            ClientSize = new System.Drawing.Size(300, 30);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "请稍候...";
        }

        /// <summary>
        /// read() and write() close the dialog from their thread when the device does not answer.
        /// </summary>
        public new void Close()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(new MethodInvoker(base.Close));
                return;
            }
            base.Close();
        }

        /// <summary>
        /// Shows step of total; the last step closes the dialog.
        /// </summary>
        public void bian(int step, int total)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { bian(step, total); }));
                return;
            }
            progressBar.Maximum = total;
            progressBar.Value = step;
            Text = "进度 " + step + "/" + total;
            if (step >= total)
            {
                Close();
            }
        }
    }
}
