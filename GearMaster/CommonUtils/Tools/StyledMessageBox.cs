/*
 * Shows a custom modal dialog instead of MessageBox. GetAnswers turns the buttons value into an
 * ordered list of answers, and Show builds a form with the optional icon and the text in the top
 * row and one button per answer in a row below. The button picked comes back as its DialogResult,
 * and any result outside the answer list is replaced by GetCancelAnswer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtils.Tools
{
    /// <summary>
    /// The application's message box: a modal WinForms dialog with the text, an icon and the
    /// buttons asked for; returns the button chosen. Closing it without a choice gives the
    /// box's cancel answer (OK for an OK box, No for Yes/No, otherwise Cancel or Abort).
    /// </summary>
    public static class StyledMessageBox
    {
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1,
            MessageBoxOptions options = 0)
        {
            DialogResult[] answers = GetAnswers(buttons);
            using (Form form = new Form())
            {
                form.Text = caption ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                // Only the DefaultDesktopOnly and ServiceNotification flags have an effect here,
                // keeping the box above other windows; the other option flags are not used.
                form.TopMost = (options & (MessageBoxOptions.DefaultDesktopOnly | MessageBoxOptions.ServiceNotification)) != 0;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.Padding = new Padding(12);

                TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2 };
                Icon image = GetIcon(icon);
                if (image != null)
                    layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = new Size(32, 32) }, 0, 0);
                // A height of 0 in MaximumSize leaves the height unlimited, so long text wraps at
                // 480 pixels and the form grows downward.
                layout.Controls.Add(new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Padding = new Padding(8) }, 1, 0);

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                Button[] created = new Button[answers.Length];
                // The right-to-left panel puts the first control added at the right, so adding the
                // answers last to first shows them in list order: for YesNoCancel, Cancel is added
                // first and sits at the right, Yes at the left.
                for (int i = answers.Length - 1; i >= 0; i--)
                {
                    created[i] = new Button { Text = answers[i].ToString(), DialogResult = answers[i] };
                    buttonPanel.Controls.Add(created[i]);
                }
                layout.Controls.Add(buttonPanel, 0, 1);
                layout.SetColumnSpan(buttonPanel, 2);
                form.Controls.Add(layout);

                // The index is clamped to the buttons that exist: Button3 on an OK box gives index
                // 2, clamped to 0 (OK), and on a YesNo box it picks No.
                int defaultIndex = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
                form.AcceptButton = created[Math.Min(defaultIndex, created.Length - 1)];
                form.ActiveControl = created[Math.Min(defaultIndex, created.Length - 1)];

                // Closing with the title bar's close box ends ShowDialog with Cancel, which an
                // OKCancel box returns as is and a YesNo box turns into No.
                DialogResult result = form.ShowDialog();
                return Array.IndexOf(answers, result) >= 0 ? result : GetCancelAnswer(buttons);
            }
        }

        private static DialogResult[] GetAnswers(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                // OK and any other buttons value give a single OK button.
                default: return new[] { DialogResult.OK };
            }
        }

        private static DialogResult GetCancelAnswer(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK: return DialogResult.OK;
                case MessageBoxButtons.YesNo: return DialogResult.No;
                case MessageBoxButtons.AbortRetryIgnore: return DialogResult.Abort;
                default: return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Hand and Stop share Error's value, Asterisk shares Information's and Exclamation shares
        /// Warning's, so they map here too; None gives no icon.
        /// </summary>
        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
