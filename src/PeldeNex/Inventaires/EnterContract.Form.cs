/*
 * Edits one CONTRACT row in a modal dialog, on a single-row dataset held in Query_Enter. The
 * caller sets Id_Contract and ContractType before showing the form; Id_Contract left at -1 makes
 * Enter_Load insert an empty record, fill in defaults and post them. Enter_Load then reads the row
 * into the controls through LoadData. OK writes the controls back through SaveData and posts the
 * row. Closing without OK deletes a record the form inserted itself. Linking and unlinking items
 * on the items tab write to the database at once, whether or not OK is pressed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using static DataBaseLib.DB;


namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Shows as a dialog: the OK and Cancel handlers only set DialogResult, and FormClosing decides
    /// on that value whether an added record is kept.
    /// </summary>
    public class EnterContract : Form
    {
        /// <summary>
        /// Set by the caller before Load. -1 asks for a new record, and Enter_Load replaces it with
        /// the id of the inserted row.
        /// </summary>
        public int Id_Contract = -1;
        /// <summary>
        /// Drives the window title, TagStringName and the company type offered by
        /// SelectCompanyCtrl.
        /// </summary>
        public Contract.Type ContractType = Contract.Type.None;


        private Label label1;
        private TextBox Ed_ContractNo;
        private TextBox Ed_Code;
        private Label label3;
        private Label label5;
        private TextBox Ed_Comment;
        private ToolTip ToolTip_Std;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private SmartTabsControls.PageTab tab_main;
        private SmartTabsControls.PageTab tab_customsfield;
        private SmartTabsControls.PageTab tab_documents;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private MiscCtrl.Thumbs Thumbs_Image;
        private SmartTabsControls.PageTab tab_itemslist;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private TextBox Ed_ContractRef;
        private Label label8;
        private MiscCtrl.ModDateTimePicker DateTime_EndDate;
        private MiscCtrl.ModDateTimePicker DateTime_BeginDate;
        private Label label19;
        private MiscCtrl.NumericTextBox Ed_Amount;
        private MiscCtrl.LabelPlus Lab_Info;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
        private PeldeNex.Inventaires.Components.CompanySelectSingleLineCtrl SelectCompanyCtrl;
        private PeldeNex.Inventaires.Components.ItemListCtrl ItemListCtrl;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl3;
        
        /// <summary>
        /// True only when this form inserted the record. It controls default values, the code
        /// counter increment and deletion of the record on cancel.
        /// </summary>
        private bool Add = false;
        /// <summary>
        /// Path of the full-size image file built from the contract id. SaveData deletes or
        /// replaces that file.
        /// </summary>
        private string ImgFileName = string.Empty;
        /// <summary>
        /// The enum name joined with Contract.ToString(), with no separator. It keys both the code
        /// counter and the custom fields panel.
        /// </summary>
        private string TagStringName = "";
        /// <summary>
        /// Opened in Enter_Load on the row whose Id is Id_Contract, read and written by LoadData
        /// and SaveData, and disposed in Enter_FormClosing.
        /// </summary>
        private QueryDataSet Query_Enter = new QueryDataSet();
        private System.ComponentModel.IContainer components = null;
        

        public EnterContract()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent, because scaling walks the controls collection that
            // it has just filled.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

       
        /// <summary>
        /// The order matters here: the record must exist before the query is opened, and defaults
        /// must be posted before LoadData reads them. ItemListCtrl and GedTabsCtrl need the final
        /// Id_Contract.
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            Ed_Amount.Symbol = CommonLib.Culture.CurrencySymbolString;
            
            this.Text = "Fiche d'un " + Contract.ToString(ContractType).ToLower();
            TagStringName = ContractType.ToString() + Contract.ToString();
            SelectCompanyCtrl.CompanyType = Contract.GetCompanyType(ContractType);

            if (Id_Contract == -1)
            {
                Add = true;

                // The new row exists in the database from this point on, which is why
                // Enter_FormClosing must delete it if the dialog is not confirmed.
                Id_Contract = DataBaseLib.DB.Tools.AddNewEmptyRecord("CONTRACT");
            }

            // Si le contrat est déja lier à des biens, on ne peux pas modifier le code.
            if (Add == false && Contract.Item.IsLinked(Id_Contract) == true)
            {
                // A disabled code box also turns off the duplicate-code check in
                // Ed_Code_TextChanged.
                Ed_Code.Enabled = false;
            }

            Query_Enter.Sql.Lines.Add("SELECT [CONTRACT].[Id], [CONTRACT].[Id_File], [CONTRACT].[Id_Company], [CONTRACT].[Add_Date], [CONTRACT].[Mod_Date], [CONTRACT].[Code], [CONTRACT].[ContractType], [CONTRACT].[ContractNo], [CONTRACT].[ContractRef], [CONTRACT].[BeginDate], [CONTRACT].[EndDate], [CONTRACT].[Amount], [CONTRACT].[Comment], [CONTRACT].[Img], [CONTRACT].[Misc01], [CONTRACT].[Misc02], [CONTRACT].[Misc03], [CONTRACT].[Misc04], [CONTRACT].[Misc05], [CONTRACT].[Misc06], [CONTRACT].[Misc07], [CONTRACT].[Misc08], [CONTRACT].[Misc09], [CONTRACT].[Misc10], [CONTRACT].[Misc11], [CONTRACT].[Misc12]");
            Query_Enter.Sql.Lines.Add("FROM [CONTRACT]");
            // Id_Contract is an int, so only digits are concatenated into the statement.
            Query_Enter.Sql.Lines.Add("WHERE [CONTRACT].[Id]=" + Id_Contract.ToString());
            Query_Enter.Open();

            if (Add == true)
            {
                Query_Enter.SetField("Id_File",     AppLib.AppData.Id_File.ToString());
                Query_Enter.SetField("Id_Company",  -1);
                Query_Enter.SetField("Img",         null);
                Query_Enter.SetField("Add_Date",    DateTime.Now);
                Query_Enter.SetField("Mod_Date",    DateTime.Now);
                
                Query_Enter.SetField("BeginDate",   DateTime.Now);
                // A new contract defaults to one year, from now until the same moment next year.
                Query_Enter.SetField("EndDate",     DateTime.Now.AddYears(1));
                Query_Enter.SetField("Amount",      0);
                Query_Enter.SetField("ContractType", ContractType); 
                
                // The code is prefilled from the counter's current value. The counter is only
                // advanced in Btn_Ok_Click, so a cancelled add does not consume a code.
                if (DataBaseLib.CodeCounter.Enabled(TagStringName)) 
                    { Query_Enter.SetField("Code", DataBaseLib.CodeCounter.CurrentString(TagStringName)); }

                // Posting here means LoadData reads back the defaults through the same path as an
                // existing record.
                Query_Enter.Post();
            }

            LoadData();
            
            // An empty Tag means the image is unchanged. SaveData treats "-" as removal and any
            // other non-empty Tag as the path of a new source file.
            Thumbs_Image.Tag = "";
            ImgFileName = DataBaseLib.Location.ImageFileName(Contract.ToString(), Id_Contract, false);
            Thumbs_Image.ImgFileName = ImgFileName;

            GedTabsCtrl.DataTag = Contract.Tag();
            GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_Contract;
            GedTabsCtrl.RefreshData();
            GedTabsCtrl.SelectNoEmptyTab();

            CustomFieldsPanel.DataTag = TagStringName;

            ItemListCtrl.CreateDataSet();
            ItemListCtrl.ContractId = Id_Contract;
            // -1 is passed on the first load. Btn_ItemList_Select_Click passes the newly linked
            // item id instead.
            ItemListCtrl.RefreshList(-1);
            
            // Sets the initial state of OK, which stays disabled until a contract number and a
            // company are present.
            ControlsState();
        }


        private void Enter_Activated(object sender, EventArgs e)
        {
            // Each time the window is activated, focus returns to the contract number.
            Ed_ContractNo.Focus();
        }


        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that is not through OK lands here, including the Cancel button and the
            // window's close box.
            if (DialogResult != DialogResult.OK)
            {
                // En cas d'annulation, on efface l'enregistrement si c'était un ajout.
                if (Add == true)
                {
                    // If the delete reports failure, the close is cancelled and the dialog stays
                    // open.
                    if (Contract.Delete(Id_Contract) == false)
                        { e.Cancel = true; }
                }
            }

            Query_Enter.Dispose();
        }


        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
    
            // SaveData only sets fields; Post is what commits them. Focusing the button first lets
            // the control being edited finish its pending input before its values are read.
            SaveData();
            Query_Enter.Post();

            // Only an added record consumes a counter value, which matches the prefill in
            // Enter_Load.
            if (Add == true && DataBaseLib.CodeCounter.Enabled(TagStringName))
                { DataBaseLib.CodeCounter.IncInDataBase(TagStringName); }
            
            // Setting DialogResult closes the modal form, and FormClosing then sees OK and keeps
            // the record.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// OK needs a non-empty contract number and a company id other than -1. Item links, dates
        /// and amount play no part in this check.
        /// </summary>
        private void ControlsState()
        {
            if (Ed_ContractNo.Text == "" || SelectCompanyCtrl.Id == -1)
            { 
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }


        /// <summary>
        /// A shared handler for the contract number, reference, amount, company selection, the date
        /// pickers and the code box, so any of these edits re-evaluates OK.
        /// </summary>
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            // The thumbnail caption mirrors the contract number.
            Thumbs_Image.ImgText = Ed_ContractNo.Text;

            ControlsState();
        }

        
        /// <summary>
        /// Text fields rely on DBNull's ToString giving an empty string, so null columns show as
        /// blank boxes.
        /// </summary>
        private void LoadData()
        {
            Ed_Code.Text = Query_Enter.GetField("Code").ToString();
            Ed_ContractNo.Text = Query_Enter.GetField("ContractNo").ToString();
            Ed_ContractRef.Text = Query_Enter.GetField("ContractRef").ToString();

            // Null dates fall back to the same values a new record gets: now, and one year later.
            if (Query_Enter.GetField("BeginDate") != DBNull.Value)
                { DateTime_BeginDate.Value = Convert.ToDateTime(Query_Enter.GetField("BeginDate")); }
            else
                { DateTime_BeginDate.Value = DateTime.Now; }

            if (Query_Enter.GetField("EndDate") != DBNull.Value)
                { DateTime_EndDate.Value = Convert.ToDateTime(Query_Enter.GetField("EndDate")); }
            else
                { DateTime_EndDate.Value = DateTime.Now.AddYears(1); }
            
            Ed_Amount.Text = Query_Enter.GetField("Amount").ToString();

            // A company id of -1 leaves the selector empty and keeps OK disabled.
            SelectCompanyCtrl.Id = Convert.ToInt32(Query_Enter.GetField("Id_Company"));
            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();
            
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
            
            try
            {
                // The blob is only decoded when it is non-null and non-empty. A decoding error is
                // shown and loading continues without a thumbnail.
                if (Query_Enter.GetField("Img") != DBNull.Value && ((byte[])Query_Enter.GetField("Img")).Length != 0)
                    { Thumbs_Image.Image = Image.FromStream(new System.IO.MemoryStream((byte[])Query_Enter.GetField("Img"))); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }

            if (Query_Enter.GetField("Add_Date") != DBNull.Value && Query_Enter.GetField("Mod_Date") != DBNull.Value)
            {
                // The designer text holds the {0} and {1} placeholders, which are filled once with
                // the creation and modification dates. If either date is null, the footer text is
                // cleared instead.
                TabsPanelsCtrl.Text = String.Format(TabsPanelsCtrl.Text, Convert.ToDateTime(Query_Enter.GetField("Add_Date")).ToString(),
                                                                         Convert.ToDateTime(Query_Enter.GetField("Mod_Date")).ToString());
            }
            else
                { TabsPanelsCtrl.Text = ""; }
        }


        /// <summary>
        /// Copies every control into the current row without posting it. The caller, Btn_Ok_Click,
        /// posts afterwards.
        /// </summary>
        private void SaveData()
        {
            Query_Enter.SetField("Code",        Ed_Code.Text);
            Query_Enter.SetField("ContractNo",  Ed_ContractNo.Text);
            Query_Enter.SetField("ContractRef", Ed_ContractRef.Text);
            Query_Enter.SetField("BeginDate",   DateTime_BeginDate.Value);
            Query_Enter.SetField("EndDate",     DateTime_EndDate.Value );
            Query_Enter.SetField("Amount",      Ed_Amount.Value);

            Query_Enter.SetField("Id_Company", SelectCompanyCtrl.Id);
            Query_Enter.SetField("Comment", Ed_Comment.Text);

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

            try
            {
                // Only runs when the image was changed: an empty Tag skips all file and blob work.
                if (Thumbs_Image.Tag.ToString().Length != 0)
                {
                    // The old full-size file is removed before it is replaced or cleared, so at
                    // most one file exists at ImgFileName.
                    if (System.IO.File.Exists(ImgFileName) == true)     System.IO.File.Delete(ImgFileName);
                    
                    // "-" in Tag means the image was removed: the blob is set to null and no file
                    // is copied.
                    if (Thumbs_Image.Tag.ToString() == "-")
                    {
                        Query_Enter.SetField("Img", null);
                    }
                    else
                    {
                        // A reduced image goes into the database, while the full-size source file
                        // named by Tag is copied to ImgFileName.
                        Query_Enter.SetField("Img", DataBaseLib.DBImage.GetMiniImg(Thumbs_Image.Image));
                        DataBaseLib.DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // An image error is reported, but the rest of the save and the following Post
                // still go ahead.
                MessageBox.Show("Erreur: " + ex.Message);
            }

            // Every save stamps the modification time, even when nothing was edited.
            Query_Enter.SetField("Mod_Date", DateTime.Now);
        }


        /***********************************************************************************************/


        private void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
        {
			// The created/modified footer is visible only on the main tab.
			if (TabsPanelsCtrl.PagesTabs[e.NewPage].Name == "tab_main")
                { TabsPanelsCtrl.TextVisible = true; }
			else
				{ TabsPanelsCtrl.TextVisible = false; }
            

			switch (TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
            {
                case "tab_main":
                break;
                
                case "tab_customsfield":
                break;
            
                case "tab_itemslist":
                break;

                case "tab_documents":
                break;
            }
        }
        


        /***********************************************************************************************/


        private void ItemListCtrl_RefreshGrid(object sender, Components.ItemListCtrl.ListEventArgs e)
        {
        }

        private void Btn_ItemList_Select_Click(object sender, EventArgs e)
        {
            // Returns -1 when the user picks nothing, in which case nothing changes.
            int Id = Dialog.ItemQueryList.Show(true, false);

            if (Id != -1)
            {
                // The link is written immediately, not when OK is pressed.
                Contract.Item.Link(Id_Contract, Id);
                ItemListCtrl.RefreshList(Id);
                ControlsState();
            }
        }

        private void Btn_ItemList_UnSelect_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner ce bien ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Unlinks the item on the grid's current row after a Yes to the confirmation.
                Contract.Item.UnLink(Id_Contract, ItemListCtrl.GetId());
                ItemListCtrl.RefreshList(-1);
                ControlsState();
            }
        }
        


        /***********************************************************************************************/

        private void DateTime_Begin_ValueChanged(object sender, EventArgs e)
        {
            // Keeps begin on or before end: moving begin past end pushes end to begin plus ten
            // years. The end handler then runs but finds end later than begin, so the two handlers
            // do not loop.
            if (Convert.ToDateTime(DateTime_BeginDate.Value) > Convert.ToDateTime(DateTime_EndDate.Value))
                { DateTime_EndDate.Value = Convert.ToDateTime(DateTime_BeginDate.Value).AddYears(10); }
            Ed_TextChanged(sender, e);
        }

        private void DateTime_End_ValueChanged(object sender, EventArgs e)
        {
            // The mirror rule: moving end before begin pulls begin back to end minus ten years.
            if (Convert.ToDateTime(DateTime_EndDate.Value) < Convert.ToDateTime(DateTime_BeginDate.Value))
                { DateTime_BeginDate.Value = Convert.ToDateTime(DateTime_EndDate.Value).AddYears(-10); }
            Ed_TextChanged(sender, e);
        }

        /// <summary>
        /// Flags a code already used by another contract in the same Id_File, excluding this row's
        /// own Id. Quotes are doubled to keep the text a valid SQL literal. The red color and label
        /// only warn and do not disable OK.
        /// </summary>
        private void Ed_Code_TextChanged(object sender, EventArgs e)
        {
            if (Ed_Code.Enabled == true)
            {
                if (DataBaseLib.DB.Command.GetId("[CONTRACT]", "[CONTRACT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [CONTRACT].[Code]='" + Ed_Code.Text.Replace("'", "''") + "' AND [CONTRACT].[Id]!=" + Id_Contract.ToString()) != -1)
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
            
            Ed_TextChanged(sender, e);
        }


        /***********************************************************************************************/


        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and the components registered in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls and wires the events used above. The two MandatoryFieldsCtrl
        /// instances watch Ed_ContractNo and SelectCompanyCtrl and are also given Btn_Ok and
        /// Lab_MandatoryFields, alongside ControlsState's own handling of OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContract));
            this.ToolTip_Std = new ToolTip(this.components);
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.tab_itemslist = new SmartTabsControls.PageTab(this.components);
            this.ItemListCtrl = new PeldeNex.Inventaires.Components.ItemListCtrl();
            this.tab_main = new SmartTabsControls.PageTab(this.components);
            this.mandatoryFieldsCtrl3 = new MiscCtrl.MandatoryFieldsCtrl();
            this.SelectCompanyCtrl = new PeldeNex.Inventaires.Components.CompanySelectSingleLineCtrl();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_ContractNo = new TextBox();
            this.label3 = new Label();
            this.Lab_Info = new MiscCtrl.LabelPlus();
            this.DateTime_EndDate = new MiscCtrl.ModDateTimePicker();
            this.DateTime_BeginDate = new MiscCtrl.ModDateTimePicker();
            this.label19 = new Label();
            this.Ed_Amount = new MiscCtrl.NumericTextBox();
            this.Ed_Code = new TextBox();
            this.Ed_ContractRef = new TextBox();
            this.label8 = new Label();
            this.Thumbs_Image = new MiscCtrl.Thumbs();
            this.label1 = new Label();
            this.label5 = new Label();
            this.Ed_Comment = new TextBox();
            this.tab_documents = new SmartTabsControls.PageTab(this.components);
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.tab_customsfield = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.TabsPanelsCtrl.SuspendLayout();
            this.tab_itemslist.SuspendLayout();
            this.tab_main.SuspendLayout();
            this.tab_documents.SuspendLayout();
            this.tab_customsfield.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.CheckedToolTip = "";
            this.Btn_Print.Cursor = Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.Image = ((Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new Size(-1, -1);
            this.Btn_Print.Location = new Point(10, 5);
            this.Btn_Print.Margin = new Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = 0;
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = -80;
            this.Btn_Print.OverImageLocation = new Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = -150;
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = 0;
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = -80;
            this.Btn_Print.PressImageLocation = new Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = -150;
            this.Btn_Print.PressImageShadowWidth = 0;
            this.Btn_Print.PressImageSize = new Size(-1, -1);
            this.Btn_Print.SecondImage = null;
            this.Btn_Print.SecondImageBlink = false;
            this.Btn_Print.SecondImageBlinkInterval = 700;
            this.Btn_Print.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Print.SecondImageVisible = true;
            this.Btn_Print.Size = new Size(25, 20);
            this.Btn_Print.StretchImage = false;
            this.Btn_Print.TabIndex = 205;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = Color.Black;
            this.Btn_Print.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Print.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = Color.Red;
            this.Btn_Print.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer l'avis \r\nd'échéance");
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.Visible = false;
            // 
            // TabsPanelsCtrl
            // 
            this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.TabsPanelsCtrl.AutoTabsColor = false;
            this.TabsPanelsCtrl.BlinkInterval = 700;
            this.TabsPanelsCtrl.BlinkText = false;
            this.TabsPanelsCtrl.Border.BottomColor = Color.Gainsboro;
            this.TabsPanelsCtrl.Border.BottomVisible = false;
            this.TabsPanelsCtrl.Border.BottomWidth = 1;
            this.TabsPanelsCtrl.Border.LeftColor = Color.Gainsboro;
            this.TabsPanelsCtrl.Border.LeftVisible = false;
            this.TabsPanelsCtrl.Border.LeftWidth = 1;
            this.TabsPanelsCtrl.Border.RightColor = Color.Gainsboro;
            this.TabsPanelsCtrl.Border.RightVisible = false;
            this.TabsPanelsCtrl.Border.RightWidth = 1;
            this.TabsPanelsCtrl.Border.TopColor = Color.Gainsboro;
            this.TabsPanelsCtrl.Border.TopVisible = false;
            this.TabsPanelsCtrl.Border.TopWidth = 1;
            this.TabsPanelsCtrl.Controls.Add(this.tab_main);
            this.TabsPanelsCtrl.Controls.Add(this.tab_itemslist);
            this.TabsPanelsCtrl.Controls.Add(this.tab_documents);
            this.TabsPanelsCtrl.Controls.Add(this.tab_customsfield);
            this.TabsPanelsCtrl.Cursor = Cursors.Default;
            this.TabsPanelsCtrl.Dock = DockStyle.Fill;
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = Color.FromArgb(180, 180, 255);
            this.TabsPanelsCtrl.ForceFirstTab = true;
            this.TabsPanelsCtrl.GlowColor = Color.FromArgb(255, 255, 255);
            this.TabsPanelsCtrl.Location = new Point(0, 0);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 0;
            this.TabsPanelsCtrl.PagesTabs.Add(this.tab_main);
            this.TabsPanelsCtrl.PagesTabs.Add(this.tab_customsfield);
            this.TabsPanelsCtrl.PagesTabs.Add(this.tab_itemslist);
            this.TabsPanelsCtrl.PagesTabs.Add(this.tab_documents);
            this.TabsPanelsCtrl.Shadow.BottomImage = ((Bitmap)(resources.GetObject("resource.BottomImage")));
            this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
            this.TabsPanelsCtrl.Shadow.BottomLeftImage = null;
            this.TabsPanelsCtrl.Shadow.BottomRightImage = null;
            this.TabsPanelsCtrl.Shadow.BottomVisible = true;
            this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
            this.TabsPanelsCtrl.Shadow.LeftImage = null;
            this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
            this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
            this.TabsPanelsCtrl.Shadow.LeftVisible = false;
            this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
            this.TabsPanelsCtrl.Shadow.RightImage = null;
            this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
            this.TabsPanelsCtrl.Shadow.RightTopImage = null;
            this.TabsPanelsCtrl.Shadow.RightVisible = false;
            this.TabsPanelsCtrl.Shadow.TopImage = null;
            this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
            this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
            this.TabsPanelsCtrl.Shadow.TopRightImage = null;
            this.TabsPanelsCtrl.Shadow.TopVisible = false;
            this.TabsPanelsCtrl.ShadowBackColor = Color.Transparent;
            this.TabsPanelsCtrl.ShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new Size(626, 383);
            this.TabsPanelsCtrl.TabColorInc = 5;
            this.TabsPanelsCtrl.TabIndex = 58;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsMargin = new Padding(0, 0, 0, 10);
            this.TabsPanelsCtrl.TabsShadowWidth = 2;
            this.TabsPanelsCtrl.TabStop = false;
            this.TabsPanelsCtrl.TabsWidth = 40;
            this.TabsPanelsCtrl.Text = "Créé le {0} - modifié le {1}";
            this.TabsPanelsCtrl.TextAlignment = ContentAlignment.TopRight;
            this.TabsPanelsCtrl.TextBound = new Rectangle(0, 32, 620, 10);
            this.TabsPanelsCtrl.TextColor = Color.Gray;
            this.TabsPanelsCtrl.TextFont = new Font("Arial", 6F);
            this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsPanelsCtrl.TextShadowColor = Color.FromArgb(0, 0, 0, 0);
            this.TabsPanelsCtrl.TextShadowDepth = 0;
            this.TabsPanelsCtrl.TextTrimming = StringTrimming.EllipsisCharacter;
            this.TabsPanelsCtrl.TextVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = false;
            this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
            this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new Point(2, 4);
            this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
            this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = Color.LightSteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = Color.Gold;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new Font("Arial", 10F, FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new Font("Arial", 10F, FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = Color.WhiteSmoke;
            this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new Size(120, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);
            // 
            // tab_itemslist
            // 
            this.tab_itemslist.ContainerMargin = new Padding(0, -10, 0, 0);
            this.tab_itemslist.Controls.Add(this.ItemListCtrl);
            this.tab_itemslist.Location = new Point(0, 30);
            this.tab_itemslist.Name = "tab_itemslist";
            this.tab_itemslist.Size = new Size(626, 353);
            this.tab_itemslist.TabColor = Color.FromArgb(210, 210, 255);
            this.tab_itemslist.TabIndex = 0;
            this.tab_itemslist.TabText = "Biens";
            this.tab_itemslist.TabText2 = "";
            this.tab_itemslist.TabText2Color = Color.Black;
            this.tab_itemslist.TabText2Font = new Font("Arial", 10F);
            this.tab_itemslist.TabTextColor = Color.Black;
            this.tab_itemslist.TabTextFont = new Font("Arial", 10F);
            this.tab_itemslist.TabVisible = true;
            this.tab_itemslist.Text = "Biens";
            // 
            // ItemListCtrl
            // 
            this.ItemListCtrl.AdjustedColumnSize = "Title";
            this.ItemListCtrl.AlphaCharFilter = "";
            this.ItemListCtrl.ButtonBarTitle = "LISTE DES BIENS";
            this.ItemListCtrl.ButtonBarVisible = false;
            this.ItemListCtrl.CompanyId = -1;
            this.ItemListCtrl.ContractId = -1;
            this.ItemListCtrl.ControlAdd = null;
            this.ItemListCtrl.ControlAddState.Enabled = false;
            this.ItemListCtrl.ControlAddState.Visible = false;
            this.ItemListCtrl.ControlDelete = null;
            this.ItemListCtrl.ControlDeleteState.Enabled = false;
            this.ItemListCtrl.ControlDeleteState.Visible = false;
            this.ItemListCtrl.ControlEdit = null;
            this.ItemListCtrl.ControlEditState.Enabled = false;
            this.ItemListCtrl.ControlEditState.Visible = false;
            this.ItemListCtrl.ControlEmail = null;
            this.ItemListCtrl.ControlEmailState.Enabled = true;
            this.ItemListCtrl.ControlEmailState.Visible = true;
            this.ItemListCtrl.ControlPrintFich = null;
            this.ItemListCtrl.ControlPrintFichAll = null;
            this.ItemListCtrl.ControlPrintFichAllState.Enabled = true;
            this.ItemListCtrl.ControlPrintFichAllState.Visible = true;
            this.ItemListCtrl.ControlPrintFichOwnerShare = null;
            this.ItemListCtrl.ControlPrintFichOwnerShareState.Enabled = true;
            this.ItemListCtrl.ControlPrintFichOwnerShareState.Visible = true;
            this.ItemListCtrl.ControlPrintFichState.Enabled = true;
            this.ItemListCtrl.ControlPrintFichState.Visible = true;
            this.ItemListCtrl.ControlPrintListFull = null;
            this.ItemListCtrl.ControlPrintListFullState.Enabled = true;
            this.ItemListCtrl.ControlPrintListFullState.Visible = true;
            this.ItemListCtrl.ControlPrintListLight = null;
            this.ItemListCtrl.ControlPrintListLightState.Enabled = true;
            this.ItemListCtrl.ControlPrintListLightState.Visible = true;
            this.ItemListCtrl.ControlPrintListMedium = null;
            this.ItemListCtrl.ControlPrintListMediumState.Enabled = true;
            this.ItemListCtrl.ControlPrintListMediumState.Visible = true;
            this.ItemListCtrl.Dock = DockStyle.Fill;
            this.ItemListCtrl.DoubleClickEdit = true;
            this.ItemListCtrl.EmptyIfNoCompany = false;
            this.ItemListCtrl.EmptyIfNoContract = false;
            this.ItemListCtrl.EmptyIfNoPeople = false;
            this.ItemListCtrl.EnableSortColumns = true;
            this.ItemListCtrl.RowHeaderFont = new Font("Arial", 9F, FontStyle.Bold);
            this.ItemListCtrl.Id = -1;
            this.ItemListCtrl.KeyWordFieldsList = null;
            this.ItemListCtrl.Location = new Point(0, 0);
            this.ItemListCtrl.Name = "ItemListCtrl";
            this.ItemListCtrl.OwnerId = -1;
            this.ItemListCtrl.PeopleType = People.Type.None;
            this.ItemListCtrl.PeopleTypeTabsVisible = false;
            this.ItemListCtrl.QueryList = null;
            this.ItemListCtrl.RowCount = 0;
            this.ItemListCtrl.SearchKeyWord = null;
            this.ItemListCtrl.SelectMode = false;
            this.ItemListCtrl.ShadowTopVisible = true;
            this.ItemListCtrl.ShowContextMenuStrip = true;
            this.ItemListCtrl.Size = new Size(626, 353);
            this.ItemListCtrl.SortFieldsList = null;
            this.ItemListCtrl.SqlExpression = null;
            this.ItemListCtrl.TabIndex = 246;
            this.ItemListCtrl.UserId = -1;
            this.ItemListCtrl.VisibleColumns = new string[] { "Tag", "Code:50", "Title:300", "Brand:150", "Model:150", "Quantity:50" };
            this.ItemListCtrl.XmlDataBaseFieldsModel = null;
            // 
            // tab_main
            // 
            this.tab_main.BackColor = Color.WhiteSmoke;
            this.tab_main.ContainerMargin = new Padding(0);
            this.tab_main.Controls.Add(this.mandatoryFieldsCtrl3);
            this.tab_main.Controls.Add(this.SelectCompanyCtrl);
            this.tab_main.Controls.Add(this.mandatoryFieldsCtrl2);
            this.tab_main.Controls.Add(this.Lab_MandatoryFields);
            this.tab_main.Controls.Add(this.label3);
            this.tab_main.Controls.Add(this.Lab_Info);
            this.tab_main.Controls.Add(this.DateTime_EndDate);
            this.tab_main.Controls.Add(this.DateTime_BeginDate);
            this.tab_main.Controls.Add(this.label19);
            this.tab_main.Controls.Add(this.Ed_Amount);
            this.tab_main.Controls.Add(this.Ed_Code);
            this.tab_main.Controls.Add(this.Ed_ContractRef);
            this.tab_main.Controls.Add(this.label8);
            this.tab_main.Controls.Add(this.Thumbs_Image);
            this.tab_main.Controls.Add(this.label1);
            this.tab_main.Controls.Add(this.label5);
            this.tab_main.Controls.Add(this.Ed_ContractNo);
            this.tab_main.Controls.Add(this.Ed_Comment);
            this.tab_main.Location = new Point(0, 40);
            this.tab_main.Name = "tab_main";
            this.tab_main.Size = new Size(626, 343);
            this.tab_main.TabColor = Color.FromArgb(180, 180, 255);
            this.tab_main.TabIndex = 0;
            this.tab_main.TabText = "Général";
            this.tab_main.TabText2 = "";
            this.tab_main.TabText2Color = Color.Black;
            this.tab_main.TabText2Font = new Font("Arial", 10F);
            this.tab_main.TabTextColor = Color.Black;
            this.tab_main.TabTextFont = new Font("Arial", 10F);
            this.tab_main.TabVisible = true;
            this.tab_main.Text = "Général";
            // 
            // mandatoryFieldsCtrl3
            // 
            this.mandatoryFieldsCtrl3.BackColor = Color.OrangeRed;
            this.mandatoryFieldsCtrl3.Check = true;
            this.mandatoryFieldsCtrl3.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl3.CheckDecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.mandatoryFieldsCtrl3.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl3.CheckStringValue = "";
            this.mandatoryFieldsCtrl3.ControlToCheck = this.SelectCompanyCtrl;
            this.mandatoryFieldsCtrl3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl3.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl3.Location = new Point(10, 79);
            this.mandatoryFieldsCtrl3.Name = "mandatoryFieldsCtrl3";
            this.mandatoryFieldsCtrl3.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl3.Size = new Size(490, 2);
            this.mandatoryFieldsCtrl3.TabIndex = 252;
            this.mandatoryFieldsCtrl3.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // SelectCompanyCtrl
            // 
            this.SelectCompanyCtrl.AddBtnVisible = true;
            this.SelectCompanyCtrl.BackColor = Color.WhiteSmoke;
            this.SelectCompanyCtrl.BackgroundImageLayout = ImageLayout.None;
            this.SelectCompanyCtrl.BorderColor = Color.Gray;
            this.SelectCompanyCtrl.BorderVisible = true;
            this.SelectCompanyCtrl.CompanyType = Company.Type.None;
            this.SelectCompanyCtrl.DataColor = Color.Black;
            this.SelectCompanyCtrl.DataFont = new Font("Arial", 8F, FontStyle.Bold);
            this.SelectCompanyCtrl.DeleteBtnVisible = true;
            this.SelectCompanyCtrl.EditBtnVisible = true;
            this.SelectCompanyCtrl.ForeColor = Color.Black;
            this.SelectCompanyCtrl.Id = -1;
            this.SelectCompanyCtrl.Location = new Point(10, 45);
            this.SelectCompanyCtrl.Margin = new Padding(0);
            this.SelectCompanyCtrl.Name = "SelectCompanyCtrl";
            this.SelectCompanyCtrl.ReadOnly = false;
            this.SelectCompanyCtrl.SelectBtnVisible = true;
            this.SelectCompanyCtrl.Size = new Size(490, 35);
            this.SelectCompanyCtrl.TabIndex = 251;
            this.SelectCompanyCtrl.TabStop = false;
            this.SelectCompanyCtrl.Title = "Société";
            this.SelectCompanyCtrl.TitleVisible = true;
            this.SelectCompanyCtrl.AfterSelection += new EventHandler(this.Ed_TextChanged);
            // 
            // Lab_MandatoryFields
            // 
            this.Lab_MandatoryFields.AutoSlide = false;
            this.Lab_MandatoryFields.AutoSlideLatentTime = 200;
            this.Lab_MandatoryFields.AutoSlideSpeed = 10;
            this.Lab_MandatoryFields.BackColor = Color.Transparent;
            this.Lab_MandatoryFields.BorderColor = Color.Gray;
            this.Lab_MandatoryFields.Borders.BottomColor = Color.Gray;
            this.Lab_MandatoryFields.Borders.BottomVisible = false;
            this.Lab_MandatoryFields.Borders.BottomWidth = 1;
            this.Lab_MandatoryFields.Borders.LeftColor = Color.OrangeRed;
            this.Lab_MandatoryFields.Borders.LeftVisible = false;
            this.Lab_MandatoryFields.Borders.LeftWidth = 5;
            this.Lab_MandatoryFields.Borders.RightColor = Color.Gray;
            this.Lab_MandatoryFields.Borders.RightVisible = false;
            this.Lab_MandatoryFields.Borders.RightWidth = 1;
            this.Lab_MandatoryFields.Borders.TopColor = Color.Gray;
            this.Lab_MandatoryFields.Borders.TopVisible = false;
            this.Lab_MandatoryFields.Borders.TopWidth = 1;
            this.Lab_MandatoryFields.BordersMargin = new Padding(0);
            this.Lab_MandatoryFields.BorderWidth = 1;
            this.Lab_MandatoryFields.Checkable = false;
            this.Lab_MandatoryFields.Checked = false;
            this.Lab_MandatoryFields.CheckedText = "";
            this.Lab_MandatoryFields.CheckedToolTip = "";
            this.Lab_MandatoryFields.Font = new Font("Arial", 6F);
            this.Lab_MandatoryFields.ForeColor = Color.OrangeRed;
            this.Lab_MandatoryFields.GradientBackground.Color1 = Color.Blue;
            this.Lab_MandatoryFields.GradientBackground.Color2 = Color.White;
            this.Lab_MandatoryFields.GradientBackground.Enabled = false;
            this.Lab_MandatoryFields.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_MandatoryFields.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_MandatoryFields.Image = null;
            this.Lab_MandatoryFields.Image2TextSpacing = 0;
            this.Lab_MandatoryFields.ImageBlink = false;
            this.Lab_MandatoryFields.ImageBlinkInterval = 700;
            this.Lab_MandatoryFields.LinkActive = false;
            this.Lab_MandatoryFields.LinkFont = new Font("Arial", 8F);
            this.Lab_MandatoryFields.LinkForeColor = Color.Gold;
            this.Lab_MandatoryFields.Location = new Point(10, 332);
            this.Lab_MandatoryFields.Margin = new Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 248;
            this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
            this.Lab_MandatoryFields.TextAlignment = ContentAlignment.BottomLeft;
            this.Lab_MandatoryFields.TextBlink = true;
            this.Lab_MandatoryFields.TextBlinkInterval = 700;
            this.Lab_MandatoryFields.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_MandatoryFields.TextMargin = new Padding(0);
            this.Lab_MandatoryFields.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_MandatoryFields.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.Lab_MandatoryFields.TextShadowDepth = 0;
            this.Lab_MandatoryFields.TextTrimming = StringTrimming.None;
            this.Lab_MandatoryFields.UnCheckedToolTip = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = Color.White;
            this.Btn_Ok.BorderOuterColor2 = Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = Color.Silver;
            this.Btn_Ok.BottomColor2 = Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = DockStyle.Right;
            this.Btn_Ok.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = Color.AliceBlue;
            this.Btn_Ok.Image = ((Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new Point(434, 5);
            this.Btn_Ok.Margin = new Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new Size(86, 20);
            this.Btn_Ok.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = Color.Black;
            this.Btn_Ok.SubTextFont = new Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // mandatoryFieldsCtrl2
            // 
            this.mandatoryFieldsCtrl2.BackColor = Color.OrangeRed;
            this.mandatoryFieldsCtrl2.Check = true;
            this.mandatoryFieldsCtrl2.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl2.CheckDecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.mandatoryFieldsCtrl2.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl2.CheckStringValue = "";
            this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_ContractNo;
            this.mandatoryFieldsCtrl2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl2.Location = new Point(115, 39);
            this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
            this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl2.Size = new Size(130, 2);
            this.mandatoryFieldsCtrl2.TabIndex = 249;
            this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_ContractNo
            // 
            this.Ed_ContractNo.AcceptsReturn = true;
            this.Ed_ContractNo.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ContractNo.Location = new Point(115, 20);
            this.Ed_ContractNo.Margin = new Padding(0);
            this.Ed_ContractNo.Name = "Ed_ContractNo";
            this.Ed_ContractNo.Size = new Size(130, 20);
            this.Ed_ContractNo.TabIndex = 1;
            this.Ed_ContractNo.TextChanged += new EventHandler(this.Ed_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = FlatStyle.System;
            this.label3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(10, 5);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Code";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Lab_Info
            // 
            this.Lab_Info.AutoSlide = false;
            this.Lab_Info.AutoSlideLatentTime = 200;
            this.Lab_Info.AutoSlideSpeed = 10;
            this.Lab_Info.BackColor = Color.Transparent;
            this.Lab_Info.BorderColor = Color.Gray;
            this.Lab_Info.Borders.BottomColor = Color.Gray;
            this.Lab_Info.Borders.BottomVisible = false;
            this.Lab_Info.Borders.BottomWidth = 1;
            this.Lab_Info.Borders.LeftColor = Color.Gray;
            this.Lab_Info.Borders.LeftVisible = false;
            this.Lab_Info.Borders.LeftWidth = 1;
            this.Lab_Info.Borders.RightColor = Color.Gray;
            this.Lab_Info.Borders.RightVisible = false;
            this.Lab_Info.Borders.RightWidth = 1;
            this.Lab_Info.Borders.TopColor = Color.Gray;
            this.Lab_Info.Borders.TopVisible = false;
            this.Lab_Info.Borders.TopWidth = 1;
            this.Lab_Info.BordersMargin = new Padding(0);
            this.Lab_Info.BorderWidth = 1;
            this.Lab_Info.Checkable = false;
            this.Lab_Info.Checked = false;
            this.Lab_Info.CheckedText = "";
            this.Lab_Info.CheckedToolTip = "";
            this.Lab_Info.Font = new Font("Arial", 7F);
            this.Lab_Info.ForeColor = Color.OrangeRed;
            this.Lab_Info.GradientBackground.Color1 = Color.Blue;
            this.Lab_Info.GradientBackground.Color2 = Color.White;
            this.Lab_Info.GradientBackground.Enabled = false;
            this.Lab_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Info.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_Info.Image = null;
            this.Lab_Info.Image2TextSpacing = 0;
            this.Lab_Info.ImageBlink = false;
            this.Lab_Info.ImageBlinkInterval = 700;
            this.Lab_Info.LinkActive = false;
            this.Lab_Info.LinkFont = new Font("Arial", 8F);
            this.Lab_Info.LinkForeColor = Color.Gold;
            this.Lab_Info.Location = new Point(8, 9);
            this.Lab_Info.Margin = new Padding(0);
            this.Lab_Info.MiddleHorizontalLine = false;
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.ShowBottomBorder = false;
            this.Lab_Info.ShowLeftBorder = false;
            this.Lab_Info.ShowRightBorder = false;
            this.Lab_Info.ShowTopBorder = false;
            this.Lab_Info.Size = new Size(105, 10);
            this.Lab_Info.TabIndex = 247;
            this.Lab_Info.Text = "Code déjà utilisé ";
            this.Lab_Info.TextAlignment = ContentAlignment.TopRight;
            this.Lab_Info.TextBlink = true;
            this.Lab_Info.TextBlinkInterval = 700;
            this.Lab_Info.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_Info.TextMargin = new Padding(0);
            this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Info.TextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.Lab_Info.TextShadowDepth = 1;
            this.Lab_Info.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Lab_Info.UnCheckedToolTip = "";
            this.Lab_Info.Visible = false;
            // 
            // DateTime_EndDate
            // 
            this.DateTime_EndDate.CustomFormat = "d MMM yyyy";
            this.DateTime_EndDate.DateFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_EndDate.ForeColor = Color.Black;
            this.DateTime_EndDate.Format = DateTimePickerFormat.Custom;
            this.DateTime_EndDate.HideTitle = false;
            this.DateTime_EndDate.Location = new Point(510, 5);
            this.DateTime_EndDate.Name = "DateTime_EndDate";
            this.DateTime_EndDate.Nullable = false;
            this.DateTime_EndDate.ReadOnly = false;
            this.DateTime_EndDate.ReadOnlyCtrlBackColor = Color.WhiteSmoke;
            this.DateTime_EndDate.ReadOnlyCtrlFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_EndDate.ReadOnlyCtrlForeColor = Color.Black;
            this.DateTime_EndDate.ReadOnlyFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_EndDate.Size = new Size(105, 35);
            this.DateTime_EndDate.TabIndex = 4;
            this.DateTime_EndDate.Title = "Fin";
            this.DateTime_EndDate.Value = new DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_EndDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_End_ValueChanged);
            // 
            // DateTime_BeginDate
            // 
            this.DateTime_BeginDate.CustomFormat = "d MMM yyyy";
            this.DateTime_BeginDate.DateFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_BeginDate.ForeColor = Color.Black;
            this.DateTime_BeginDate.Format = DateTimePickerFormat.Custom;
            this.DateTime_BeginDate.HideTitle = false;
            this.DateTime_BeginDate.Location = new Point(395, 5);
            this.DateTime_BeginDate.Name = "DateTime_BeginDate";
            this.DateTime_BeginDate.Nullable = false;
            this.DateTime_BeginDate.ReadOnly = false;
            this.DateTime_BeginDate.ReadOnlyCtrlBackColor = Color.WhiteSmoke;
            this.DateTime_BeginDate.ReadOnlyCtrlFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_BeginDate.ReadOnlyCtrlForeColor = Color.Black;
            this.DateTime_BeginDate.ReadOnlyFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_BeginDate.Size = new Size(105, 35);
            this.DateTime_BeginDate.TabIndex = 3;
            this.DateTime_BeginDate.Title = "Début";
            this.DateTime_BeginDate.Value = new DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_BeginDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Begin_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.FlatStyle = FlatStyle.System;
            this.label19.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.Black;
            this.label19.Location = new Point(510, 45);
            this.label19.Margin = new Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(64, 14);
            this.label19.TabIndex = 211;
            this.label19.Text = "Coût annuel";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Ed_Amount
            // 
            this.Ed_Amount.AcceptNegativeValue = false;
            this.Ed_Amount.DigitsCount = 2;
            this.Ed_Amount.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Amount.ForceNegativeValue = false;
            this.Ed_Amount.ForeColor = Color.Black;
            this.Ed_Amount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Ed_Amount.Location = new Point(510, 60);
            this.Ed_Amount.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Ed_Amount.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Ed_Amount.MinMaxEnabled = false;
            this.Ed_Amount.Name = "Ed_Amount";
            this.Ed_Amount.Size = new Size(105, 20);
            this.Ed_Amount.Symbol = "€";
            this.Ed_Amount.TabIndex = 6;
            this.Ed_Amount.Text = "0,00 €";
            this.Ed_Amount.UpDownKeyIncrement = false;
            this.Ed_Amount.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.Ed_Amount.TextChanged += new EventHandler(this.Ed_TextChanged);
            // 
            // Ed_Code
            // 
            this.Ed_Code.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Code.Location = new Point(10, 20);
            this.Ed_Code.Margin = new Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new Size(95, 20);
            this.Ed_Code.TabIndex = 0;
            this.Ed_Code.TextChanged += new EventHandler(this.Ed_Code_TextChanged);
            // 
            // Ed_ContractRef
            // 
            this.Ed_ContractRef.AcceptsReturn = true;
            this.Ed_ContractRef.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ContractRef.Location = new Point(255, 20);
            this.Ed_ContractRef.Margin = new Padding(0);
            this.Ed_ContractRef.Name = "Ed_ContractRef";
            this.Ed_ContractRef.Size = new Size(130, 20);
            this.Ed_ContractRef.TabIndex = 2;
            this.Ed_ContractRef.TextChanged += new EventHandler(this.Ed_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.FlatStyle = FlatStyle.System;
            this.label8.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(255, 5);
            this.label8.Margin = new Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(58, 14);
            this.label8.TabIndex = 155;
            this.label8.Text = "Référence";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.Origin;
            this.Thumbs_Image.BackColor = Color.Transparent;
            this.Thumbs_Image.BackgroundImage = ((Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = ImageLayout.None;
            this.Thumbs_Image.BDImageSize = new Size(115, 115);
            this.Thumbs_Image.BorderColor = Color.Gray;
            this.Thumbs_Image.BorderVisible = false;
            this.Thumbs_Image.ButtonBottomMargin = 10;
            this.Thumbs_Image.DefaultImage = ((Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageLocation = new Point(10, 11);
            this.Thumbs_Image.ImageSize = new Size(115, 115);
            this.Thumbs_Image.ImageSizeMode = PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image.ImgText = "Sans titre";
            this.Thumbs_Image.Location = new Point(718, 14);
            this.Thumbs_Image.Margin = new Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = true;
            this.Thumbs_Image.Size = new Size(135, 165);
            this.Thumbs_Image.TabIndex = 93;
            this.Thumbs_Image.TabStop = false;
            this.Thumbs_Image.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = FlatStyle.System;
            this.label1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(115, 5);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "N° du contrat";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.FlatStyle = FlatStyle.System;
            this.label5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(10, 85);
            this.label5.Margin = new Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(121, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Commentaires";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new Point(10, 100);
            this.Ed_Comment.Margin = new Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = ScrollBars.Vertical;
            this.Ed_Comment.Size = new Size(605, 230);
            this.Ed_Comment.TabIndex = 7;
            // 
            // tab_documents
            // 
            this.tab_documents.ContainerMargin = new Padding(0, -10, 0, 0);
            this.tab_documents.Controls.Add(this.GedTabsCtrl);
            this.tab_documents.Location = new Point(0, 30);
            this.tab_documents.Name = "tab_documents";
            this.tab_documents.Size = new Size(626, 353);
            this.tab_documents.TabColor = Color.FromArgb(220, 220, 255);
            this.tab_documents.TabIndex = 0;
            this.tab_documents.TabText = "Documents";
            this.tab_documents.TabText2 = "";
            this.tab_documents.TabText2Color = Color.Black;
            this.tab_documents.TabText2Font = new Font("Arial", 10F);
            this.tab_documents.TabTextColor = Color.Black;
            this.tab_documents.TabTextFont = new Font("Arial", 10F);
            this.tab_documents.TabVisible = true;
            this.tab_documents.Text = "Documents";
            // 
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new Size(140, 140);
            this.GedTabsCtrl.Location = new Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.PdfThumbsSize = new Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.Size = new Size(626, 353);
            this.GedTabsCtrl.TabIndex = 263;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.Tag = 1;
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // tab_customsfield
            // 
            this.tab_customsfield.ContainerMargin = new Padding(0);
            this.tab_customsfield.Controls.Add(this.CustomFieldsPanel);
            this.tab_customsfield.Location = new Point(0, 40);
            this.tab_customsfield.Name = "tab_customsfield";
            this.tab_customsfield.Size = new Size(626, 343);
            this.tab_customsfield.TabColor = Color.FromArgb(200, 200, 255);
            this.tab_customsfield.TabIndex = 0;
            this.tab_customsfield.TabText = "Personnalisé";
            this.tab_customsfield.TabText2 = "";
            this.tab_customsfield.TabText2Color = Color.Black;
            this.tab_customsfield.TabText2Font = new Font("Arial", 10F);
            this.tab_customsfield.TabTextColor = Color.Black;
            this.tab_customsfield.TabTextFont = new Font("Arial", 10F);
            this.tab_customsfield.TabVisible = true;
            this.tab_customsfield.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.BackColor = Color.WhiteSmoke;
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.InMargin = new Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.Location = new Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.Padding = new Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new Size(626, 343);
            this.CustomFieldsPanel.TabIndex = 46;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = true;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = Color.FromArgb(235, 235, 235);
            this.Pan_BottomDlg.Borders.BottomColor = Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new Point(0, 383);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new Size(626, 30);
            this.Pan_BottomDlg.SmoothingMode = SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 196;
            this.Pan_BottomDlg.TopColor = Color.White;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = Color.Transparent;
            this.emptyCtrl1.Dock = DockStyle.Right;
            this.emptyCtrl1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new Point(520, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = Color.White;
            this.Btn_Cancel.BorderOuterColor2 = Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = Color.Silver;
            this.Btn_Cancel.BottomColor2 = Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = DockStyle.Right;
            this.Btn_Cancel.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = Color.AliceBlue;
            this.Btn_Cancel.Image = ((Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new Point(530, 5);
            this.Btn_Cancel.Margin = new Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new Size(86, 20);
            this.Btn_Cancel.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = Color.Black;
            this.Btn_Cancel.SubTextFont = new Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            // 
            // EnterContract
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(626, 413);
            this.Controls.Add(this.TabsPanelsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterContract";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fiche d'un contrat";
            this.Activated += new EventHandler(this.Enter_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new EventHandler(this.Enter_Load);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.tab_itemslist.ResumeLayout(false);
            this.tab_main.ResumeLayout(false);
            this.tab_main.PerformLayout();
            this.tab_documents.ResumeLayout(false);
            this.tab_customsfield.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
