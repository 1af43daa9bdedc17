using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Base of the contact fields (phone, fax, e-mail, web site): a text box, and for the fields that
    /// can be opened a small button on the right that hands the value to the desktop shell.
    /// </summary>
    public class TitledTextBox : UserControl
    {
        private readonly TextBox Ed_Text = new TextBox { Dock = DockStyle.Fill, Font = new Font("Arial", 8.25F) };

        protected TitledTextBox(string buttonText, string toolTip)
        {
            if (buttonText != null)
            {
                Button btn = new Button { Dock = DockStyle.Right, Width = 8 + 7 * buttonText.Length, Text = buttonText, FlatStyle = FlatStyle.Flat, Font = new Font("Arial", 7F), TabStop = false, Cursor = Cursors.Hand };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += (s, e) => { if (Ed_Text.Text.Trim() != "") CommonLib.ProcessExe.Web(Target(Ed_Text.Text.Trim())); };
                new ToolTip().SetToolTip(btn, toolTip);
                Controls.Add(btn);
            }
            Controls.Add(Ed_Text);
            Size = new Size(210, 20);
        }

        /// <summary>What the shell opens for the typed value.</summary>
        protected virtual string Target(string value) { return value; }

        public string Title { get; set; }
        public bool HideLabel { get; set; }

        public override string Text { get { return Ed_Text.Text; } set { Ed_Text.Text = value ?? ""; } }
    }

    public class TextBox_Phone : TitledTextBox { public TextBox_Phone() : base(null, null) { } }

    public class TextBox_Fax : TitledTextBox { public TextBox_Fax() : base(null, null) { } }

    /// <summary>E-mail field; its button opens a new message to the address in the mail program.</summary>
    public class TextBox_Email : TitledTextBox
    {
        public TextBox_Email() : base("@", "Envoyer un email") { }
        protected override string Target(string value) { return value.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase) ? value : "mailto:" + value; }
    }

    /// <summary>Web site field; its button opens the address in the web browser.</summary>
    public class TextBox_WebSite : TitledTextBox
    {
        public TextBox_WebSite() : base("www", "Ouvrir le site web") { }
        protected override string Target(string value) { return value.Contains("://") ? value : "http://" + value; }
    }
}
