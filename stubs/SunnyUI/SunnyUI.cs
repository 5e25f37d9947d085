/*
 * Stand-in for the SunnyUI control library (NuGet package SunnyUI, not served here): plain
 * WinForms controls with only the members that this program calls.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// A dialog with OK and Cancel in a strip at the bottom; each closes it with its result.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new DialogButton { Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new DialogButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
        private readonly ToolTip tip = new ToolTip();

        public UIEditForm()
        {
            var strip = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            strip.Controls.Add(btnCancel);
            strip.Controls.Add(btnOK);
            Controls.Add(strip);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows an error over the form for three seconds, without waiting for the user.
        /// </summary>
        public void ShowErrorTip(string text)
        {
            tip.Show(text, this, 20, 20, 3000);
        }

        /// <summary>
        /// Sets the form's result and runs the Click handlers; then, as a dialog on Windows does, closes
        /// the form unless a handler put the result back to None. Mono would close a modal dialog at once.
        /// </summary>
        private class DialogButton : Button
        {
            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                var form = FindForm();
                if (form != null && !form.Modal && form.DialogResult != DialogResult.None) form.Close();
            }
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
