using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Keyword box of the list windows: Text is the keywords; Enter or the search button raises Search,
    /// the clear button empties the box and raises Search, and the settings button opens the choice of
    /// the fields searched (saved under KeywordTagName) then searches again.
    /// </summary>
    public class KeywordSearchCtrl : UserControl
    {
        public delegate void SearchEventHandler(object sender, EventArgs e);
        public event SearchEventHandler Search;

        private readonly TextBox Ed_Keyword = new TextBox { Dock = DockStyle.Fill, Font = new Font("Arial", 8.25F) };
        private readonly Button Btn_Search = NewButton("»", "Rechercher");
        private readonly Button Btn_Clear = NewButton("x", "Effacer les mots-clés");
        private readonly Button Btn_Setting = NewButton("...", "Champs de la recherche par mots-clés");

        private static Button NewButton(string text, string tip)
        {
            Button b = new Button { Dock = DockStyle.Right, Width = 20, Text = text, FlatStyle = FlatStyle.Flat, Font = new Font("Arial", 7F), TabStop = false, Cursor = Cursors.Hand };
            b.FlatAppearance.BorderSize = 0;
            new ToolTip().SetToolTip(b, tip);
            return b;
        }

        public KeywordSearchCtrl()
        {
            Ed_Keyword.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; OnSearch(); } };
            Ed_Keyword.TextChanged += (s, e) => OnTextChanged(e);
            Btn_Search.Click += (s, e) => OnSearch();
            Btn_Clear.Click += (s, e) => { Ed_Keyword.Text = ""; OnSearch(); };
            Btn_Setting.Click += Btn_Setting_Click;
            Controls.Add(Ed_Keyword);
            Controls.Add(Btn_Setting);
            Controls.Add(Btn_Clear);
            Controls.Add(Btn_Search);
            Size = new Size(205, 20);
        }

        public override string Text { get { return Ed_Keyword.Text.Trim(); } set { Ed_Keyword.Text = value ?? ""; } }

        /// <summary>Name under which the chosen keyword fields are saved (the object class).</summary>
        public string KeywordTagName { get; set; } = "";
        /// <summary>Default keyword columns (XML), restored by the settings dialog.</summary>
        public string DefaultFields { get; set; } = "";
        /// <summary>Field model (XML text); when empty it is read from XmlDataBaseFieldsModelFilename.</summary>
        public string XmlDataBaseFieldsModel { get; set; } = "";
        /// <summary>Field model file of the data model folder.</summary>
        public string XmlDataBaseFieldsModelFilename { get; set; } = "";

        private string FieldsModel()
        {
            if (XmlDataBaseFieldsModel != "") return XmlDataBaseFieldsModel;
            return File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFilename);
        }

        private void Btn_Setting_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.KeywordSearchSetting.Show(FieldsModel(), KeywordTagName, DefaultFields);
            if (Text != "") OnSearch();
        }

        private void OnSearch()
        {
            Search?.Invoke(this, EventArgs.Empty);
        }
    }
}
