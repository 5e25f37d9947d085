/*
 * Stand-in for the SunnyUI control library (NuGet package SunnyUI, not served here): plain
 * WinForms controls with only the members that this program calls.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// A dialog with OK and Cancel in a strip at the bottom; each closes a modal dialog with its result.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var strip = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            strip.Controls.Add(btnCancel);
            strip.Controls.Add(btnOK);
            Controls.Add(strip);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>
    /// Settings class with one shared instance.
    /// </summary>
    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        public static TConfig Current { get; } = new TConfig();
    }
}
