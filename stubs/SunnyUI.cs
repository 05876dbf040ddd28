/*
 * Stand-in for the Sunny.UI control library, which NuGet does not serve: only the controls that the
 * plug-in uses, each a plain subclass of the matching Windows Forms control.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>An edit dialog with OK and Cancel at its foot, closing it with OK or Cancel.</summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new() { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new() { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var foot = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            foot.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(foot);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
}
