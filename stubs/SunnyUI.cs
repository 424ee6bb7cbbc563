// Stand-in for the Sunny.UI control library, which no registry here serves: each control is a plain
// subclass of the WinForms control it stands for, with only what this program calls.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form { }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UIProcessBar : ProgressBar { }

    /// <summary>A dialog with OK and Cancel buttons; OK closes it with DialogResult.OK.</summary>
    public class UIEditForm : UIForm
    {
        protected Button btnOK;
        protected Button btnCancel;

        public UIEditForm()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(90, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Size = new Size(90, 30) };
            var pnlBtm = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 45, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            pnlBtm.Controls.Add(btnCancel);
            pnlBtm.Controls.Add(btnOK);
            Controls.Add(pnlBtm);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
