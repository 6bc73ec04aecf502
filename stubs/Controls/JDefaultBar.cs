// Stand-in for the client framework's progress window JProgressBar.JDefaultBar: a small window
// with a text and a bar, shown from FStart to FClose.
using System.Drawing;
using System.Windows.Forms;

namespace JProgressBar
{
    public partial class JDefaultBar
    {
        Form _form;
        Label _text;
        ProgressBar _bar;

        public void FStart()
        {
            _form = new Form
            {
                Text = "请稍候",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                ClientSize = new Size(320, 60)
            };
            _text = new Label { Location = new Point(10, 8), Size = new Size(300, 18) };
            _bar = new ProgressBar { Location = new Point(10, 30), Size = new Size(300, 20) };
            _form.Controls.Add(_text);
            _form.Controls.Add(_bar);
            _form.Show();
            _form.Refresh();
        }

        /// <summary>
        /// Shows item current of total with its text; the window repaints (itself only, so that the
        /// caller's screen paints once when done) every step-th item.
        /// </summary>
        public void FUpdateVal(int total, int current, string text, int step)
        {
            if (_form == null) return;
            _bar.Maximum = total > 0 ? total : 1;
            _bar.Value = current < 0 ? 0 : current > _bar.Maximum ? _bar.Maximum : current;
            _text.Text = text;
            if (step <= 0 || current % step == 0) _form.Refresh();
        }

        public void FClose()
        {
            if (_form == null) return;
            _form.Close();
            _form.Dispose();
            _form = null;
        }
    }
}
