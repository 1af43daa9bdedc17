/*
 * Edits one PEOPLE row in a dialog. On load it creates an empty row if Id_People is -1, opens a
 * one-row query on that row, fills the controls from it, and points the documents, custom fields,
 * combo boxes and item list at the same id. Ok copies the controls back into the query, posts it,
 * and advances the code counter for a new row. Closing without OK deletes a row that load created.
 * Thumbs_Image.Tag carries the pending image change: an empty string means none, "-" clears the
 * stored image, and any other value is used as the source path for the full-size copy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using DataBaseLib;
using static CommonLib.Strings;
using AppLib;
using static DataBaseLib.DB;
using MiscCtrl;
using SmartTabsControls;
using GfxLib;

namespace PeldeNex.Inventaires
{
    public partial class EnterPeople : Form
    {
        // Suivi des modifications
        public int Id_People = -1;
        /// <summary>
        /// True only when Enter_Load created the row; FormClosing then deletes it unless the result
        /// is OK, and Btn_Ok_Click advances the code counter only in this case.
        /// </summary>
        private bool Add = false;       // Flag pour savoir si on avait créé la fiche juste avant
        /// <summary>
        /// Path of the full-size image for this row, computed in Enter_Load from the type and id;
        /// SaveData deletes and rewrites this file.
        /// </summary>
        private string ImgFileName = string.Empty;
        // Fin du suivi des modifications

        public EnterPeople()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that every control it receives already exists.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);

        }

        /// <summary>
        /// Buffer for the single PEOPLE row: opened in Enter_Load, written by SetField and Post,
        /// disposed in FormClosing.
        /// </summary>
        private QueryDataSet Query_Enter = new QueryDataSet();

        private void Enter_Load(object sender, EventArgs e)
        {
            // -1 marks a new person; the empty row is inserted first so the SELECT below has a row
            // to open and edit.
            if (Id_People == -1)
            {
                Add = true;
                Id_People = Tools.AddNewEmptyRecord("People");
            }

            // A linked person keeps its code; Ed_Code_TextChanged also skips the duplicate check
            // while the box is disabled.
            if (People.Item.IsLinked(Id_People))
                Ed_Code.Enabled = false;

            // Id_People is an int, so the filter reads e.g. "[PEOPLE].[Id]=42".
            Query_Enter.Sql.Lines.Add("SELECT * FROM [PEOPLE] WHERE [PEOPLE].[Id]=" + Id_People);
            Query_Enter.Open();
            // Defaults are written only for the new row. The code is prefilled from the counter's
            // current string, but the counter itself moves only when Ok is clicked.
            if (Add)
            {
                Query_Enter.SetField("Id_File", AppData.Id_File.ToString());
                Query_Enter.SetField("Img", null);
                Query_Enter.SetField("Add_Date", DateTime.Now);
                Query_Enter.SetField("Mod_Date", DateTime.Now);

                if (CodeCounter.Enabled(People.ToString()))
                    Query_Enter.SetField("Code", CodeCounter.CurrentString(People.ToString()));
            }

            // Filling the text boxes fires their TextChanged handlers, so the caption, the Ok
            // state and the code check are already computed at load.
            LoadData();

            // Reset after LoadData so the image just loaded from the row does not count as a
            // change in SaveData.
            Thumbs_Image.Tag = "";
            ImgFileName = DataBaseLib.Location.ImageFileName(People.ToString(), Id_People, false);
            Thumbs_Image.ImgFileName = ImgFileName;

            GedTabsCtrl.DataTag = People.Tag();
            GedTabsCtrl.Id_File = AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_People;
            // Refreshed only after DataTag, Id_File and Id_Ref are set, so it lists this person's
            // documents.
            GedTabsCtrl.RefreshData();
            GedTabsCtrl.SelectNoEmptyTab();

            CustomFieldsPanel.UseFileId = DBCustomLab.UseFileId;
            CustomFieldsPanel.DataTag = People.ToString();

            Cb_Civility.UseFileId = DBComboBox.UseFileId;

            Cb_City.UseFileId = DBComboBox.UseFileId;

            Cb_Country.UseFileId = DBComboBox.UseFileId;

            // The list is only configured here; its rows are loaded when its tab is shown
            // (TabsPanelsCtrl_PageChanged).
            ItemListCtrl.CreateDataSet();
            ItemListCtrl.OwnerId = Id_People;
            ItemListCtrl.UserId = Id_People;

            // Etat des contrôles
            ControlsState();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
            Ed_Name.Focus();
        }

        /// <summary>
        /// This also covers closing from the title bar: any result other than OK removes the row
        /// created at load, then the query is released.
        /// </summary>
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Si l'enregistrement est annulé et l'enregistrement venait d'être créé alors on le détruit
            if (DialogResult != DialogResult.OK && Add) People.Delete(Id_People);

            Query_Enter.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Order matters: fields go into the buffer, Post writes them, and only then is the code
        /// counter advanced. Setting DialogResult to OK closes the dialog and makes FormClosing
        /// keep the row.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            // Enregistrement des données
            SaveData();
            Query_Enter.Post();

            // On incrémente le compteur de code
            if (Add && CodeCounter.Enabled(People.ToString()))
                CodeCounter.IncInDataBase(People.ToString());

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        // Gère l'état des contrôles ( Visible,Enabled,ReadOnly ...) en fonction des modifications
        private void ControlsState()
        {
            // Si aucun des champs 'Nom d'entreprise/Nom' n'est renseigné
            if (Ed_CompanyName.Text == "" && Ed_Name.Text == "")
            {
                // Ok needs at least one of company name or name. For example, company "" and name
                // "Dupont" enables it, while both empty disables it.
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by Ed_Name, Ed_CompanyName and Ed_ForeName, and called from Ed_Code_TextChanged.
        /// It rebuilds the thumbnail caption from code, company, civility, name and forename, then
        /// rechecks Ok.
        /// </summary>
        private void Ed_Name_TextChanged(object sender, EventArgs e)
        {
            Thumbs_Image.ImgText = CommonLib.Strings.Format.Identity(
                Ed_Code.Text,
                Ed_CompanyName.Text,
                Cb_Civility.Text,
                Ed_Name.Text,
                Ed_ForeName.Text
                );

            // Etat des contrôles
            ControlsState();
        }

        #region Gestion des données

        /// <summary>
        /// Copies every column into its control. A DBNull column gives an empty string through
        /// ToString. TabsPanelsCtrl.Text holds the "{0} … {1}" template from the designer and is
        /// formatted in place, so this works only once per form; Enter_Load calls it once.
        /// </summary>
        private void LoadData()
        {
            // Setting Ed_Code.Text fires Ed_Code_TextChanged, which runs the duplicate-code query
            // during load.
            Ed_Code.Text = Query_Enter.GetField("Code").ToString();
            Ed_CompanyName.Text = Query_Enter.GetField("CompanyName").ToString();
            Cb_Civility.Text = Query_Enter.GetField("Civility").ToString();
            Ed_Name.Text = Query_Enter.GetField("Name").ToString();
            Ed_ForeName.Text = Query_Enter.GetField("ForeName").ToString();

            Ed_Address1.Text = Query_Enter.GetField("Address1").ToString();
            Ed_Address2.Text = Query_Enter.GetField("Address2").ToString();
            Ed_PostCode.Text = Query_Enter.GetField("PostCode").ToString();
            Cb_City.Text = Query_Enter.GetField("City").ToString();
            Cb_Country.Text = Query_Enter.GetField("Country").ToString();
            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();

            // Contact
            Ed_Phone1.Text = Query_Enter.GetField("Phone1").ToString();
            Ed_Phone2.Text = Query_Enter.GetField("Phone2").ToString();
            Ed_Fax.Text = Query_Enter.GetField("Fax").ToString();
            Ed_Email1.Text = Query_Enter.GetField("Email1").ToString();
            Ed_Email2.Text = Query_Enter.GetField("Email2").ToString();

            Ed_WebSite.Text = Query_Enter.GetField("WebSite").ToString();

            // Personnalisés
            CustomFieldsPanel.FieldMisc01 = Query_Enter.GetField("Misc01").ToString();
            CustomFieldsPanel.FieldMisc02 = Query_Enter.GetField("Misc02").ToString();
            CustomFieldsPanel.FieldMisc03 = Query_Enter.GetField("Misc03").ToString();
            CustomFieldsPanel.FieldMisc04 = Query_Enter.GetField("Misc04").ToString();
            CustomFieldsPanel.FieldMisc05 = Query_Enter.GetField("Misc05").ToString();
            CustomFieldsPanel.FieldMisc06 = Query_Enter.GetField("Misc06").ToString();
            CustomFieldsPanel.FieldMisc07 = Query_Enter.GetField("Misc07").ToString();
            CustomFieldsPanel.FieldMisc08 = Query_Enter.GetField("Misc08").ToString();
            CustomFieldsPanel.FieldMisc09 = Query_Enter.GetField("Misc09").ToString();
            CustomFieldsPanel.FieldMisc10 = Query_Enter.GetField("Misc10").ToString();
            CustomFieldsPanel.FieldMisc11 = Query_Enter.GetField("Misc11").ToString();
            CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();

            // A DBNull or zero-length Img leaves the thumbnail's default image. A decoding error
            // shows a message, and loading carries on.
            try
            {
                if (Query_Enter.GetField("Img") != DBNull.Value)
                {
                    byte[] data = (byte[])Query_Enter.GetField("Img");
                    if (data.Length != 0)
                        Thumbs_Image.Image = Image.FromStream(new MemoryStream(data));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }

            // Propriétés créer le ... modifier le ...
            if (Query_Enter.GetField("Add_Date") != DBNull.Value && Query_Enter.GetField("Mod_Date") != DBNull.Value)
                TabsPanelsCtrl.Text = String.Format(TabsPanelsCtrl.Text,
                                Convert.ToDateTime(Query_Enter.GetField("Add_Date")).ToString(),
                                Convert.ToDateTime(Query_Enter.GetField("Mod_Date")).ToString());
            else
                TabsPanelsCtrl.Text = "";


        }

        /// <summary>
        /// Only fills the query buffer; Btn_Ok_Click posts it. With a non-empty Tag the old
        /// full-size file is deleted first. Then "-" stores null, while any other Tag stores the
        /// mini image and copies the full-size file from the Tag path to ImgFileName.
        /// </summary>
        private void SaveData()
        {
            Query_Enter.SetField("Code", Ed_Code.Text);
            Query_Enter.SetField("CompanyName", Ed_CompanyName.Text);
            Query_Enter.SetField("Civility", Cb_Civility.Text);
            Query_Enter.SetField("Name", Ed_Name.Text);
            Query_Enter.SetField("ForeName", Ed_ForeName.Text);
            Query_Enter.SetField("Address1", Ed_Address1.Text);
            Query_Enter.SetField("Address2", Ed_Address2.Text);
            Query_Enter.SetField("PostCode", Ed_PostCode.Text);
            Query_Enter.SetField("City", Cb_City.Text);
            Query_Enter.SetField("Country", Cb_Country.Text);

            Query_Enter.SetField("Comment", Ed_Comment.Text);

            Query_Enter.SetField("Phone1", Ed_Phone1.Text);
            Query_Enter.SetField("Phone2", Ed_Phone2.Text);
            Query_Enter.SetField("Fax", Ed_Fax.Text);
            Query_Enter.SetField("Email1", Ed_Email1.Text);
            Query_Enter.SetField("Email2", Ed_Email2.Text);
            Query_Enter.SetField("WebSite", Ed_WebSite.Text);

            // Valeurs  des champs personnalisables
            Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
            Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
            Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
            Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
            Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
            Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
            Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
            Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
            Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
            Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
            Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
            Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

            // Gestion des images
            try
            {
                // S'il y a un changement
                if (Thumbs_Image.Tag.ToString().Length != 0)
                {
                    // On supprime l'ancien
                    if (File.Exists(ImgFileName)) File.Delete(ImgFileName);

                    // Si on supprimait, déjà ca a été fait on a juste à enregistrer le changement
                    if (Thumbs_Image.Tag.ToString() == "-")
                    {
                        // The file was already deleted above, so only the column needs clearing.
                        Query_Enter.SetField("Img", null);
                    }
                    else
                    {
                        // Set field
                        Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));

                        // Copy file
                        DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }
        }

        #endregion
        
        #region Gestion des onglets
        private void TabsPanelsCtrl_PageChanged(object sender, TabsPanels.PageEventArgs e)
        {
            // The created/modified text is shown only on the general tab.
            if (TabsPanelsCtrl.PagesTabs[e.NewPage].Name == "tab_main")
                TabsPanelsCtrl.TextVisible = true;
            else
                TabsPanelsCtrl.TextVisible = false;

            switch (TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
            {
                case "tab_main":
                    break;

                case "tab_customsfield":
                    break;

                case "tab_itemslist":
                    // Reloaded every time the tab is selected, so changes made elsewhere show up.
                    ItemListCtrl.RefreshList(-1);
                    break;

                case "tab_documents":
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Looks for another row in the current file with the same code, excluding this one. Quotes
        /// are doubled, so O'Neil becomes 'O''Neil'. GetId returning -1 means no duplicate (green);
        /// anything else marks the code red and shows Lab_Info.
        /// </summary>
        private void Ed_Code_TextChanged(object sender, EventArgs e)
        {
            // Code únique a controler
            if (Ed_Code.Enabled)
            {
                if (Command.GetId("[PEOPLE]", "[PEOPLE].[Id_File]=" + AppData.Id_File + " AND [PEOPLE].[Code]='" + Ed_Code.Text.Replace("'", "''") + "' AND [PEOPLE].[Id]!=" + Id_People) != -1)
                {
                    Ed_Code.BackColor = Color.OrangeRed;
                    Lab_Info.Visible = true;
                }
                else
                {
                    Ed_Code.BackColor = Color.YellowGreen;
                    Lab_Info.Visible = false;
                }
            }

            // Chained so the caption, which includes the code, and the Ok state follow the new
            // code.
            Ed_Name_TextChanged(sender, e);
        }

        /// <summary>
        /// A pending added image is copied to the data folder before rotating and Tag is cleared.
        /// SaveData then treats the image as unchanged and neither deletes nor recopies the file.
        /// </summary>
        private void Thumbs_Image_BeforeRotation(object sender, EventArgs e)
        {
            if (Thumbs_Image.Image != null)
            {
                try
                {
                    // S'il y avait un rajout d'image, c'est que le miniature est disponible(Thumb_Img.Tag=chemin complet de l'image)
                    // on l'enregistre le fichier image
                    if (Thumbs_Image.Tag.ToString().Length > 0)
                    {
                        // Sauvegarde de l'image redimensionnée dans le dossier DATA
                        DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);

                        // On met Tag de Thumb_Img=""
                        Thumbs_Image.Tag = "";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erreur: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The rotated thumbnail is posted at once, without waiting for Ok. For a new row, closing
        /// without OK still deletes the whole row.
        /// </summary>
        private void Thumbs_Image_AfterRotation(object sender, EventArgs e)
        {
            if (Thumbs_Image.Image != null)
            {
                Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
                Query_Enter.Post();
            }
        }
    }
}
