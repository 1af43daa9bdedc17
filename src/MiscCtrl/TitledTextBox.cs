using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Base of the contact fields (phone, fax, e-mail, web site): a title over a text box, and for the
    /// fields that can be opened a small button on the right that hands the value to the desktop shell.
    /// </summary>
    public class TitledTextBox : UserControl
    {
        protected readonly Label Lab_Title = new Label { Dock = DockStyle.Top, Height = 15, Font = new Font("Arial", 8.25F), TextAlign = ContentAlignment.MiddleLeft };
        protected readonly TextBox Ed_Text = new TextBox { Dock = DockStyle.Fill, Font = new Font("Arial", 8.25F) };
        protected readonly Button Btn_Open;

        protected TitledTextBox(string buttonText, string toolTip)
        {
            Ed_Text.TextChanged += (s, e) => OnTextChanged(e);
            if (buttonText != null)
            {
                Btn_Open = new Button { Dock = DockStyle.Right, Width = 8 + 7 * buttonText.Length, Text = buttonText, FlatStyle = FlatStyle.Flat, Font = new Font("Arial", 7F), TabStop = false, Cursor = Cursors.Hand };
                Btn_Open.FlatAppearance.BorderSize = 0;
                Btn_Open.Click += (s, e) => { if (Ed_Text.Text.Trim() != "") CtrlPaint.Shell(Target(Ed_Text.Text.Trim())); };
                new ToolTip().SetToolTip(Btn_Open, toolTip);
                Controls.Add(Btn_Open);
            }
            Controls.Add(Ed_Text);
            Controls.Add(Lab_Title);
            Size = new Size(210, 35);
        }

        /// <summary>What the shell opens for the typed value.</summary>
        protected virtual string Target(string value) { return value; }

        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }

        private bool _HideLabel;
        public bool HideLabel { get { return _HideLabel; } set { _HideLabel = value; Lab_Title.Visible = !value; } }

        public override string Text { get { return Ed_Text.Text; } set { Ed_Text.Text = value ?? ""; } }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Lab_Title.BackColor = BackColor; }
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
