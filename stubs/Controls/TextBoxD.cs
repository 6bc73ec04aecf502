// Stand-in for the client framework's TextBoxD (Ixvonix.Client.AppControls): an entry box with its
// caption on the left; ColumnName is the caption, ColumnResult the text entered.
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.AppControls
{
    public partial class TextBoxD : UserControl
    {
        readonly Label caption = new Label { Location = new Point(0, 3), Size = new Size(110, 16), AutoEllipsis = true };
        readonly TextBox box = new TextBox { Location = new Point(110, 0), Size = new Size(60, 21) };

        public TextBoxD()
        {
            Size = new Size(175, 21);
            Controls.Add(caption);
            Controls.Add(box);
        }

        public string ColumnName
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public string ColumnResult
        {
            get { return box.Text; }
            set { box.Text = value; }
        }
    }
}
