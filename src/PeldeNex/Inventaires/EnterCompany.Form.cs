/*
 * Runs a modal dialog that creates or edits one row of the COMPANY table, with its contact
 * details, custom fields, thumbnail image, attached documents and linked items. The caller sets
 * Id_Company and CompanyType before showing it. Enter_Load inserts an empty row when the id is -1,
 * opens a one-row query on that id, fills defaults for a new row and copies every column into the
 * controls. On OK, SaveData copies the controls back and the query is posted. Closing without OK
 * deletes a row that this dialog created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

using AppLib;
using DataBaseLib;

namespace PeldeNex.Inventaires
  {
  /// <summary>
  /// Description résumée de EnterCompany.
  /// </summary>
  public class EnterCompany :  System.Windows.Forms.Form
    {
    #region Variables locales

    /// <summary>
    /// Id of the COMPANY row being edited. -1 means no row yet: Enter_Load then switches to add
    /// mode and replaces it with the id of a freshly created empty row. Every tab, the image path
    /// and the query use this one value, so it must be final before they are set.
    /// </summary>
    public int Id_Company = -1;

    /// <summary>
    /// Picks the window title wording, is stored in the CompanyType column of a new row, and is the
    /// first half of TagStringName.
    /// </summary>
    public Company.Type CompanyType = Company.Type.None;

    /// <summary>
    /// True only when this dialog created the row. It drives the defaults on load, the counter
    /// increment on OK and the delete on a non-OK close.
    /// </summary>
    private bool Add      = false;

    /// <summary>
    /// Full-size image file for this company, resolved in Enter_Load. SaveData and the rotation
    /// handler delete, overwrite or copy to it.
    /// </summary>
    private string ImgFileName = string.Empty; 

    /// <summary>
    /// Watches Ed_CompanyName and reports through Lab_MandatoryFields and Btn_Ok, as set in
    /// InitializeComponent.
    /// </summary>
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;

    /// <summary>
    /// Watches Ed_Name with the same label and button as mandatoryFieldsCtrl1.
    /// </summary>
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;

    /// <summary>
    /// CompanyType name followed by Company.ToString(). The same key feeds the CodeCounter calls
    /// and CustomFieldsPanel.DataTag, so both stay tied to the company kind.
    /// </summary>
    private string TagStringName = "";

    /// <summary>
    /// Holds the single row being edited. All reads and writes go through GetField/SetField, and
    /// nothing reaches the database until Post. It is disposed in Enter_FormClosing.
    /// </summary>
    private DataBaseLib.DB.QueryDataSet Query_Enter = new DataBaseLib.DB.QueryDataSet();

    #endregion

    #region Composants internes

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox Ed_CompanyName;

    private System.Windows.Forms.TextBox Ed_Code;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;

    private System.Windows.Forms.TextBox Ed_Comment;

    private System.Windows.Forms.ToolTip ToolTip_Std;

    private SmartTabsControls.TabsPanels TabsPanelsCtrl;

    private SmartTabsControls.PageTab tab_main;
    private SmartTabsControls.PageTab tab_customsfield;

    private System.Windows.Forms.TextBox Ed_PostCode;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox Ed_Address2;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.TextBox Ed_Address1;
    private System.Windows.Forms.Label label15;

    private SmartTabsControls.PageTab tab_documents;

    private MiscCtrl.Thumbs Thumbs_Image;
    private SmartTabsControls.PageTab tab_itemslist;

    private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;

    private MiscCtrl.DataComboBox Cb_Country;
    private MiscCtrl.DataComboBox Cb_City;

    private System.Windows.Forms.TextBox Ed_ForeName;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox Ed_Name;
    private System.Windows.Forms.Label label8;

    private MiscCtrl.DataComboBox Cb_Civility;

    private PeldeNex.Inventaires.Components.ItemListCtrl ItemListCtrl;

    private MiscCtrl.ModPanel Pan_BottomDlg;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private MiscCtrl.GedTabsCtrl GedTabsCtrl;

    private System.Windows.Forms.GroupBox GroupBox_Contact;
    private MiscCtrl.TextBox_WebSite Ed_WebSite;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label27;
    private MiscCtrl.TextBox_Fax Ed_Fax;
    private MiscCtrl.TextBox_Phone Ed_Phone1;
    private MiscCtrl.TextBox_Email Ed_Email1;
    private MiscCtrl.TextBox_Phone Ed_Phone2;
    private System.Windows.Forms.Label label2;
    private MiscCtrl.TextBox_Email Ed_Email2;

    private MiscCtrl.LabelPlus Lab_MandatoryFields;

    private MiscCtrl.LabelPlus Lab_Info;
    private System.ComponentModel.IContainer components = null;

    #endregion

    public EnterCompany()
      {
      InitializeComponent();

      // Scaling runs after InitializeComponent because it walks the controls that call creates.
      GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
      }

    #region Méthodes

    private void Enter_Load(object sender, System.EventArgs e)
      {
      // A Supplier gets "Fiche d'un " plus the lowercased type name. Every other type gets "Fiche
      // d'une ".
      Text = "Fiche d'un" + (CompanyType != Company.Type.Supplier ? "e" : "") + " " + Company.ToString(CompanyType).ToLower();

      TagStringName = CompanyType.ToString() + Company.ToString();

      // GESTION AJOUT
      if(Id_Company == -1)
        {
        Add = true;

        // Création de la fiche
        Id_Company = DataBaseLib.DB.Tools.AddNewEmptyRecord("COMPANY");
        }

      // Once items or contracts reference this company, its code is frozen. Ed_Code_TextChanged
      // also skips the duplicate check while the box is disabled.
      if(Company.Item.IsLinked(Id_Company) || Company.Contract.IsLinked(Id_Company))
        {
        Ed_Code.Enabled = false;
        }

      // Sélection de la fiche
      Query_Enter.Sql.Lines.Add("SELECT * FROM [COMPANY] WHERE [COMPANY].[Id]=" + Id_Company.ToString());
      // Opened only after the add branch, so a new row's id is already known.
      Query_Enter.Open();

      if(Add)
        {
        // These defaults are written before LoadData, so the new code and dates appear in the
        // controls.
        Query_Enter.SetField("Id_File",  AppData.Id_File.ToString());
        
        Query_Enter.SetField("Img",      null);
        Query_Enter.SetField("Add_Date", DateTime.Now);
        Query_Enter.SetField("Mod_Date", DateTime.Now);

        Query_Enter.SetField("CompanyType", CompanyType);

        if(CodeCounter.Enabled(TagStringName))
          {
          // Proposes the counter's current code. The counter is advanced only on OK, so cancelling
          // leaves it untouched.
          Query_Enter.SetField("Code", CodeCounter.CurrentString(TagStringName));
          }
        }

      // CHARGEMENT DES DONNEES
      LoadData();

      // SaveData touches the image only when this Tag is non-empty.
      Thumbs_Image.Tag  = "";    // Pour évter que cela soit pris pour un changement d'image

      // Documents 
      ImgFileName = DataBaseLib.Location.ImageFileName(Company.ToString(), Id_Company, false);
      Thumbs_Image.ImgFileName = ImgFileName;

      // The documents tab is keyed by company tag, file and id, and must be configured before
      // RefreshData.
      GedTabsCtrl.DataTag =  Company.Tag();
      GedTabsCtrl.Id_File = AppData.Id_File;
      GedTabsCtrl.Id_Ref  = Id_Company;

      GedTabsCtrl.RefreshData();
      GedTabsCtrl.SelectNoEmptyTab();

      CustomFieldsPanel.DataTag = TagStringName;

      // Les biens de l'entreprise
      ItemListCtrl.CreateDataSet();
      // The list is filtered on this id. It is refreshed again each time its tab is opened.
      ItemListCtrl.CompanyId= Id_Company;
      ItemListCtrl.RefreshList(-1);

      // CONTROL DES ETATS
      ControlsState();
      }

    /// <summary>
    /// Focus returns to the company name on every activation, not only the first.
    /// </summary>
    private void Enter_Activated(object sender, System.EventArgs e)
      {
      Ed_CompanyName.Focus();
      }

    private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
      {
      // Cancel, the title bar close box and any other non-OK result remove the row this dialog
      // inserted. An existing row is kept, although an image rotation has already posted its
      // thumbnail.
      if(DialogResult!=DialogResult.OK && Add)
        {
        Company.Delete(Id_Company);
        }

      // Disposed after the delete, so the delete cannot depend on the query.
      Query_Enter.Dispose();
      }

    private void Btn_Cancel_Click(object sender, System.EventArgs e)
      {
      // Setting DialogResult on a modal form closes it and triggers Enter_FormClosing.
      DialogResult = DialogResult.Cancel;
      }

		/// <summary>
		/// Focus moves to the button first, so the control being edited gives up its pending value
		/// before SaveData reads the Text properties.
		/// </summary>
		private void Btn_Ok_Click(object sender, System.EventArgs e)
			{
			((Control)sender).Focus();

			// SaveData only fills the buffer; Post below writes it.
			SaveData();

			// Mise a jour de la base
			Query_Enter.Post();

			// The counter advances only after a new row is saved with a counter code, matching the
			// proposal made in Enter_Load.
			if(Add && CodeCounter.Enabled(TagStringName))
				{
				CodeCounter.IncInDataBase(TagStringName);
				}

			DialogResult = DialogResult.OK;
			}

    /// <summary>
    /// OK needs either a company name or a person name. For example, "" and "Martin" enable it,
    /// while "" and "" disable it.
    /// </summary>
    private void ControlsState()
      {
      // Le champ "Nom" ne peut être vide  
      if(Ed_CompanyName.Text == "" && Ed_Name.Text == "")
        {
        Btn_Ok.Enabled = false;
        }
      else  
        {
        Btn_Ok.Enabled = true;
        }
      }

    /// <summary>
    /// Shared by the name, forename and civility change events, and called from
    /// Ed_Code_TextChanged. Whichever field fired, the thumbnail caption is always the company
    /// name.
    /// </summary>
    private void Ed_Name_TextChanged(object sender, System.EventArgs e)
      {
      Thumbs_Image.ImgText = Ed_CompanyName.Text;

      ControlsState();
      }

    /// <summary>
    /// Copies each column into its control. ToString on a DBNull column gives an empty string, so
    /// null columns show as blank text.
    /// </summary>
    private void LoadData()
      {
      Ed_CompanyName.Text = Query_Enter.GetField("CompanyName").ToString();
      Ed_Code        .Text = Query_Enter.GetField("Code"      ).ToString();

      Cb_Civility.Text    = Query_Enter.GetField("Civility").ToString();
      Ed_Name        .Text= Query_Enter.GetField("Name"     ).ToString();
      Ed_ForeName    .Text= Query_Enter.GetField("ForeName" ).ToString();

      Ed_Address1    .Text= Query_Enter.GetField("Address1" ).ToString();
      Ed_Address2    .Text= Query_Enter.GetField("Address2" ).ToString();

      Ed_PostCode    .Text= Query_Enter.GetField("PostCode" ).ToString();
      Cb_City        .Text= Query_Enter.GetField("City"     ).ToString();

      Cb_Country     .Text= Query_Enter.GetField("Country" ).ToString();

      Ed_Phone1    .Text  = Query_Enter.GetField("Phone1"   ).ToString();
      Ed_Phone2    .Text  = Query_Enter.GetField("Phone2"   ).ToString();
      Ed_Fax       .Text  = Query_Enter.GetField("Fax"      ).ToString();

      Ed_Email1    .Text  = Query_Enter.GetField("Email1"   ).ToString();
      Ed_Email2    .Text  = Query_Enter.GetField("Email2"   ).ToString();

      Ed_WebSite   .Text  = Query_Enter.GetField("WebSite"  ).ToString();


      Ed_Comment   .Text  = Query_Enter.GetField("Comment"  ).ToString();

      // The twelve generic Misc columns map one-to-one onto the custom fields panel, matching
      // SaveData.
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
        // Image de l'article
        if(Query_Enter.GetField("Img") != DBNull.Value && ((byte[])Query_Enter.GetField("Img")).Length != 0)
          Thumbs_Image.Image =Image.FromStream(new MemoryStream((byte [])Query_Enter.GetField("Img")));
        }
      catch(Exception e) 
        {
        MessageBox.Show("Erreur: " + e.Message);
        }

      // Gestion des dates
      if(Query_Enter.GetField("Add_Date")!=DBNull.Value && Query_Enter.GetField("Mod_Date")!=DBNull.Value)
        {
        // TabsPanelsCtrl.Text starts as the template "Créé le {0} - modifié le {1}", and this
        // fills in both dates once. If either date is null, the caption is cleared.
        TabsPanelsCtrl.Text = string.Format(TabsPanelsCtrl.Text,
                                            Convert.ToDateTime(Query_Enter.GetField("Add_Date")).ToString(),
                                            Convert.ToDateTime(Query_Enter.GetField("Mod_Date")).ToString());
        }
      else
        TabsPanelsCtrl.Text="";
      }

    /// <summary>
    /// Writes controls into the query buffer and handles the image, without posting.
    /// </summary>
    private void SaveData()
      {
      Query_Enter.SetField("CompanyName", Ed_CompanyName.Text);
      Query_Enter.SetField("Code", Ed_Code.Text);

      Query_Enter.SetField("Civility", Cb_Civility.Text);
      Query_Enter.SetField("Name"    , Ed_Name        .Text);
      Query_Enter.SetField("ForeName", Ed_ForeName    .Text);

      Query_Enter.SetField("Address1", Ed_Address1    .Text);
      Query_Enter.SetField("Address2", Ed_Address2    .Text);

      Query_Enter.SetField("PostCode", Ed_PostCode    .Text);
      Query_Enter.SetField("City"    , Cb_City        .Text);

      Query_Enter.SetField("Country" , Cb_Country     .Text);

      Query_Enter.SetField("Comment" , Ed_Comment     .Text);

      Query_Enter.SetField("Phone1"  , Ed_Phone1    .Text);
      Query_Enter.SetField("Phone2"  , Ed_Phone2    .Text);
      Query_Enter.SetField("Fax"     , Ed_Fax       .Text);

      Query_Enter.SetField("Email1"  , Ed_Email1    .Text);
      Query_Enter.SetField("Email2"  , Ed_Email2    .Text);

      Query_Enter.SetField("WebSite" , Ed_WebSite   .Text);

      Query_Enter.SetField("Misc01"  , CustomFieldsPanel.FieldMisc01);
      Query_Enter.SetField("Misc02"  , CustomFieldsPanel.FieldMisc02);
      Query_Enter.SetField("Misc03"  , CustomFieldsPanel.FieldMisc03);

      Query_Enter.SetField("Misc04"  , CustomFieldsPanel.FieldMisc04);
      Query_Enter.SetField("Misc05"  , CustomFieldsPanel.FieldMisc05);
      Query_Enter.SetField("Misc06"  , CustomFieldsPanel.FieldMisc06);

      Query_Enter.SetField("Misc07"  , CustomFieldsPanel.FieldMisc07);
      Query_Enter.SetField("Misc08"  , CustomFieldsPanel.FieldMisc08);
      Query_Enter.SetField("Misc09"  , CustomFieldsPanel.FieldMisc09);

      Query_Enter.SetField("Misc10"  , CustomFieldsPanel.FieldMisc10);
      Query_Enter.SetField("Misc11"  , CustomFieldsPanel.FieldMisc11);
      Query_Enter.SetField("Misc12"  , CustomFieldsPanel.FieldMisc12);

      try 
        {
        // Tag is the image-change marker: empty means no change, "-" means the image was removed,
        // and anything else is the source file path. In both change cases the old full-size file
        // is deleted first. Then either Img is nulled, or the mini thumbnail is stored and the
        // source file is copied to ImgFileName.
        if(Thumbs_Image.Tag.ToString().Length!=0)
          {
          if(File.Exists(ImgFileName))
            File.Delete(ImgFileName);

          // Annulation de l'image
          if(Thumbs_Image.Tag.ToString()=="-")
            Query_Enter.SetField("Img", null);
          else  
            {
            Query_Enter.SetField("Img", DataBaseLib.DBImage.GetMiniImg(Thumbs_Image.Image));
            DataBaseLib.DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
            }
          }
        }
      catch(Exception e) 
        {
        MessageBox.Show("Erreur: " + e.Message);
        }

      // Refreshed on every save, including a new row whose Add_Date was set at load.
      Query_Enter.SetField("Mod_Date", DateTime.Now);
      }

    #region Gestion des onglets
#region --- TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)


/// <summary>
/// e.NewPage indexes PagesTabs, whose order (main, custom, items, documents) differs from the
/// Controls order, so the tab is matched by Name. The date caption shows only on the main tab, and
/// the item list reloads each time its tab opens.
/// </summary>
private void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
			{
			// Force la date d'édition à être visible pour l'onglet 1
			if(TabsPanelsCtrl.PagesTabs[e.NewPage].Name=="tab_main")
				TabsPanelsCtrl.TextVisible=true;
			else
				TabsPanelsCtrl.TextVisible=false;

			// Modification des états des données
			switch(TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
				{
				case "tab_main" :
					break;

				case "tab_customsfield" :
					break;

				case "tab_itemslist" :
					ItemListCtrl.RefreshList(-1);

					break;

				case "tab_documents" :
					break;
				}
			}
#endregion

#endregion

    #region --- Ed_Code_TextChanged(object sender, EventArgs e)


    /// <summary>
    /// Looks for another COMPANY row in the same file with this code, excluding the current id.
    /// Single quotes are doubled, so O'Brien becomes 'O''Brien'. A -1 result means the code is free
    /// (green); any other id marks it red and shows Lab_Info. A duplicate does not disable OK.
    /// </summary>
    private void Ed_Code_TextChanged(object sender, EventArgs e)
			{
      if(Ed_Code.Enabled)
        {
        // Vérif si code non déjà utilisé
        if(DB.Command.GetId("[COMPANY]","[COMPANY].[Id_File]=" + AppData.Id_File + " AND [COMPANY].[Code]='" + Ed_Code.Text.Replace("'", "''") + "' AND [COMPANY].[Id]!=" + Id_Company)!=-1)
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

      // Re-runs the caption and OK-state logic.
      Ed_Name_TextChanged(sender, e);
			}
    #endregion

    #region Gestion de la rotation des images
    /// <summary>
    /// A pending external image (non-empty Tag) is copied to ImgFileName before rotating, and Tag
    /// is cleared. SaveData therefore sees no pending change afterwards.
    /// </summary>
    private void Thumbs_Image_BeforeRotation(object sender, System.EventArgs e)
      {
      // Sauvegarde physique de l'image originale
      if(Thumbs_Image.Image!=null)
        {
        try 
          {
          if(Thumbs_Image.Tag.ToString().Length>0)
            {
            // Sauvegarde grande image externe du composant vers le dossier final
            DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
            Thumbs_Image.Tag = "";
            }
          }
        catch(Exception e2) 
          {
          MessageBox.Show("Erreur: " + e2.Message);
          }
        }
      }

    /// <summary>
    /// Posts the rotated thumbnail at once, independent of OK or Cancel.
    /// </summary>
    private void Thumbs_Image_AfterRotation(object sender, System.EventArgs e)
      {
      if(Thumbs_Image.Image!=null)
        {
        Query_Enter.SetField("Img", DataBaseLib.DBImage.GetMiniImg(Thumbs_Image.Image));

        // Mise a jour de la base
        Query_Enter.Post();
        }
      }
    #endregion
    #endregion
    #region Code généré par le Concepteur Windows Form
    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
            // Releases designer components only when called from Dispose(), not from a finalizer.
            if( disposing )
            {
                    if(components != null)
                    {
                            components.Dispose();
                    }
            }
            base.Dispose( disposing );
    }
    #endregion

    #region --- Code généré par le Concepteur Windows Form ---


    /// <summary>
    /// Designer layout. It wires Ed_CompanyName, Ed_Name and Ed_ForeName TextChanged, plus
    /// Cb_Civility.Change, to Ed_Name_TextChanged, and links the mandatory-field controls to
    /// Btn_Ok.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterCompany));
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_Print = new MiscCtrl.ImageBtn();
      this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
      this.tab_main = new SmartTabsControls.PageTab(this.components);
      this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
      this.Ed_Name = new System.Windows.Forms.TextBox();
      this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
      this.Ed_CompanyName = new System.Windows.Forms.TextBox();
      this.GroupBox_Contact = new System.Windows.Forms.GroupBox();
      this.Ed_WebSite = new MiscCtrl.TextBox_WebSite();
      this.label24 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.Ed_Fax = new MiscCtrl.TextBox_Fax();
      this.Ed_Phone1 = new MiscCtrl.TextBox_Phone();
      this.Ed_Email1 = new MiscCtrl.TextBox_Email();
      this.Ed_Phone2 = new MiscCtrl.TextBox_Phone();
      this.label2 = new System.Windows.Forms.Label();
      this.Ed_Email2 = new MiscCtrl.TextBox_Email();
      this.Ed_Code = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.Ed_ForeName = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.Cb_Civility = new MiscCtrl.DataComboBox();
      this.Thumbs_Image = new MiscCtrl.Thumbs();
      this.Ed_PostCode = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.Ed_Address2 = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.Ed_Address1 = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.Cb_City = new MiscCtrl.DataComboBox();
      this.Cb_Country = new MiscCtrl.DataComboBox();
      this.Lab_Info = new MiscCtrl.LabelPlus();
      this.tab_itemslist = new SmartTabsControls.PageTab(this.components);
      this.ItemListCtrl = new PeldeNex.Inventaires.Components.ItemListCtrl();
      this.tab_customsfield = new SmartTabsControls.PageTab(this.components);
      this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
      this.tab_documents = new SmartTabsControls.PageTab(this.components);
      this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.TabsPanelsCtrl.SuspendLayout();
      this.tab_main.SuspendLayout();
      this.GroupBox_Contact.SuspendLayout();
      this.tab_itemslist.SuspendLayout();
      this.tab_customsfield.SuspendLayout();
      this.tab_documents.SuspendLayout();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // ToolTip_Std
      // 
      this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.ToolTip_Std.ToolTipTitle = "Conseil";
      // 
      // Btn_Print
      // 
      this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Print.BlinkImage = null;
      this.Btn_Print.Checked = false;
      this.Btn_Print.CheckedImage = null;
      this.Btn_Print.CheckedToolTip = "";
      this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Print.DisableImageAlpha = -100;
      this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Print.EnabledLeaveTimer = false;
      this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
      this.Btn_Print.ImageAlpha = -20;
      this.Btn_Print.ImageBlink = false;
      this.Btn_Print.ImageBlinkInterval = 700;
      this.Btn_Print.ImageGrey = false;
      this.Btn_Print.ImageGreyAlpha = -80;
      this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Print.ImageShadowAlpha = -150;
      this.Btn_Print.ImageShadowWidth = 1;
      this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Print.Location = new System.Drawing.Point(10, 5);
      this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.OverImage = null;
      this.Btn_Print.OverImageAlpha = 0;
      this.Btn_Print.OverImageGrey = false;
      this.Btn_Print.OverImageGreyAlpha = -80;
      this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Print.OverImageShadowAlpha = -150;
      this.Btn_Print.OverImageShadowWidth = 1;
      this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Print.PressImage = null;
      this.Btn_Print.PressImageAlpha = 0;
      this.Btn_Print.PressImageGrey = false;
      this.Btn_Print.PressImageGreyAlpha = -80;
      this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Print.PressImageShadowAlpha = -150;
      this.Btn_Print.PressImageShadowWidth = 0;
      this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Print.SecondImage = null;
      this.Btn_Print.SecondImageBlink = false;
      this.Btn_Print.SecondImageBlinkInterval = 700;
      this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Print.SecondImageVisible = true;
      this.Btn_Print.Size = new System.Drawing.Size(25, 20);
      this.Btn_Print.StretchImage = false;
      this.Btn_Print.TabIndex = 205;
      this.Btn_Print.TabStop = false;
      this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Print.TextBlink = false;
      this.Btn_Print.TextBlinkInterval = 700;
      this.Btn_Print.TextColor = System.Drawing.Color.Black;
      this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Print.TextShadowDepth = 1;
      this.Btn_Print.TextShape = true;
      this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Print.TextShapeShadowDepth = 1;
      this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer l\'avis \r\nd\'échéance");
      this.Btn_Print.UnCheckedToolTip = "";
      this.Btn_Print.Visible = false;
      // 
      // TabsPanelsCtrl
      // 
      this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
      this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
      this.TabsPanelsCtrl.AutoTabsColor = true;
      this.TabsPanelsCtrl.BlinkInterval = 700;
      this.TabsPanelsCtrl.BlinkText = false;
      this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
      this.TabsPanelsCtrl.Border.BottomVisible = false;
      this.TabsPanelsCtrl.Border.BottomWidth = 1;
      this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
      this.TabsPanelsCtrl.Border.LeftVisible = false;
      this.TabsPanelsCtrl.Border.LeftWidth = 1;
      this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
      this.TabsPanelsCtrl.Border.RightVisible = false;
      this.TabsPanelsCtrl.Border.RightWidth = 1;
      this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
      this.TabsPanelsCtrl.Border.TopVisible = false;
      this.TabsPanelsCtrl.Border.TopWidth = 1;
      this.TabsPanelsCtrl.Controls.Add(this.tab_main);
      this.TabsPanelsCtrl.Controls.Add(this.tab_itemslist);
      this.TabsPanelsCtrl.Controls.Add(this.tab_customsfield);
      this.TabsPanelsCtrl.Controls.Add(this.tab_documents);
      this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
      this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabsPanelsCtrl.EmptySpaceWidth = 0;
      this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
      this.TabsPanelsCtrl.ForceFirstTab = true;
      this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
      this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
      this.TabsPanelsCtrl.PageIndex = 0;
      this.TabsPanelsCtrl.PagesTabs.Add(this.tab_main);
      this.TabsPanelsCtrl.PagesTabs.Add(this.tab_customsfield);
      this.TabsPanelsCtrl.PagesTabs.Add(this.tab_itemslist);
      this.TabsPanelsCtrl.PagesTabs.Add(this.tab_documents);
      this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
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
      this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
      this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.TabsPanelsCtrl.ShadowDepth = 1;
      this.TabsPanelsCtrl.ShowTabs = true;
      this.TabsPanelsCtrl.Size = new System.Drawing.Size(709, 471);
      this.TabsPanelsCtrl.TabColorInc = 5;
      this.TabsPanelsCtrl.TabIndex = 58;
      this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
      this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
      this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
      this.TabsPanelsCtrl.TabsShadowWidth = 2;
      this.TabsPanelsCtrl.TabStop = false;
      this.TabsPanelsCtrl.TabsWidth = 40;
      this.TabsPanelsCtrl.Text = "Créé le {0} - modifié le {1}";
      this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.TopRight;
      this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 32, 705, 10);
      this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
      this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
      this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.TabsPanelsCtrl.TextShadowDepth = 0;
      this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.TabsPanelsCtrl.TextVisible = true;
      this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
      this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = false;
      this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
      this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
      this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
      this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
      this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
      this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
      this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
      this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
      this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
      this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
      this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
      this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
      this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
      this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
      this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
      this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
      this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);
      // 
      // tab_main
      // 
      this.tab_main.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tab_main.ContainerMargin = new System.Windows.Forms.Padding(0);
      this.tab_main.Controls.Add(this.mandatoryFieldsCtrl2);
      this.tab_main.Controls.Add(this.mandatoryFieldsCtrl1);
      this.tab_main.Controls.Add(this.Lab_MandatoryFields);
      this.tab_main.Controls.Add(this.GroupBox_Contact);
      this.tab_main.Controls.Add(this.Ed_Code);
      this.tab_main.Controls.Add(this.label3);
      this.tab_main.Controls.Add(this.Ed_ForeName);
      this.tab_main.Controls.Add(this.label7);
      this.tab_main.Controls.Add(this.Ed_Name);
      this.tab_main.Controls.Add(this.label8);
      this.tab_main.Controls.Add(this.Cb_Civility);
      this.tab_main.Controls.Add(this.Thumbs_Image);
      this.tab_main.Controls.Add(this.Ed_PostCode);
      this.tab_main.Controls.Add(this.label17);
      this.tab_main.Controls.Add(this.Ed_Address2);
      this.tab_main.Controls.Add(this.label16);
      this.tab_main.Controls.Add(this.Ed_Address1);
      this.tab_main.Controls.Add(this.label15);
      this.tab_main.Controls.Add(this.label1);
      this.tab_main.Controls.Add(this.label5);
      this.tab_main.Controls.Add(this.Ed_CompanyName);
      this.tab_main.Controls.Add(this.Ed_Comment);
      this.tab_main.Controls.Add(this.Cb_City);
      this.tab_main.Controls.Add(this.Cb_Country);
      this.tab_main.Controls.Add(this.Lab_Info);
      this.tab_main.Location = new System.Drawing.Point(0, 40);
      this.tab_main.Name = "tab_main";
      this.tab_main.Size = new System.Drawing.Size(709, 431);
      this.tab_main.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
      this.tab_main.TabIndex = 0;
      this.tab_main.TabText = "Général";
      this.tab_main.TabText2 = "";
      this.tab_main.TabText2Color = System.Drawing.Color.Black;
      this.tab_main.TabText2Font = new System.Drawing.Font("Arial", 10F);
      this.tab_main.TabTextColor = System.Drawing.Color.Black;
      this.tab_main.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.tab_main.TabVisible = true;
      this.tab_main.Text = "Général";
      // 
      // mandatoryFieldsCtrl2
      // 
      this.mandatoryFieldsCtrl2.BackColor = System.Drawing.Color.OrangeRed;
      this.mandatoryFieldsCtrl2.Check = true;
      this.mandatoryFieldsCtrl2.CheckBooleanValue = false;
      this.mandatoryFieldsCtrl2.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.mandatoryFieldsCtrl2.CheckIntegerValue = 0;
      this.mandatoryFieldsCtrl2.CheckStringValue = "";
      this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_Name;
      this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
      this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(115, 79);
      this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
      this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
      this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(215, 2);
      this.mandatoryFieldsCtrl2.TabIndex = 223;
      this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
      // 
      // Ed_Name
      // 
      this.Ed_Name.AcceptsReturn = true;
      this.Ed_Name.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Name.Location = new System.Drawing.Point(115, 60);
      this.Ed_Name.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Name.Name = "Ed_Name";
      this.Ed_Name.Size = new System.Drawing.Size(215, 20);
      this.Ed_Name.TabIndex = 3;
      this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
      // 
      // Lab_MandatoryFields
      // 
      this.Lab_MandatoryFields.AutoSlide = false;
      this.Lab_MandatoryFields.AutoSlideLatentTime = 200;
      this.Lab_MandatoryFields.AutoSlideSpeed = 10;
      this.Lab_MandatoryFields.BackColor = System.Drawing.Color.Transparent;
      this.Lab_MandatoryFields.BorderColor = System.Drawing.Color.Gray;
      this.Lab_MandatoryFields.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_MandatoryFields.Borders.BottomVisible = false;
      this.Lab_MandatoryFields.Borders.BottomWidth = 1;
      this.Lab_MandatoryFields.Borders.LeftColor = System.Drawing.Color.OrangeRed;
      this.Lab_MandatoryFields.Borders.LeftVisible = false;
      this.Lab_MandatoryFields.Borders.LeftWidth = 5;
      this.Lab_MandatoryFields.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_MandatoryFields.Borders.RightVisible = false;
      this.Lab_MandatoryFields.Borders.RightWidth = 1;
      this.Lab_MandatoryFields.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_MandatoryFields.Borders.TopVisible = false;
      this.Lab_MandatoryFields.Borders.TopWidth = 1;
      this.Lab_MandatoryFields.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_MandatoryFields.BorderWidth = 1;
      this.Lab_MandatoryFields.Checkable = false;
      this.Lab_MandatoryFields.Checked = false;
      this.Lab_MandatoryFields.CheckedText = "";
      this.Lab_MandatoryFields.CheckedToolTip = "";
      this.Lab_MandatoryFields.Font = new System.Drawing.Font("Arial", 6F);
      this.Lab_MandatoryFields.ForeColor = System.Drawing.Color.OrangeRed;
      this.Lab_MandatoryFields.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_MandatoryFields.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_MandatoryFields.GradientBackground.Enabled = false;
      this.Lab_MandatoryFields.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_MandatoryFields.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_MandatoryFields.Image = null;
      this.Lab_MandatoryFields.Image2TextSpacing = 0;
      this.Lab_MandatoryFields.ImageBlink = false;
      this.Lab_MandatoryFields.ImageBlinkInterval = 700;
      this.Lab_MandatoryFields.LinkActive = false;
      this.Lab_MandatoryFields.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_MandatoryFields.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 416);
      this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_MandatoryFields.MiddleHorizontalLine = false;
      this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
      this.Lab_MandatoryFields.ShowBottomBorder = false;
      this.Lab_MandatoryFields.ShowLeftBorder = false;
      this.Lab_MandatoryFields.ShowRightBorder = false;
      this.Lab_MandatoryFields.ShowTopBorder = false;
      this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
      this.Lab_MandatoryFields.TabIndex = 219;
      this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
      this.Lab_MandatoryFields.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
      this.Lab_MandatoryFields.TextBlink = true;
      this.Lab_MandatoryFields.TextBlinkInterval = 700;
      this.Lab_MandatoryFields.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_MandatoryFields.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_MandatoryFields.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_MandatoryFields.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_MandatoryFields.TextShadowDepth = 0;
      this.Lab_MandatoryFields.TextTrimming = System.Drawing.StringTrimming.None;
      this.Lab_MandatoryFields.UnCheckedToolTip = "";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerWidth = 0;
      this.Btn_Ok.BorderMargin = 5;
      this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Ok.BorderOuterWidth = 1;
      this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Ok.BottomRound = true;
      this.Btn_Ok.Checked = true;
      this.Btn_Ok.CheckedToolTip = "";
      this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Ok.CornerAngle = 8;
      this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Ok.DisableImage = null;
      this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(517, 5);
      this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
      this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Ok.SubText = "";
      this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.SubTextShadowDepth = 0;
      this.Btn_Ok.TabIndex = 35;
      this.Btn_Ok.TabStop = false;
      this.Btn_Ok.Tag = "BottomForm";
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Text2SubTextSpacing = 0;
      this.Btn_Ok.TextBlink = false;
      this.Btn_Ok.TextBlinkInterval = 700;
      this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.TextShadowDepth = 0;
      this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // mandatoryFieldsCtrl1
      // 
      this.mandatoryFieldsCtrl1.BackColor = System.Drawing.Color.OrangeRed;
      this.mandatoryFieldsCtrl1.Check = true;
      this.mandatoryFieldsCtrl1.CheckBooleanValue = false;
      this.mandatoryFieldsCtrl1.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.mandatoryFieldsCtrl1.CheckIntegerValue = 0;
      this.mandatoryFieldsCtrl1.CheckStringValue = "";
      this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_CompanyName;
      this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
      this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(10, 39);
      this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
      this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
      this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(440, 2);
      this.mandatoryFieldsCtrl1.TabIndex = 222;
      this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
      // 
      // Ed_CompanyName
      // 
      this.Ed_CompanyName.AcceptsReturn = true;
      this.Ed_CompanyName.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_CompanyName.Location = new System.Drawing.Point(10, 20);
      this.Ed_CompanyName.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_CompanyName.Name = "Ed_CompanyName";
      this.Ed_CompanyName.Size = new System.Drawing.Size(440, 20);
      this.Ed_CompanyName.TabIndex = 1;
      this.Ed_CompanyName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
      // 
      // GroupBox_Contact
      // 
      this.GroupBox_Contact.Controls.Add(this.Ed_WebSite);
      this.GroupBox_Contact.Controls.Add(this.label24);
      this.GroupBox_Contact.Controls.Add(this.label25);
      this.GroupBox_Contact.Controls.Add(this.label26);
      this.GroupBox_Contact.Controls.Add(this.label28);
      this.GroupBox_Contact.Controls.Add(this.label27);
      this.GroupBox_Contact.Controls.Add(this.Ed_Fax);
      this.GroupBox_Contact.Controls.Add(this.Ed_Phone1);
      this.GroupBox_Contact.Controls.Add(this.Ed_Email1);
      this.GroupBox_Contact.Controls.Add(this.Ed_Phone2);
      this.GroupBox_Contact.Controls.Add(this.label2);
      this.GroupBox_Contact.Controls.Add(this.Ed_Email2);
      this.GroupBox_Contact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.GroupBox_Contact.ForeColor = System.Drawing.Color.SteelBlue;
      this.GroupBox_Contact.Location = new System.Drawing.Point(10, 265);
      this.GroupBox_Contact.Name = "GroupBox_Contact";
      this.GroupBox_Contact.Size = new System.Drawing.Size(690, 148);
      this.GroupBox_Contact.TabIndex = 158;
      this.GroupBox_Contact.TabStop = false;
      this.GroupBox_Contact.Text = "Contact ";
      // 
      // Ed_WebSite
      // 
      this.Ed_WebSite.BackColor = System.Drawing.Color.Transparent;
      this.Ed_WebSite.HideLabel = true;
      this.Ed_WebSite.Location = new System.Drawing.Point(15, 115);
      this.Ed_WebSite.Name = "Ed_WebSite";
      this.Ed_WebSite.Size = new System.Drawing.Size(660, 20);
      this.Ed_WebSite.TabIndex = 5;
      this.Ed_WebSite.Title = "Site web";
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label24.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label24.ForeColor = System.Drawing.Color.Black;
      this.label24.Location = new System.Drawing.Point(15, 20);
      this.label24.Margin = new System.Windows.Forms.Padding(0);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(78, 14);
      this.label24.TabIndex = 122;
      this.label24.Text = "Téléphone fixe";
      this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label25.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label25.ForeColor = System.Drawing.Color.Black;
      this.label25.Location = new System.Drawing.Point(235, 20);
      this.label25.Margin = new System.Windows.Forms.Padding(0);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(99, 14);
      this.label25.TabIndex = 123;
      this.label25.Text = "Téléphone portable";
      this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label26.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label26.ForeColor = System.Drawing.Color.Black;
      this.label26.Location = new System.Drawing.Point(455, 20);
      this.label26.Margin = new System.Windows.Forms.Padding(0);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(25, 14);
      this.label26.TabIndex = 124;
      this.label26.Text = "Fax";
      this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label28.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label28.ForeColor = System.Drawing.Color.Black;
      this.label28.Location = new System.Drawing.Point(15, 60);
      this.label28.Margin = new System.Windows.Forms.Padding(0);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(40, 14);
      this.label28.TabIndex = 125;
      this.label28.Text = "Email 1";
      this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label27.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label27.ForeColor = System.Drawing.Color.Black;
      this.label27.Location = new System.Drawing.Point(15, 100);
      this.label27.Margin = new System.Windows.Forms.Padding(0);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(50, 14);
      this.label27.TabIndex = 126;
      this.label27.Text = "Site web";
      this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Fax
      // 
      this.Ed_Fax.BackColor = System.Drawing.Color.Transparent;
      this.Ed_Fax.HideLabel = true;
      this.Ed_Fax.Location = new System.Drawing.Point(455, 35);
      this.Ed_Fax.Name = "Ed_Fax";
      this.Ed_Fax.Size = new System.Drawing.Size(220, 20);
      this.Ed_Fax.TabIndex = 2;
      this.Ed_Fax.Title = "Fax";
      // 
      // Ed_Phone1
      // 
      this.Ed_Phone1.BackColor = System.Drawing.Color.Transparent;
      this.Ed_Phone1.HideLabel = true;
      this.Ed_Phone1.Location = new System.Drawing.Point(15, 35);
      this.Ed_Phone1.Name = "Ed_Phone1";
      this.Ed_Phone1.Size = new System.Drawing.Size(210, 20);
      this.Ed_Phone1.TabIndex = 0;
      this.Ed_Phone1.Title = "Téléphone";
      // 
      // Ed_Email1
      // 
      this.Ed_Email1.BackColor = System.Drawing.Color.Transparent;
      this.Ed_Email1.HideLabel = true;
      this.Ed_Email1.Location = new System.Drawing.Point(15, 75);
      this.Ed_Email1.Name = "Ed_Email1";
      this.Ed_Email1.Size = new System.Drawing.Size(325, 20);
      this.Ed_Email1.TabIndex = 3;
      this.Ed_Email1.Title = "Email";
      // 
      // Ed_Phone2
      // 
      this.Ed_Phone2.BackColor = System.Drawing.Color.Transparent;
      this.Ed_Phone2.HideLabel = true;
      this.Ed_Phone2.Location = new System.Drawing.Point(235, 35);
      this.Ed_Phone2.Name = "Ed_Phone2";
      this.Ed_Phone2.Size = new System.Drawing.Size(210, 20);
      this.Ed_Phone2.TabIndex = 1;
      this.Ed_Phone2.Title = "Téléphone";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(350, 60);
      this.label2.Margin = new System.Windows.Forms.Padding(0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(40, 14);
      this.label2.TabIndex = 127;
      this.label2.Text = "Email 2";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Email2
      // 
      this.Ed_Email2.BackColor = System.Drawing.Color.Transparent;
      this.Ed_Email2.HideLabel = true;
      this.Ed_Email2.Location = new System.Drawing.Point(350, 75);
      this.Ed_Email2.Name = "Ed_Email2";
      this.Ed_Email2.Size = new System.Drawing.Size(325, 20);
      this.Ed_Email2.TabIndex = 4;
      this.Ed_Email2.Title = "Email";
      // 
      // Ed_Code
      // 
      this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Code.Location = new System.Drawing.Point(460, 20);
      this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Code.Name = "Ed_Code";
      this.Ed_Code.Size = new System.Drawing.Size(105, 20);
      this.Ed_Code.TabIndex = 0;
      this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Code_TextChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label3.Location = new System.Drawing.Point(460, 5);
      this.label3.Margin = new System.Windows.Forms.Padding(0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(32, 14);
      this.label3.TabIndex = 3;
      this.label3.Text = "Code";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_ForeName
      // 
      this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_ForeName.Location = new System.Drawing.Point(340, 60);
      this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_ForeName.Name = "Ed_ForeName";
      this.Ed_ForeName.Size = new System.Drawing.Size(225, 20);
      this.Ed_ForeName.TabIndex = 4;
      this.Ed_ForeName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label7.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label7.Location = new System.Drawing.Point(340, 45);
      this.label7.Margin = new System.Windows.Forms.Padding(0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(43, 14);
      this.label7.TabIndex = 156;
      this.label7.Text = "Prénom";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label8
      // 
      this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label8.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label8.Location = new System.Drawing.Point(115, 45);
      this.label8.Margin = new System.Windows.Forms.Padding(0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(177, 13);
      this.label8.TabIndex = 155;
      this.label8.Text = "Nom";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Civility
      // 
      this.Cb_Civility.ActiveToolTip = true;
      this.Cb_Civility.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
      this.Cb_Civility.CanEdit = true;
      this.Cb_Civility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.Cb_Civility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.Cb_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.Cb_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_Civility.ComboBoxItemHeight = 14;
      this.Cb_Civility.DataBaseBuildListField = "";
      this.Cb_Civility.DataFieldName = "Civility";
      this.Cb_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_Civility.ForeColor = System.Drawing.Color.Black;
      this.Cb_Civility.HideLabel = false;
      this.Cb_Civility.IsFlat = false;
      this.Cb_Civility.Location = new System.Drawing.Point(10, 45);
      this.Cb_Civility.Name = "Cb_Civility";
      this.Cb_Civility.NoSelectionText = "Sélectionnez ...";
      this.Cb_Civility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Cb_Civility.NoSelectionVisible = false;
      this.Cb_Civility.ReadOnly = false;
      this.Cb_Civility.Size = new System.Drawing.Size(95, 35);
      this.Cb_Civility.Sorted = true;
      this.Cb_Civility.TabIndex = 2;
      this.Cb_Civility.Title = "Civilité";
      this.Cb_Civility.UseFileId = true;
      this.Cb_Civility.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_Name_TextChanged);
      // 
      // Thumbs_Image
      // 
      this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.Origin;
      this.Thumbs_Image.BackColor = System.Drawing.Color.White;
      this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
      this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
      this.Thumbs_Image.BorderColor = System.Drawing.Color.Gray;
      this.Thumbs_Image.BorderVisible = true;
      this.Thumbs_Image.ButtonBottomMargin = 4;
      this.Thumbs_Image.ButtonSpace = 5;
      this.Thumbs_Image.CanImageRotation = true;
      this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
      this.Thumbs_Image.DefaultImagesDir = "";
      this.Thumbs_Image.Image = null;
      this.Thumbs_Image.ImageLocation = new System.Drawing.Point(7, 5);
      this.Thumbs_Image.ImageSize = new System.Drawing.Size(110, 110);
      this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.Thumbs_Image.ImgText = "Sans titre";
      this.Thumbs_Image.Location = new System.Drawing.Point(574, 20);
      this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
      this.Thumbs_Image.Name = "Thumbs_Image";
      this.Thumbs_Image.ShowContextMenuStrip = true;
      this.Thumbs_Image.Size = new System.Drawing.Size(125, 140);
      this.Thumbs_Image.TabIndex = 93;
      this.Thumbs_Image.TabStop = false;
      this.Thumbs_Image.BeforeRotation += new System.EventHandler(this.Thumbs_Image_BeforeRotation);
      this.Thumbs_Image.AfterRotation += new System.EventHandler(this.Thumbs_Image_AfterRotation);
      // 
      // Ed_PostCode
      // 
      this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_PostCode.Location = new System.Drawing.Point(10, 140);
      this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_PostCode.Name = "Ed_PostCode";
      this.Ed_PostCode.Size = new System.Drawing.Size(70, 20);
      this.Ed_PostCode.TabIndex = 7;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label17.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label17.Location = new System.Drawing.Point(10, 125);
      this.label17.Margin = new System.Windows.Forms.Padding(0);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(64, 14);
      this.label17.TabIndex = 69;
      this.label17.Text = "Code postal";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Address2
      // 
      this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Address2.Location = new System.Drawing.Point(295, 100);
      this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Address2.Name = "Ed_Address2";
      this.Ed_Address2.Size = new System.Drawing.Size(270, 20);
      this.Ed_Address2.TabIndex = 6;
      // 
      // label16
      // 
      this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label16.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label16.Location = new System.Drawing.Point(295, 85);
      this.label16.Margin = new System.Windows.Forms.Padding(0);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(254, 13);
      this.label16.TabIndex = 67;
      this.label16.Text = "Adresse (complément)";
      this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Address1
      // 
      this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Address1.Location = new System.Drawing.Point(10, 100);
      this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Address1.Name = "Ed_Address1";
      this.Ed_Address1.Size = new System.Drawing.Size(275, 20);
      this.Ed_Address1.TabIndex = 5;
      // 
      // label15
      // 
      this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label15.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label15.Location = new System.Drawing.Point(10, 85);
      this.label15.Margin = new System.Windows.Forms.Padding(0);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(88, 13);
      this.label15.TabIndex = 65;
      this.label15.Text = "Adresse";
      this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label1
      // 
      this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label1.Location = new System.Drawing.Point(10, 5);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(170, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Nom de l\'entreprise";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label5
      // 
      this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
      this.label5.Location = new System.Drawing.Point(10, 165);
      this.label5.Margin = new System.Windows.Forms.Padding(0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(121, 13);
      this.label5.TabIndex = 43;
      this.label5.Text = "Commentaires";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Ed_Comment.Location = new System.Drawing.Point(10, 180);
      this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Ed_Comment.Size = new System.Drawing.Size(690, 75);
      this.Ed_Comment.TabIndex = 16;
      // 
      // Cb_City
      // 
      this.Cb_City.ActiveToolTip = true;
      this.Cb_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
      this.Cb_City.CanEdit = true;
      this.Cb_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.Cb_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_City.ComboBoxItemHeight = 14;
      this.Cb_City.DataBaseBuildListField = "";
      this.Cb_City.DataFieldName = "City";
      this.Cb_City.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_City.ForeColor = System.Drawing.Color.Black;
      this.Cb_City.HideLabel = false;
      this.Cb_City.IsFlat = false;
      this.Cb_City.Location = new System.Drawing.Point(90, 125);
      this.Cb_City.Name = "Cb_City";
      this.Cb_City.NoSelectionText = "Sélectionnez ...";
      this.Cb_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Cb_City.NoSelectionVisible = false;
      this.Cb_City.ReadOnly = false;
      this.Cb_City.Size = new System.Drawing.Size(235, 35);
      this.Cb_City.Sorted = true;
      this.Cb_City.TabIndex = 8;
      this.Cb_City.Title = "Ville";
      this.Cb_City.UseFileId = true;
      // 
      // Cb_Country
      // 
      this.Cb_Country.ActiveToolTip = true;
      this.Cb_Country.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
      this.Cb_Country.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Cb_Country.CanEdit = true;
      this.Cb_Country.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.Cb_Country.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_Country.ComboBoxItemHeight = 14;
      this.Cb_Country.DataBaseBuildListField = "";
      this.Cb_Country.DataFieldName = "Country";
      this.Cb_Country.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_Country.ForeColor = System.Drawing.Color.Black;
      this.Cb_Country.HideLabel = false;
      this.Cb_Country.IsFlat = false;
      this.Cb_Country.Location = new System.Drawing.Point(335, 125);
      this.Cb_Country.Name = "Cb_Country";
      this.Cb_Country.NoSelectionText = "Sélectionnez ...";
      this.Cb_Country.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Cb_Country.NoSelectionVisible = false;
      this.Cb_Country.ReadOnly = false;
      this.Cb_Country.Size = new System.Drawing.Size(230, 35);
      this.Cb_Country.Sorted = true;
      this.Cb_Country.TabIndex = 9;
      this.Cb_Country.Title = "Pays";
      this.Cb_Country.UseFileId = true;
      // 
      // Lab_Info
      // 
      this.Lab_Info.AutoSlide = false;
      this.Lab_Info.AutoSlideLatentTime = 200;
      this.Lab_Info.AutoSlideSpeed = 10;
      this.Lab_Info.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Info.BorderColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.BottomVisible = false;
      this.Lab_Info.Borders.BottomWidth = 1;
      this.Lab_Info.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.LeftVisible = false;
      this.Lab_Info.Borders.LeftWidth = 1;
      this.Lab_Info.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.RightVisible = false;
      this.Lab_Info.Borders.RightWidth = 1;
      this.Lab_Info.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.TopVisible = false;
      this.Lab_Info.Borders.TopWidth = 1;
      this.Lab_Info.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Info.BorderWidth = 1;
      this.Lab_Info.Checkable = false;
      this.Lab_Info.Checked = false;
      this.Lab_Info.CheckedText = "";
      this.Lab_Info.CheckedToolTip = "";
      this.Lab_Info.Font = new System.Drawing.Font("Arial", 7F);
      this.Lab_Info.ForeColor = System.Drawing.Color.OrangeRed;
      this.Lab_Info.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_Info.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_Info.GradientBackground.Enabled = false;
      this.Lab_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_Info.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Info.Image = null;
      this.Lab_Info.Image2TextSpacing = 0;
      this.Lab_Info.ImageBlink = false;
      this.Lab_Info.ImageBlinkInterval = 700;
      this.Lab_Info.LinkActive = false;
      this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Info.Location = new System.Drawing.Point(460, 40);
      this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Info.MiddleHorizontalLine = false;
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.ShowBottomBorder = false;
      this.Lab_Info.ShowLeftBorder = false;
      this.Lab_Info.ShowRightBorder = false;
      this.Lab_Info.ShowTopBorder = false;
      this.Lab_Info.Size = new System.Drawing.Size(105, 10);
      this.Lab_Info.TabIndex = 207;
      this.Lab_Info.Text = "Code déjà utilisé ";
      this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.TopRight;
      this.Lab_Info.TextBlink = true;
      this.Lab_Info.TextBlinkInterval = 700;
      this.Lab_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Info.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_Info.TextShadowDepth = 1;
      this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_Info.UnCheckedToolTip = "";
      this.Lab_Info.Visible = false;
      // 
      // tab_itemslist
      // 
      this.tab_itemslist.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
      this.tab_itemslist.Controls.Add(this.ItemListCtrl);
      this.tab_itemslist.Location = new System.Drawing.Point(0, 30);
      this.tab_itemslist.Name = "tab_itemslist";
      this.tab_itemslist.Size = new System.Drawing.Size(709, 441);
      this.tab_itemslist.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.tab_itemslist.TabIndex = 0;
      this.tab_itemslist.TabText = "Biens";
      this.tab_itemslist.TabText2 = "";
      this.tab_itemslist.TabText2Color = System.Drawing.Color.Black;
      this.tab_itemslist.TabText2Font = new System.Drawing.Font("Arial", 10F);
      this.tab_itemslist.TabTextColor = System.Drawing.Color.Black;
      this.tab_itemslist.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.tab_itemslist.TabVisible = true;
      this.tab_itemslist.Text = "Biens";
      // 
      // ItemListCtrl
      // 
      this.ItemListCtrl.AdjustedColumnSize = "Title";
      this.ItemListCtrl.AlphaCharFilter = "";
      this.ItemListCtrl.AlphaTabsVisible = true;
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
      this.ItemListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ItemListCtrl.DoubleClickEdit = true;
      this.ItemListCtrl.EmptyIfNoCompany = false;
      this.ItemListCtrl.EmptyIfNoContract = false;
      this.ItemListCtrl.EmptyIfNoPeople = false;
      this.ItemListCtrl.EnableSortColumns = true;
      this.ItemListCtrl.Id = -1;
      this.ItemListCtrl.KeyWordFieldsList = null;
      this.ItemListCtrl.Location = new System.Drawing.Point(0, 0);
      this.ItemListCtrl.Name = "ItemListCtrl";
      this.ItemListCtrl.OwnerId = -1;
      this.ItemListCtrl.PeopleType = People.Type.None;
      this.ItemListCtrl.PeopleTypeTabsVisible = false;
      this.ItemListCtrl.QueryList = null;
      this.ItemListCtrl.RowCount = 0;
      this.ItemListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.ItemListCtrl.RowHeaderHeight = 35;
      this.ItemListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
      this.ItemListCtrl.RowsHeight = 45;
      this.ItemListCtrl.SearchKeyWord = null;
      this.ItemListCtrl.SelectMode = false;
      this.ItemListCtrl.ShadowTopVisible = true;
      this.ItemListCtrl.ShowContextMenuStrip = true;
      this.ItemListCtrl.Size = new System.Drawing.Size(709, 441);
      this.ItemListCtrl.SortFieldsList = null;
      this.ItemListCtrl.SqlExpression = null;
      this.ItemListCtrl.TabIndex = 245;
      this.ItemListCtrl.UserId = -1;
      this.ItemListCtrl.VisibleColumns = new string[] {
        "Tag",
        "Code:50",
        "Title:300",
        "Brand:150",
        "Model:150",
        "Quantity:50"};
      this.ItemListCtrl.XmlDataBaseFieldsModel = null;
      // 
      // tab_customsfield
      // 
      this.tab_customsfield.ContainerMargin = new System.Windows.Forms.Padding(0);
      this.tab_customsfield.Controls.Add(this.CustomFieldsPanel);
      this.tab_customsfield.Location = new System.Drawing.Point(0, 40);
      this.tab_customsfield.Name = "tab_customsfield";
      this.tab_customsfield.Size = new System.Drawing.Size(709, 431);
      this.tab_customsfield.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
      this.tab_customsfield.TabIndex = 0;
      this.tab_customsfield.TabText = "Personnalisé";
      this.tab_customsfield.TabText2 = "";
      this.tab_customsfield.TabText2Color = System.Drawing.Color.Black;
      this.tab_customsfield.TabText2Font = new System.Drawing.Font("Arial", 10F);
      this.tab_customsfield.TabTextColor = System.Drawing.Color.Black;
      this.tab_customsfield.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.tab_customsfield.TabVisible = true;
      this.tab_customsfield.Text = "Personnalisé";
      // 
      // CustomFieldsPanel
      // 
      this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
      this.CustomFieldsPanel.DataTag = "";
      this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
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
      this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
      this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
      this.CustomFieldsPanel.Name = "CustomFieldsPanel";
      this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
      this.CustomFieldsPanel.ReadOnly = false;
      this.CustomFieldsPanel.Size = new System.Drawing.Size(709, 431);
      this.CustomFieldsPanel.TabIndex = 46;
      this.CustomFieldsPanel.Tag = 1;
      this.CustomFieldsPanel.UseFileId = true;
      // 
      // tab_documents
      // 
      this.tab_documents.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
      this.tab_documents.Controls.Add(this.GedTabsCtrl);
      this.tab_documents.Location = new System.Drawing.Point(0, 30);
      this.tab_documents.Name = "tab_documents";
      this.tab_documents.Size = new System.Drawing.Size(709, 441);
      this.tab_documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
      this.tab_documents.TabIndex = 0;
      this.tab_documents.TabText = "Documents";
      this.tab_documents.TabText2 = "";
      this.tab_documents.TabText2Color = System.Drawing.Color.Black;
      this.tab_documents.TabText2Font = new System.Drawing.Font("Arial", 10F);
      this.tab_documents.TabTextColor = System.Drawing.Color.Black;
      this.tab_documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.tab_documents.TabVisible = true;
      this.tab_documents.Text = "Documents";
      // 
      // GedTabsCtrl
      // 
      this.GedTabsCtrl.DataTag = -1;
      this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GedTabsCtrl.Id_File = -1;
      this.GedTabsCtrl.Id_Ref = -1;
      this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
      this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
      this.GedTabsCtrl.Name = "GedTabsCtrl";
      this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
      this.GedTabsCtrl.ReadOnly = false;
      this.GedTabsCtrl.Size = new System.Drawing.Size(709, 441);
      this.GedTabsCtrl.TabIndex = 262;
      this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
      this.GedTabsCtrl.Tag = 1;
      this.GedTabsCtrl.TreeVisible = false;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.Pan_BottomDlg.AutoHide = false;
      this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.BottomVisible = false;
      this.Pan_BottomDlg.Borders.BottomWidth = 1;
      this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.LeftVisible = false;
      this.Pan_BottomDlg.Borders.LeftWidth = 1;
      this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.RightVisible = false;
      this.Pan_BottomDlg.Borders.RightWidth = 1;
      this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.TopVisible = false;
      this.Pan_BottomDlg.Borders.TopWidth = 1;
      this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
      this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 471);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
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
      this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorder = false;
      this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorderWidth = 1;
      this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      this.Pan_BottomDlg.Size = new System.Drawing.Size(709, 30);
      this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_BottomDlg.TabIndex = 196;
      this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.emptyCtrl1.Location = new System.Drawing.Point(603, 5);
      this.emptyCtrl1.Name = "emptyCtrl1";
      this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
      this.emptyCtrl1.TabIndex = 36;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerWidth = 0;
      this.Btn_Cancel.BorderMargin = 5;
      this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BorderOuterWidth = 1;
      this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Cancel.BottomRound = true;
      this.Btn_Cancel.Checked = true;
      this.Btn_Cancel.CheckedToolTip = "";
      this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Cancel.CornerAngle = 8;
      this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Cancel.DisableImage = null;
      this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(613, 5);
      this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Cancel.SubText = "";
      this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.SubTextShadowDepth = 0;
      this.Btn_Cancel.TabIndex = 34;
      this.Btn_Cancel.TabStop = false;
      this.Btn_Cancel.Tag = "BottomForm";
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Text2SubTextSpacing = 0;
      this.Btn_Cancel.TextBlink = false;
      this.Btn_Cancel.TextBlinkInterval = 700;
      this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.TextShadowDepth = 0;
      this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Cancel.TopRound = true;
      this.Btn_Cancel.UnCheckedToolTip = "";
      this.Btn_Cancel.UnChekedImage = null;
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // EnterCompany
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(709, 501);
      this.Controls.Add(this.TabsPanelsCtrl);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterCompany";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Fiche d\'un Fournisseur";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      this.TabsPanelsCtrl.ResumeLayout(false);
      this.tab_main.ResumeLayout(false);
      this.tab_main.PerformLayout();
      this.GroupBox_Contact.ResumeLayout(false);
      this.GroupBox_Contact.PerformLayout();
      this.tab_itemslist.ResumeLayout(false);
      this.tab_customsfield.ResumeLayout(false);
      this.tab_documents.ResumeLayout(false);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    }
  }
