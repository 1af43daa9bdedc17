/*
 * Moves the item form's data between Query_Enter and the input controls, and handles navigation,
 * menu commands and change tracking. LoadData filters Query_Enter on Id and either empties the
 * form through ClearData or fills every control. During filling, the Loading flag stops the change
 * handlers from marking the form modified, and LinkData then points the linked lists at the item.
 * Post checks validity and calls SaveData, which copies every control back into the query, applies
 * any pending image change recorded in Thumbs_Image.Tag, posts the record and advances the code
 * counter for a new item. Navigation and most commands call Post first, so pending edits are saved
 * before Set shows another record. Change handlers record what changed in Mods and pass on to
 * Ed_TextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using SmartTabsControls;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Chargement, enregistrement, navigation et événements de la fiche d'un bien
    /// </summary>
    public partial class EnterItemCtrl : UserControl
    {
        /// <summary>
        /// Raised at the end of a successful LoadData with Id, IsAdd and IsMod; IsMod is false at
        /// that point.
        /// </summary>
        public event AfterChangeEventHandler AfterChange;
        /// <summary>
        /// Raised by Post after saving, with the add flag as it was before SaveData reset it.
        /// </summary>
        public event AfterPostEventHandler AfterPost;
        /// <summary>
        /// Raised after a delete with the deleted Id, before the next record is shown.
        /// </summary>
        public event AfterDeleteEventHandler AfterDelete;

        // Vrai pendant le chargement d'une fiche : les TextChanged ne marquent pas la fiche modifiée
        private bool Loading = false;

        // Bien créé par Add : un ajout laissé sans désignation ne reste pas "en ajout" sur la fiche suivante
        private int AddedId = -1;

        protected virtual void OnAfterChange(CtrlEventArgs e)
        {
            if (AfterChange != null) AfterChange(this, e);
        }

        #region Données

        /// <summary>
        /// Vide les zones de saisie
        /// </summary>
        public void ClearData()
        {
            // Loading stays true while every control is reset, so their change handlers do not
            // mark the emptied form modified.
            Loading = true;
            Ed_Code.Text = "";
            BarCodeCtrl.Text = "";
            Cb_Title.Text = "";
            Ed_Quantity.Value = 1;
            Cb_Brand.Text = "";
            Cb_Model.Text = "";
            Ed_SerialNo.Text = "";
            Cb_Condition.Text = "";
            Cb_ItemLevel.Text = "";
            Ed_Description.Text = "";
            Ed_Detail.Text = "";
            Ed_PurchaseNo.Text = "";
            DateTime_PurchaseDate.Value = null;
            Ed_PurchasePrice.Value = 0;
            Ed_Comment.Text = "";
            SelectStatusCtrl.Id = -1;
            SelectSupplierCtrl.Id = -1;
            SelectGuaranteeContractCtrl.Id = -1;
            SelectMaintenanceContractCtrl.Id = -1;
            SelectInsuranceContractCtrl.Id = -1;
            SelectRentContractCtrl.Id = -1;
            SelectCategoryCtrl.Id = -1;
            SelectLocationCtrl.Id = -1;
            CustomFieldsPanel.FieldMisc01 = ""; CustomFieldsPanel.FieldMisc02 = ""; CustomFieldsPanel.FieldMisc03 = "";
            CustomFieldsPanel.FieldMisc04 = ""; CustomFieldsPanel.FieldMisc05 = ""; CustomFieldsPanel.FieldMisc06 = "";
            CustomFieldsPanel.FieldMisc07 = ""; CustomFieldsPanel.FieldMisc08 = ""; CustomFieldsPanel.FieldMisc09 = "";
            CustomFieldsPanel.FieldMisc10 = ""; CustomFieldsPanel.FieldMisc11 = ""; CustomFieldsPanel.FieldMisc12 = "";
            Thumbs_Image.Image = null;
            // An empty Tag means no pending image change for SaveData.
            Thumbs_Image.Tag = "";
            Thumbs_Image.ImgText = "";
            Lab_CodeWarning.Visible = false;
            Ed_Code.BackColor = SystemColors.Window;
            AddedId = -1;
            // -1 empties the linked lists and the market value control.
            LinkData(-1);
            IsMod = false;
            Mods.Clear();
            Loading = false;
            ControlsState();
            RefreshTitle();
        }

        /// <summary>
        /// Affiche l'enregistrement Id ; un Id inconnu vide la fiche
        /// </summary>
        public void LoadData()
        {
            // The filter is rebuilt from Id each time; -1 matches no row, so the form is emptied
            // just below.
            Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]=" + Id);
            Query_Enter.Open();
            if (Id == -1 || Query_Enter.IsEmpty())
            {
                Query_Enter.Close();
                // Add mode is dropped too, so an unknown Id never leaves the form waiting to save
                // an add.
                Id = -1;
                IsAdd = false;
                ClearData();
                return;
            }
            // The first load after an add records the new Id. Example: Add creates item 42, so
            // AddedId becomes 42. If Post refused to save it and 17 is loaded next, IsAdd is
            // turned off, and the untitled 42 no longer counts as an add.
            if (IsAdd)
            {
                if (AddedId == -1) AddedId = Id;
                else if (AddedId != Id) IsAdd = false;
            }
            Loading = true;
            Ed_Code.Text = Query_Enter.GetField("Code").ToString();
            BarCodeCtrl.Text = Query_Enter.GetField("BarCode").ToString();
            Cb_Title.Text = Query_Enter.GetField("Title").ToString();
            // DecimalField turns NULL into 0, matching the default in ClearData.
            Ed_Quantity.Value = DecimalField("Quantity");
            Cb_Brand.Text = Query_Enter.GetField("Brand").ToString();
            Cb_Model.Text = Query_Enter.GetField("Model").ToString();
            Ed_SerialNo.Text = Query_Enter.GetField("SerialNo").ToString();
            Cb_Condition.Text = Query_Enter.GetField("Condition").ToString();
            Cb_ItemLevel.Text = Query_Enter.GetField("ItemLevel").ToString();
            Ed_Description.Text = Query_Enter.GetField("Description").ToString();
            Ed_Detail.Text = Query_Enter.GetField("Detail").ToString();
            Ed_PurchaseNo.Text = Query_Enter.GetField("PurchaseNo").ToString();
            // Sans date d'achat la case de la date reste décochée
            DateTime_PurchaseDate.Value = Query_Enter.GetField("PurchaseDate");
            Ed_PurchasePrice.Value = DecimalField("PurchasePrice");
            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();

            // IntField turns NULL into -1, the no-selection Id that ClearData also uses.
            SelectStatusCtrl.Id = IntField("Id_Status");
            SelectSupplierCtrl.Id = IntField("Id_Supplier");
            SelectGuaranteeContractCtrl.Id = IntField("Id_GuaranteeContract");
            SelectMaintenanceContractCtrl.Id = IntField("Id_MaintenanceContract");
            SelectInsuranceContractCtrl.Id = IntField("Id_InsuranceContract");
            SelectRentContractCtrl.Id = IntField("Id_RentContract");
            SelectCategoryCtrl.Id = IntField("Id_Category");
            SelectLocationCtrl.Id = IntField("Id_Location");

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

            // Image : la miniature vient du champ Img, l'image pleine taille du dossier des images
            Thumbs_Image.Tag = "";
            // The full-size image path is worked out for every loaded item; SaveData and the
            // rotation handlers write to it.
            ImgFileName = DataBaseLib.Location.ImageFileName(Item.ToString(), Id, false);
            Thumbs_Image.ImgFileName = ImgFileName;
            Thumbs_Image.Image = null;
            // An unreadable thumbnail shows a message but does not stop the load; the form is
            // filled without an image.
            try
            {
                if (Query_Enter.GetField("Img") != DBNull.Value)
                {
                    byte[] data = (byte[])Query_Enter.GetField("Img");
                    // An empty byte array leaves no image, just as NULL does.
                    if (data.Length != 0)
                        Thumbs_Image.Image = Image.FromStream(new MemoryStream(data));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }
            Thumbs_Image.ImgText = Cb_Title.Text;

            // The linked lists are reloaded while Loading is still true, so their OnChange
            // handlers do not mark the form modified.
            LinkData(Id);
            IsMod = false;
            Mods.Clear();
            Loading = false;
            // Called again because Ed_Code's TextChanged does not fire when the new record has the
            // same code as the previous one, and the duplicate check depends on Id.
            CheckCode();
            ControlsState();
            RefreshTitle();
            OnAfterChange(new CtrlEventArgs(Id, IsAdd, IsMod));
        }

        /// <summary>
        /// Les listes liées au bien (propriétaires, utilisateurs, valeurs, journal, documents)
        /// </summary>
        private void LinkData(int aId)
        {
            // Every linked list is given the same item Id, so all of them show data for the record
            // in the form.
            ItemPeopleUserListCtrl.ItemId = aId;
            ItemPeopleOwnerListCtrl.ItemId = aId;
            EdMarketValueListCtrl.ItemId = aId;
            MarketValueChartEvolutionCtrl.ItemId = aId;
            EventJournalListCtrl.RefId = aId;
            GedTabsCtrl.Id_File = AppData.Id_File;
            GedTabsCtrl.Id_Ref = aId;
            GedTabsCtrl.RefreshData();
        }

        /// <summary>
        /// Reads a foreign key, with NULL becoming -1.
        /// </summary>
        private int IntField(string aField)
        {
            object v = Query_Enter.GetField(aField);
            return v == DBNull.Value ? -1 : Convert.ToInt32(v);
        }

        /// <summary>
        /// Reads a number, with NULL becoming 0.
        /// </summary>
        private decimal DecimalField(string aField)
        {
            object v = Query_Enter.GetField(aField);
            return v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>
        /// Ecrit les zones de saisie dans l'enregistrement en cours
        /// </summary>
        public void SaveData()
        {
            // With no current record there is nothing to write, and the code counter is left
            // untouched.
            if (Id == -1) return;
            Query_Enter.SetField("Code", Ed_Code.Text);
            Query_Enter.SetField("BarCode", BarCodeCtrl.Text);
            Query_Enter.SetField("Title", Cb_Title.Text);
            Query_Enter.SetField("Quantity", Ed_Quantity.Value);
            Query_Enter.SetField("Brand", Cb_Brand.Text);
            Query_Enter.SetField("Model", Cb_Model.Text);
            Query_Enter.SetField("SerialNo", Ed_SerialNo.Text);
            Query_Enter.SetField("Condition", Cb_Condition.Text);
            Query_Enter.SetField("ItemLevel", Cb_ItemLevel.Text);
            Query_Enter.SetField("Description", Ed_Description.Text);
            Query_Enter.SetField("Detail", Ed_Detail.Text);
            Query_Enter.SetField("PurchaseNo", Ed_PurchaseNo.Text);
            Query_Enter.SetField("PurchaseDate", DateTime_PurchaseDate.Value);
            Query_Enter.SetField("PurchasePrice", Ed_PurchasePrice.Value);
            Query_Enter.SetField("Comment", Ed_Comment.Text);
            Query_Enter.SetField("Id_Status", SelectStatusCtrl.Id);
            Query_Enter.SetField("Id_Supplier", SelectSupplierCtrl.Id);
            Query_Enter.SetField("Id_GuaranteeContract", SelectGuaranteeContractCtrl.Id);
            Query_Enter.SetField("Id_MaintenanceContract", SelectMaintenanceContractCtrl.Id);
            Query_Enter.SetField("Id_InsuranceContract", SelectInsuranceContractCtrl.Id);
            Query_Enter.SetField("Id_RentContract", SelectRentContractCtrl.Id);
            Query_Enter.SetField("Id_Category", SelectCategoryCtrl.Id);
            Query_Enter.SetField("Id_Location", SelectLocationCtrl.Id);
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
            // Mod_Date is set to the current time on every save.
            Query_Enter.SetField("Mod_Date", DateTime.Now);

            // Image : Tag vide = inchangée, "-" = supprimée, sinon chemin du fichier source
            try
            {
                // Tag null or empty: the stored image is left as it is.
                if (Thumbs_Image.Tag != null && Thumbs_Image.Tag.ToString().Length != 0)
                {
                    // The existing full-size file is removed for both a deletion and a
                    // replacement.
                    if (File.Exists(ImgFileName)) File.Delete(ImgFileName);
                    if (Thumbs_Image.Tag.ToString() == "-")
                        Query_Enter.SetField("Img", null);
                    else
                    {
                        // The thumbnail goes into the Img field, and the full-size picture is
                        // copied from the source path held in Tag.
                        Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
                        DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
                    }
                    // Tag is reset so a later save does not copy the same file again.
                    Thumbs_Image.Tag = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }

            Query_Enter.Post();

            // Le compteur de code n'avance qu'une fois le nouveau bien enregistré
            if (IsAdd && CodeCounter.Enabled(Item.ToString()))
                CodeCounter.IncInDataBase(Item.ToString());
            // Add mode ends here, so the next save is treated as a plain update.
            IsAdd = false;
        }

        /// <summary>
        /// Enregistre la fiche en cours si elle a été ajoutée ou modifiée
        /// </summary>
        public void Post()
        {
            // Nothing happens without a record or without a pending add or change.
            if (Id == -1 || (!IsMod && !IsAdd)) return;
            // On failure IsMod and IsAdd stay set, so the record is still pending for the next
            // Post.
            if (!ValidityCheck())
            {
                MessageBox.Show("La désignation du bien doit être renseignée.", "Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Kept because SaveData resets IsAdd.
            bool lAdd = IsAdd;
            SaveData();
            IsMod = false;
            ControlsState();
            // Raised before Mods.Clear, so handlers can still see which linked parts changed.
            if (AfterPost != null) AfterPost(this, new CtrlEventArgs(Id, lAdd, true));
            Mods.Clear();
        }

        /// <summary>
        /// Relit la fiche en cours (après une modification faite ailleurs)
        /// </summary>
        public void RefreshData()
        {
            // The combo box lists are refreshed first, so values loaded afterwards can be found in
            // them.
            DBComboBox.RefreshItemsForAllDataComboBoxCtrl(this);
            LoadData();
        }

        #endregion

        #region Navigation

        // Identifiants des biens du dossier dans l'ordre d'affichage
        private int[] ItemIdList()
        {
            // Without an open file the list is empty. Otherwise items are sorted by OrderBy, with
            // Id added as the last key so that equal values keep a fixed order.
            var lList = new System.Collections.Generic.List<int>();
            if (AppData.Id_File != -1)
                MiscCtrl.SqlParam.Read("SELECT [ITEM].[Id] FROM [ITEM] WHERE [ITEM].[Id_File]=@p0 ORDER BY " +
                                       (OrderBy != string.Empty ? OrderBy + ", " : "") + "[ITEM].[Id]",
                                       Rd => lList.Add(Convert.ToInt32(Rd["Id"])), AppData.Id_File);
            return lList.ToArray();
        }

        private void MoveTo(int aStep, bool aFromEnd)
        {
            // Pending edits are saved before the list is read, so a new or renamed item takes its
            // sorted place.
            Post();
            int[] lIds = ItemIdList();
            if (lIds.Length == 0) return;
            // Example: the list is [5, 9, 12] and the current Id is 9. Next goes to 12, and Next
            // at 12 stays on 12. First and Last jump to 5 and 12. When the current Id is missing
            // from the list, Prior acts like First and Next acts like Last.
            int lPos = Array.IndexOf(lIds, Id);
            if (aFromEnd || lPos == -1)
                lPos = aStep > 0 ? lIds.Length - 1 : 0;
            else
                lPos = Math.Max(0, Math.Min(lIds.Length - 1, lPos + aStep));
            Set(lIds[lPos], false);
        }

        private void Menu_First_Click(object sender, EventArgs e) { MoveTo(-1, true); }

        private void Menu_Prior_Click(object sender, EventArgs e) { MoveTo(-1, false); }

        private void Menu_Next_Click(object sender, EventArgs e) { MoveTo(1, false); }

        private void Menu_Last_Click(object sender, EventArgs e) { MoveTo(1, true); }

        #endregion

        #region Commandes

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // Adding needs an open file.
            if (AppData.Id_File == -1) return;
            Post();
            // Limite de la version non enregistrée
            if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd())
            {
                SharewareLib.Demo.NotCanAddMsg();
                SharewareLib.Dialog.Message();
                return;
            }
            Add();
            // The form switches to the first page with the title box focused.
            TabsPanelsCtrl.PageIndex = 0;
            Cb_Title.Focus();
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (Id == -1) return;
            if (!CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce bien ?", "Delete_Item")) return;
            // Kept because Set replaces Id.
            int lId = Id;
            Item.Delete(lId);
            // The deleted record no longer counts as changed or added.
            IsMod = false;
            IsAdd = false;
            if (AfterDelete != null) AfterDelete(this, new CtrlEventArgs(lId, false, false));
            int[] lIds = ItemIdList();
            // The form moves to the first remaining item, or is emptied when none is left.
            Set(lIds.Length > 0 ? lIds[0] : -1, false);
        }

        private void Menu_Post_Click(object sender, EventArgs e)
        {
            Post();
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            if (Id == -1) return;
            // Posted first, so the report prints the saved values.
            Post();
            Reports.Item.Fich(Id);
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled;
            // Editing needs a record and a form that is not read-only.
            Menu_Edit.Enabled = Id != -1 && !ReadOnly;
            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Post.Enabled = ControlPostState.Enabled;
            Menu_PrintFich.Enabled = ControlPrintFichState.Enabled;
            // Navigation needs a current record, even though MoveTo itself could start from none.
            Menu_First.Enabled = Menu_Prior.Enabled = Menu_Next.Enabled = Menu_Last.Enabled = Id != -1;
        }

        #endregion

        #region Evénements des controles

        private void TabsPanelsCtrl_PageChanged(object sender, TabsPanels.PageEventArgs e)
        {
            // Les listes des onglets sont relues à l'affichage pour suivre les changements faits ailleurs
            switch (TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
            {
                case "tab_documents":
                    GedTabsCtrl.RefreshData();
                    break;
                case "tab_journal":
                    EventJournalListCtrl.RefId = Id;
                    break;
            }
        }

        private void Ed_Code_TextChanged(object sender, EventArgs e)
        {
            // CheckCode runs even while loading; only the modified marking below is skipped then.
            CheckCode();
            Ed_Title_TextChanged(sender, e);
        }

        /// <summary>
        /// Un code déjà utilisé par un autre bien du dossier est signalé, comme dans les fiches des personnes et des sociétés
        /// </summary>
        private void CheckCode()
        {
            // Counts other items in the same file that use the same code; an empty code or no
            // record counts as unused.
            bool lUsed = Id != -1 && Ed_Code.Text != string.Empty &&
                Convert.ToInt64(MiscCtrl.SqlParam.Scalar("SELECT COUNT(*) FROM [ITEM] WHERE [Id_File]=@p0 AND [Code]=@p1 AND [Id]<>@p2", AppData.Id_File, Ed_Code.Text, Id)) > 0;
            // No record gives the plain window color; a duplicate gives OrangeRed; any other case
            // gives YellowGreen, an empty code included.
            Ed_Code.BackColor = Id == -1 ? SystemColors.Window : lUsed ? Color.OrangeRed : Color.YellowGreen;
            Lab_CodeWarning.Visible = lUsed;
        }

        private void Ed_Title_TextChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            Ed_TextChanged(sender, e);
        }

        private void SelectCategoryCtrl_SelectionChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // Mods records which linked part changed, and AfterPost handlers can read it until
            // Post clears it.
            Mods.Category = true;
            Ed_TextChanged(sender, e);
        }

        private void SelectLocationCtrl_SelectionChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            Mods.Location = true;
            Ed_TextChanged(sender, e);
        }

        private void Thumbs_Image_ImageChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            Ed_TextChanged(sender, e);
        }

        /// <summary>
        /// Une image ajoutée est copiée avant la rotation ; le Tag vidé évite une seconde copie
        /// </summary>
        private void Thumbs_Image_BeforeRotation(object sender, EventArgs e)
        {
            if (Thumbs_Image.Image == null || Id == -1) return;
            try
            {
                // A newly chosen image, whose Tag holds its source path, is copied to ImgFileName
                // before it is rotated. A pending removal, marked "-", is left for SaveData.
                if (Thumbs_Image.Tag.ToString().Length > 0 && Thumbs_Image.Tag.ToString() != "-")
                {
                    DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
                    Thumbs_Image.Tag = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }
        }

        private void Thumbs_Image_AfterRotation(object sender, EventArgs e)
        {
            if (Thumbs_Image.Image == null || Id == -1) return;
            // La miniature tournée est enregistrée tout de suite, comme dans les autres fiches
            Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
            Query_Enter.Post();
        }

        private void EdMarketValueListCtrl_ValuesChange(object sender, EventArgs e)
        {
            // Setting ItemId again reloads the chart with the new values.
            MarketValueChartEvolutionCtrl.ItemId = Id;
        }

        private void OwnerListCtrl_OnChange(object sender, EventArgs e)
        {
            // Changes to the owners are recorded in Mods only after loading has finished.
            if (Loading) return;
            Mods.Owner = true;
            Ed_TextChanged(sender, e);
        }

        private void UserListCtrl_OnChange(object sender, EventArgs e)
        {
            if (Loading) return;
            Mods.User = true;
            Ed_TextChanged(sender, e);
        }

        #endregion
    }
}
