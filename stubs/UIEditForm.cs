// Stand-in for Sunny.UI's UIEditForm: a plain Form with an OK and a Cancel button along its bottom edge.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            Padding = new Padding(0, 0, 0, 44);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            btnOK.SetBounds(ClientSize.Width - 180, ClientSize.Height - 36, 80, 28);
            btnCancel.SetBounds(ClientSize.Width - 90, ClientSize.Height - 36, 80, 28);
            base.OnLayout(e);
        }
    }
}
