/*
 * Lets the user edit the values of the drop-down lists that DBComboBox stores for folder IdFile,
 * one list at a time. Set parses XmlComboItemDataModel into the list keys (ListNames) and their
 * shown titles (List_Lists), then selects the first list, which makes LoadItems read that list's
 * values from DBComboBox. Add, rename and delete each call DBComboBox and, when the call succeeds,
 * reload the values and reselect the edited one. ControlsState recomputes which buttons are usable
 * after every selection or text change. IdFile and XmlComboItemDataModel must be assigned before
 * Set is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DataBaseLib;

namespace MiscCtrl
{
    /// <summary>
    /// Editor of the drop-down lists of the DataComboBox controls: the lists named in the model
    /// XmlComboItemDataModel (&lt;Columns&gt;&lt;Column name='Item_Brand' title='...'/&gt;) on the left, the values
    /// of the chosen list on the right, with add, rename and delete. Changes go straight to COMBOITEMS
    /// for folder IdFile (-1: the default lists given to new folders).
    /// </summary>
    public class DataComboBoxContentEditorCtrl : UserControl
    {
        private readonly Label Lab_Lists = new Label { Text = "Boites-liste", Location = new Point(0, 0), AutoSize = true };
        private readonly ListBox List_Lists = new ListBox { BackColor = SystemColors.Window, Location = new Point(0, 18), Size = new Size(220, 280), IntegralHeight = false };
        private readonly Label Lab_Items = new Label { Text = "Contenu", Location = new Point(230, 0), AutoSize = true };
        private readonly ListBox List_Items = new ListBox { BackColor = SystemColors.Window, Location = new Point(230, 18), Size = new Size(250, 280), IntegralHeight = false, Sorted = false };
        private readonly TextBox Ed_Value = new TextBox { Location = new Point(490, 18), Size = new Size(175, 20) };
        private readonly Button Btn_Add = new Button { Text = "Ajouter", Location = new Point(490, 45), Size = new Size(175, 24) };
        private readonly Button Btn_Rename = new Button { Text = "Modifier", Location = new Point(490, 73), Size = new Size(175, 24) };
        private readonly Button Btn_Delete = new Button { Text = "Supprimer", Location = new Point(490, 101), Size = new Size(175, 24) };
        /// <summary>
        /// Database keys of the lists, kept index for index with the titles in List_Lists, so the
        /// title at position i has its key at ListNames[i].
        /// </summary>
        private readonly List<string> ListNames = new List<string>();

        public DataComboBoxContentEditorCtrl()
        {
            Controls.AddRange(new Control[] { Lab_Lists, List_Lists, Lab_Items, List_Items, Ed_Value, Btn_Add, Btn_Rename, Btn_Delete });
            // A new list is loaded with no value to reselect, so the edit box is emptied.
            List_Lists.SelectedIndexChanged += (s, e) => LoadItems(null);
            // Copying the chosen value into the edit box lets the user rename it by changing that
            // text.
            List_Items.SelectedIndexChanged += (s, e) => { if (List_Items.SelectedItem != null) Ed_Value.Text = List_Items.SelectedItem.ToString(); ControlsState(); };
            Ed_Value.TextChanged += (s, e) => ControlsState();
            // Enter acts as the Add button, and SuppressKeyPress keeps the key from reaching the
            // text box. PerformClick does nothing while the button is disabled, so Enter refuses
            // the same empty or duplicate values the button does.
            Ed_Value.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Btn_Add.PerformClick(); } };
            // The reload reselects the trimmed text, which is the form ControlsState compares
            // against the list.
            Btn_Add.Click += (s, e) => { if (DBComboBox.AddItem(CurrentList, IdFile, Ed_Value.Text)) LoadItems(Ed_Value.Text.Trim()); };
            // Renames the selected value to the edited text and reselects it under its new name.
            Btn_Rename.Click += (s, e) => { if (List_Items.SelectedItem != null && DBComboBox.RenameItem(CurrentList, IdFile, List_Items.SelectedItem.ToString(), Ed_Value.Text)) LoadItems(Ed_Value.Text.Trim()); };
            Btn_Delete.Click += Btn_Delete_Click;
            Size = new Size(670, 301);
            ControlsState();
        }

        /// <summary>Folder whose lists are edited; -1 for the default lists.</summary>
        public int IdFile { get; set; } = -1;
        /// <summary>Model naming the editable lists and their titles.</summary>
        public string XmlComboItemDataModel { get; set; } = "";

        /// <summary>
        /// An empty string means no list is selected, and LoadItems and ControlsState both treat it
        /// that way.
        /// </summary>
        private string CurrentList { get { return List_Lists.SelectedIndex >= 0 ? ListNames[List_Lists.SelectedIndex] : ""; } }

        /// <summary>Fills the editor from the model and the database.</summary>
        public void Set()
        {
            // Both collections are cleared together so that their indexes stay aligned.
            ListNames.Clear();
            List_Lists.Items.Clear();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(XmlComboItemDataModel);
            // For example, <Column name='Item_Brand' title='Marque'/> adds the key Item_Brand to
            // ListNames and shows "Marque" in the list box.
            foreach (XmlElement n in doc.SelectNodes("/Columns/Column"))
            {
                ListNames.Add(n.GetAttribute("name"));
                List_Lists.Items.Add(n.GetAttribute("title"));
            }
            // Clearing the items left no selection, so this change raises SelectedIndexChanged,
            // and that loads the first list's values.
            List_Lists.SelectedIndex = 0;
        }

        /// <summary>
        /// Reloads the values of the current list. select is the value to reselect afterwards, or
        /// null for none.
        /// </summary>
        private void LoadItems(string select)
        {
            List_Items.Items.Clear();
            if (CurrentList != "")
                foreach (string v in DBComboBox.GetItems(CurrentList, IdFile)) List_Items.Items.Add(v);
            // If the value is not in the list, no item ends up selected. If it is found, the
            // selection handler copies it into the edit box.
            if (select != null) List_Items.SelectedItem = select;
            // With no selection, the edit box is cleared so that stale text cannot be added or
            // renamed.
            if (List_Items.SelectedItem == null) Ed_Value.Text = "";
            ControlsState();
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (List_Items.SelectedItem == null) return;
            if (MessageBox.Show("Supprimer \"" + List_Items.SelectedItem + "\" de la liste ?", "Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DBComboBox.DeleteItem(CurrentList, IdFile, List_Items.SelectedItem.ToString());
            LoadItems(null);
        }

        private void ControlsState()
        {
            bool list = CurrentList != "", text = Ed_Value.Text.Trim() != "";
            // The duplicate test is exact and case-sensitive on the trimmed text. For example,
            // with "Acme" in the list, " Acme " disables Add, but "acme" leaves it enabled.
            Btn_Add.Enabled = list && text && !List_Items.Items.Contains(Ed_Value.Text.Trim());
            // Rename also needs a selected value. The duplicate test also blocks renaming a value
            // to itself.
            Btn_Rename.Enabled = list && text && List_Items.SelectedItem != null && !List_Items.Items.Contains(Ed_Value.Text.Trim());
            Btn_Delete.Enabled = list && List_Items.SelectedItem != null;
        }
    }
}
