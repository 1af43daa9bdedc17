/*
 * A modal dialog for maintaining records of the STATUS table. A list on the left picks a record,
 * the title and comment boxes on the right edit it, and a preview label shows the title in the
 * record's stored colours. Loading fills the list and then copies the selected record into the
 * controls. Edits set the modified flags and ControlsState recomputes which buttons are enabled.
 * SaveData either inserts or updates a record and refreshes the list, and changing the selection
 * saves pending edits before loading the newly clicked record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

namespace PeldeNex.Inventaires
{
  /// <summary>
  /// Form to enter status
  /// </summary>
  public class EnterStatus : System.Windows.Forms.Form
  {
    //Global variabls
    #region Global variables

    //Public
    public int Id_Status = -1;

    //Private

    private Label label5;
    private TextBox Ed_Comment;
    private ToolTip ToolTip_Std;
    private GroupBox groupBox2;
    private Components.StatusListCtrl StatusListCtrl;

    /// <summary>
    /// True while there are edits not yet written to the database; SaveData clears it and it gates
    /// the Save button.
    /// </summary>
    private bool Modified = false;
    /// <summary>
    /// Set by any user edit and reset nowhere in this form, so Btn_Close can report whether
    /// anything changed during the whole session.
    /// </summary>
    private bool IsModified = false;

    /// <summary>
    /// Stays true until Enter_Load finishes; while set, SaveData and the selection handler do
    /// nothing and text changes are not flagged as edits.
    /// </summary>
    private bool Loading = true;
    /// <summary>
    /// Raised while LoadData writes into the text boxes so those programmatic changes do not count
    /// as user edits.
    /// </summary>
    private bool LoadingData = false;

    private MiscCtrl.LabelPlus Lab_Status;

    private Label label3;
    private TextBox Ed_Title;
    private Label label8;
    private ColorDialog ColorDialog;

    private MiscCtrl.SimpleImage Img_ProtectedStatus;
    private MiscCtrl.LabelPlus Lab_ProtectedStatus;
    private MiscCtrl.ModPanel modPanel1;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassSeparator glassSeparator4;
    private MiscCtrl.ImageBtn Btn_Save;
    private MiscCtrl.ImageBtn Btn_Delete;
    private MiscCtrl.ImageBtn Btn_Add;
    private MiscCtrl.ShadowCtrl Shadow_Right;
    private MiscCtrl.ImageBtn Btn_BackGroundColor;
    private MiscCtrl.ImageBtn Btn_TextColor;

    private System.ComponentModel.IContainer components = null;

    #endregion
    //Constructor of the form
    #region Form constructor

    public EnterStatus()
    {
      // The controls and the components container must exist before the scaling helper walks them.
      InitializeComponent();

      //Scaling control
      GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
    }

    #endregion
    #region Events treatment

    /// <summary>
    /// Gestionnaire d'event du formulaire chargé
    /// </summary>
    private void Enter_Load(object sender, System.EventArgs e)
    {
      //Create the dataset for the list
      StatusListCtrl.CreateDataSet();

      //Refresh the list with the provider values
      StatusListCtrl.RefreshList(Id_Status);

      //Get the currently Id selected
      Id_Status = StatusListCtrl.Id;

      //Load the data in the fields
      LoadData(Id_Status);

      //Refresh the app appearance
      ControlsState();

      //Functions are not loading anymore
      Loading = false;
    }

    /// <summary>
    /// Gestionnaire d'event de l'activation du formulaire
    /// </summary>
    private void Enter_Activated(object sender, EventArgs e)
    {
      // Runs on every activation, not only the first, so the title box regains focus whenever the
      // dialog is brought forward.
      Ed_Title.Focus();
    }

    /// <summary>
    /// Form closing event handler
    /// </summary>
    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// Gestionnaire d'event des boutons cancel de la form
    /// </summary>
    private void Btn_Cancel_Click(object sender, System.EventArgs e)
    {
      // Setting DialogResult closes a modal form; nothing is saved on this path.
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Gestionnaire d'event des boutons ok de la form
    /// </summary>
    private void Btn_Ok_Click(object sender, System.EventArgs e)
    {
      ((Control)sender).Focus();
      // SaveData returns without writing when nothing changed on an existing record or when the
      // title is empty, yet the dialog still returns OK.
      SaveData(Id_Status);
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Gestionnaire d'event des boutons fermés de la form
    /// </summary>
    private void Btn_Close_Click(object sender, System.EventArgs e)
    {
      ((Control)sender).Focus();
      SaveData(Id_Status);
      // OK is returned if anything was edited during the session; otherwise Close ends a modal
      // dialog with Cancel.
      if(IsModified) DialogResult = DialogResult.OK; else Close();
    }

    #endregion
    #region Form state management

    /// <summary>
    /// Manage the state of component on form
    /// </summary>
    private void ControlsState()
    {
      // Mirrors SaveData, which skips an empty title, so Save is offered only when it would
      // actually write.
      if(Modified && Ed_Title.Text!=string.Empty)
      {
        Btn_Save.Enabled = true;
      }
      else
      {
        Btn_Save.Enabled = false;
      }

      // -1 means add mode, where there is no stored record to delete.
      if(Id_Status == -1)
      {
        Btn_Delete.Enabled = false;
      }
      else
      {
        Btn_Delete.Enabled = true;
      }

      // These five titles are protected by exact, case-sensitive match: the title box is locked,
      // delete is disabled and the warning is shown.
      if(Ed_Title.Text=="En service" || Ed_Title.Text=="En panne" || Ed_Title.Text=="Volé" || Ed_Title.Text=="Détruit" || Ed_Title.Text=="Vendu")
      {
        Ed_Title.Enabled = false;
        Btn_Delete.Enabled = false;
        Img_ProtectedStatus.Visible = true;
        Lab_ProtectedStatus.Visible = true;
      }
      else
      {
        Ed_Title.Enabled = true;
        Img_ProtectedStatus.Visible = false;
        Lab_ProtectedStatus.Visible = false;
      }

    }

    /// <summary>
    /// indique que l'object texte à été changé
    /// </summary>
    private void Ed_TextChanged(object sender, System.EventArgs e)
    {
      // During loading the flags stay untouched, so only user typing marks the form modified.
      if(!Loading && !LoadingData)
      {
        Modified = true;
        IsModified = true;
        ControlsState();
      }
      // The preview follows the title even while loading, so it shows the loaded record's text.
      Lab_Status.Text = Ed_Title.Text;
    }

    #endregion
    #region Gestion des parametres du formulaire sur dialogue

    /// <summary>
    /// Get the user form data
    /// </summary>
    private void LoadData(int AId)
    {
      LoadingData = true;
      if(AId != -1)
      {
        // Each field is read separately by id; the colours come back as ARGB strings, the same
        // format SaveData writes.
        Ed_Title.Text = DataBaseLib.DB.Direct.GetField("STATUS","Title",AId).ToString();
        Ed_Comment.Text = DataBaseLib.DB.Direct.GetField("STATUS","Comment", AId).ToString();
        Lab_Status.BackColor = GfxLib.Colors.ARGBStringToColor(DataBaseLib.DB.Direct.GetField("STATUS","BackGroundColor",AId).ToString());
        Lab_Status.ForeColor = GfxLib.Colors.ARGBStringToColor(DataBaseLib.DB.Direct.GetField("STATUS","TextColor",AId).ToString());
      }
      else
      {
        // Add mode: the fields are reset, and the LoadingData guard keeps that reset from counting
        // as an edit.
        ClearControls();
      }
      LoadingData = false;
      ControlsState();
    }

    /// <summary>
    /// Save the user form data
    /// </summary>
    private void SaveData(int AId)
    {
      // Writes when there are unsaved edits or in add mode. Example: after Btn_Add (Id -1) the
      // user types a title; this inserts a record, stamps Add_date and Id_File, writes the shared
      // fields, and Id_Status becomes the new id.
      if(!Loading && (Modified || AId == -1))
      {
        if(Ed_Title.Text != string.Empty)
        {
          //If we are in add mode
          int TmpId=AId;
          if(TmpId == -1)
          {
            // An empty row is inserted first and its fields are then filled one call at a time.
            TmpId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[STATUS]");
            DataBaseLib.DB.Direct.SetField("STATUS","Add_date",TmpId,DateTime.Now);
            DataBaseLib.DB.Direct.SetField("STATUS","Id_File",TmpId,AppLib.AppData.Id_File);
          }

          //Modify data in the new or modified record
          DataBaseLib.DB.Direct.SetField("STATUS","Title",TmpId,Ed_Title.Text);
          DataBaseLib.DB.Direct.SetField("STATUS","Comment",TmpId,Ed_Comment.Text);
          // Mod_date is refreshed on every save, including the first save of a new record.
          DataBaseLib.DB.Direct.SetField("STATUS","Mod_date",TmpId,DateTime.Now);
          DataBaseLib.DB.Direct.SetField("STATUS","BackGroundColor",TmpId,GfxLib.Colors.ColorToARGBString(Lab_Status.BackColor));
          DataBaseLib.DB.Direct.SetField("STATUS","TextColor",TmpId,GfxLib.Colors.ColorToARGBString(Lab_Status.ForeColor));

          // Later saves then update this record instead of inserting another one.
          Id_Status = TmpId;

          //Form is not modified anymore
          Modified = false;

          //Refresh the list on the left
          StatusListCtrl.RefreshGrid-=new EventHandler(StatusListCtrl_SelectionChanged);
          // Both list events are wired to the selection handler; detaching them keeps RefreshList
          // from re-entering it, which would save and reload again.
          StatusListCtrl.SelectionChanged-=new EventHandler(StatusListCtrl_SelectionChanged);
          StatusListCtrl.RefreshList(TmpId);
          StatusListCtrl.RefreshGrid+=new EventHandler(StatusListCtrl_SelectionChanged);
          StatusListCtrl.SelectionChanged+=new EventHandler(StatusListCtrl_SelectionChanged);
          
          //Refresh the app appearance
          ControlsState();
        }
      }
    }

    /// <summary>
    /// Clear the data to add a new attribute
    /// </summary>
    private void ClearControls()
    {
      // When called outside loading, clearing non-empty text raises TextChanged and so marks the
      // form modified.
      Ed_Title.Text = "";
      Ed_Comment.Text = "";
      Lab_Status.BackColor =  Color.Silver;
      Lab_Status.ForeColor =  Color.Black;
      ControlsState();
      Ed_Title.Focus();
    }

    #endregion
    #region Color selection management

    private void Btn_BackGroundColor_Click(object sender, System.EventArgs e)
    {
      ColorDialog.Color = Lab_Status.BackColor;
      if(ColorDialog.ShowDialog() == DialogResult.OK)
        Lab_Status.BackColor = ColorDialog.Color;
      // The flags are set even when the colour dialog is cancelled, which enables Save with an
      // unchanged colour.
      Modified = true;
      IsModified = true;
      ControlsState();
    }

    private void Btn_TextColor_Click(object sender, System.EventArgs e)
    {
      ColorDialog.Color = Lab_Status.ForeColor;
      if(ColorDialog.ShowDialog() == DialogResult.OK)
        Lab_Status.ForeColor = ColorDialog.Color;
      Modified = true;
      IsModified = true;
      ControlsState();
    }

    #endregion
    #region Buttons handlers

    /// <summary>
    /// Event opening the add new status interface
    /// </summary>
    private void Btn_Add_Click(object sender, System.EventArgs e)
    {
      //Reset the current id in add mode
      Id_Status = -1;
      // With the id at -1, the next SaveData inserts a new record.
      ClearControls();
    }

    /// <summary>
    /// Event handler click on save record
    /// </summary>
    private void Btn_Save_Click(object sender, System.EventArgs e)
    {
      SaveData(Id_Status);
    }

    /// <summary>
    /// Button delete event handler
    /// </summary>
    private void Btn_Delete_Click(object sender, System.EventArgs e)
    {
      if(CommonLib.Dialog.ConfirmMsg("Avertissement !!","Confirmez-vous la suppression de ce statut ?", "Delete_Status"))
      {
        // Deletes the record under the list's cursor; the list handlers stay attached here, unlike
        // during SaveData's refresh.
        Status.Delete(StatusListCtrl.Id);
        StatusListCtrl.RefreshList(-1);
      }
    }

    #endregion
    #region Gestion interne du data grid

    /// <summary>
    /// Event handlerfor the change of selected record in the data grid
    /// </summary> 
    private void StatusListCtrl_SelectionChanged(object sender, System.EventArgs e)
    {
      if(!Loading)
      {
        if(StatusListCtrl.Id != -1)
        {
          if(!Loading || Id_Status==-1)
          {
            // The clicked id is kept because SaveData refreshes the list onto the previously
            // edited record; MoveTo then returns the cursor to the click.
            int ClickedId = StatusListCtrl.Id;
            SaveData(Id_Status);
            //Move the record pointer to the current record
            StatusListCtrl.MoveTo(ClickedId);
          }
        }
        // Loads whatever record the list now points at; -1 clears the fields.
        Id_Status = StatusListCtrl.Id;
        LoadData(Id_Status);
        ControlsState();
      }
    }

    #endregion

    private void Btn_Print_Click(object sender, System.EventArgs e)
    {}

    /// <summary>
    /// The components container owns non-control components such as the tooltip provider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout; note that both SelectionChanged and RefreshGrid of the list are routed to
    /// StatusListCtrl_SelectionChanged.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterStatus));
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_TextColor = new MiscCtrl.ImageBtn();
      this.Btn_BackGroundColor = new MiscCtrl.ImageBtn();
      this.Btn_Print = new MiscCtrl.ImageBtn();
      this.Btn_Save = new MiscCtrl.ImageBtn();
      this.Btn_Delete = new MiscCtrl.ImageBtn();
      this.Btn_Add = new MiscCtrl.ImageBtn();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.Lab_Status = new MiscCtrl.LabelPlus();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.ColorDialog = new System.Windows.Forms.ColorDialog();
      this.Shadow_Right = new MiscCtrl.ShadowCtrl();
      this.Img_ProtectedStatus = new MiscCtrl.SimpleImage();
      this.Lab_ProtectedStatus = new MiscCtrl.LabelPlus();
      this.StatusListCtrl = new Inventaires.Components.StatusListCtrl();
      this.modPanel1 = new MiscCtrl.ModPanel();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.glassSeparator4 = new GlassCtrl.GlassSeparator();
      this.groupBox2.SuspendLayout();
      this.modPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Btn_TextColor
      // 
      this.Btn_TextColor.BackColor = System.Drawing.Color.Transparent;
      this.Btn_TextColor.BlinkImage = null;
      this.Btn_TextColor.Checked = false;
      this.Btn_TextColor.CheckedImage = null;
      this.Btn_TextColor.CheckedToolTip = "";
      this.Btn_TextColor.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_TextColor.DisableImageAlpha = -100;
      this.Btn_TextColor.EnabledLeaveTimer = false;
      this.Btn_TextColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_TextColor.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_TextColor.Image")));
      this.Btn_TextColor.ImageAlpha = -20;
      this.Btn_TextColor.ImageBlink = false;
      this.Btn_TextColor.ImageBlinkInterval = 700;
      this.Btn_TextColor.ImageGrey = false;
      this.Btn_TextColor.ImageGreyAlpha = -80;
      this.Btn_TextColor.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_TextColor.ImageShadowAlpha = -150;
      this.Btn_TextColor.ImageShadowWidth = 1;
      this.Btn_TextColor.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_TextColor.Location = new System.Drawing.Point(241, 26);
      this.Btn_TextColor.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_TextColor.Name = "Btn_TextColor";
      this.Btn_TextColor.OverImage = null;
      this.Btn_TextColor.OverImageAlpha = 0;
      this.Btn_TextColor.OverImageGrey = false;
      this.Btn_TextColor.OverImageGreyAlpha = -80;
      this.Btn_TextColor.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_TextColor.OverImageShadowAlpha = -150;
      this.Btn_TextColor.OverImageShadowWidth = 1;
      this.Btn_TextColor.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_TextColor.PressImage = null;
      this.Btn_TextColor.PressImageAlpha = 0;
      this.Btn_TextColor.PressImageGrey = false;
      this.Btn_TextColor.PressImageGreyAlpha = -80;
      this.Btn_TextColor.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_TextColor.PressImageShadowAlpha = -150;
      this.Btn_TextColor.PressImageShadowWidth = 0;
      this.Btn_TextColor.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_TextColor.SecondImage = null;
      this.Btn_TextColor.SecondImageBlink = false;
      this.Btn_TextColor.SecondImageBlinkInterval = 700;
      this.Btn_TextColor.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_TextColor.SecondImageVisible = true;
      this.Btn_TextColor.Size = new System.Drawing.Size(25, 20);
      this.Btn_TextColor.StretchImage = false;
      this.Btn_TextColor.TabIndex = 290;
      this.Btn_TextColor.TabStop = false;
      this.Btn_TextColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_TextColor.TextBlink = false;
      this.Btn_TextColor.TextBlinkInterval = 700;
      this.Btn_TextColor.TextColor = System.Drawing.Color.Black;
      this.Btn_TextColor.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_TextColor.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_TextColor.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_TextColor.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_TextColor.TextShadowDepth = 1;
      this.Btn_TextColor.TextShape = true;
      this.Btn_TextColor.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_TextColor.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_TextColor.TextShapeShadowDepth = 1;
      this.Btn_TextColor.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_TextColor, "Couleur du texte");
      this.Btn_TextColor.UnCheckedToolTip = "";
      this.Btn_TextColor.Click += new System.EventHandler(this.Btn_TextColor_Click);
      // 
      // Btn_BackGroundColor
      // 
      this.Btn_BackGroundColor.BackColor = System.Drawing.Color.Transparent;
      this.Btn_BackGroundColor.BlinkImage = null;
      this.Btn_BackGroundColor.Checked = false;
      this.Btn_BackGroundColor.CheckedImage = null;
      this.Btn_BackGroundColor.CheckedToolTip = "";
      this.Btn_BackGroundColor.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_BackGroundColor.DisableImageAlpha = -100;
      this.Btn_BackGroundColor.EnabledLeaveTimer = false;
      this.Btn_BackGroundColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_BackGroundColor.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_BackGroundColor.Image")));
      this.Btn_BackGroundColor.ImageAlpha = -20;
      this.Btn_BackGroundColor.ImageBlink = false;
      this.Btn_BackGroundColor.ImageBlinkInterval = 700;
      this.Btn_BackGroundColor.ImageGrey = false;
      this.Btn_BackGroundColor.ImageGreyAlpha = -80;
      this.Btn_BackGroundColor.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_BackGroundColor.ImageShadowAlpha = -150;
      this.Btn_BackGroundColor.ImageShadowWidth = 1;
      this.Btn_BackGroundColor.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_BackGroundColor.Location = new System.Drawing.Point(266, 26);
      this.Btn_BackGroundColor.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_BackGroundColor.Name = "Btn_BackGroundColor";
      this.Btn_BackGroundColor.OverImage = null;
      this.Btn_BackGroundColor.OverImageAlpha = 0;
      this.Btn_BackGroundColor.OverImageGrey = false;
      this.Btn_BackGroundColor.OverImageGreyAlpha = -80;
      this.Btn_BackGroundColor.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_BackGroundColor.OverImageShadowAlpha = -150;
      this.Btn_BackGroundColor.OverImageShadowWidth = 1;
      this.Btn_BackGroundColor.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_BackGroundColor.PressImage = null;
      this.Btn_BackGroundColor.PressImageAlpha = 0;
      this.Btn_BackGroundColor.PressImageGrey = false;
      this.Btn_BackGroundColor.PressImageGreyAlpha = -80;
      this.Btn_BackGroundColor.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_BackGroundColor.PressImageShadowAlpha = -150;
      this.Btn_BackGroundColor.PressImageShadowWidth = 0;
      this.Btn_BackGroundColor.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_BackGroundColor.SecondImage = null;
      this.Btn_BackGroundColor.SecondImageBlink = false;
      this.Btn_BackGroundColor.SecondImageBlinkInterval = 700;
      this.Btn_BackGroundColor.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_BackGroundColor.SecondImageVisible = true;
      this.Btn_BackGroundColor.Size = new System.Drawing.Size(25, 20);
      this.Btn_BackGroundColor.StretchImage = false;
      this.Btn_BackGroundColor.TabIndex = 289;
      this.Btn_BackGroundColor.TabStop = false;
      this.Btn_BackGroundColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_BackGroundColor.TextBlink = false;
      this.Btn_BackGroundColor.TextBlinkInterval = 700;
      this.Btn_BackGroundColor.TextColor = System.Drawing.Color.Black;
      this.Btn_BackGroundColor.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_BackGroundColor.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_BackGroundColor.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_BackGroundColor.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BackGroundColor.TextShadowDepth = 1;
      this.Btn_BackGroundColor.TextShape = true;
      this.Btn_BackGroundColor.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_BackGroundColor.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BackGroundColor.TextShapeShadowDepth = 1;
      this.Btn_BackGroundColor.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_BackGroundColor, "Couleur du fond");
      this.Btn_BackGroundColor.UnCheckedToolTip = "";
      this.Btn_BackGroundColor.Click += new System.EventHandler(this.Btn_BackGroundColor_Click);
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
      this.Btn_Print.Location = new System.Drawing.Point(93, 5);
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
      this.Btn_Print.TabIndex = 204;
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
      this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
      this.Btn_Print.UnCheckedToolTip = "";
      this.Btn_Print.Visible = false;
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Btn_Save
      // 
      this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Save.BlinkImage = null;
      this.Btn_Save.Checked = false;
      this.Btn_Save.CheckedImage = null;
      this.Btn_Save.CheckedToolTip = "";
      this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Save.DisableImageAlpha = -100;
      this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Save.EnabledLeaveTimer = false;
      this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
      this.Btn_Save.ImageAlpha = -20;
      this.Btn_Save.ImageBlink = false;
      this.Btn_Save.ImageBlinkInterval = 700;
      this.Btn_Save.ImageGrey = false;
      this.Btn_Save.ImageGreyAlpha = -80;
      this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Save.ImageShadowAlpha = -150;
      this.Btn_Save.ImageShadowWidth = 1;
      this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Save.Location = new System.Drawing.Point(60, 5);
      this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Save.Name = "Btn_Save";
      this.Btn_Save.OverImage = null;
      this.Btn_Save.OverImageAlpha = 0;
      this.Btn_Save.OverImageGrey = false;
      this.Btn_Save.OverImageGreyAlpha = -80;
      this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Save.OverImageShadowAlpha = -150;
      this.Btn_Save.OverImageShadowWidth = 1;
      this.Btn_Save.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Save.PressImage = null;
      this.Btn_Save.PressImageAlpha = 0;
      this.Btn_Save.PressImageGrey = false;
      this.Btn_Save.PressImageGreyAlpha = -80;
      this.Btn_Save.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Save.PressImageShadowAlpha = -150;
      this.Btn_Save.PressImageShadowWidth = 0;
      this.Btn_Save.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Save.SecondImage = null;
      this.Btn_Save.SecondImageBlink = false;
      this.Btn_Save.SecondImageBlinkInterval = 700;
      this.Btn_Save.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Save.SecondImageVisible = true;
      this.Btn_Save.Size = new System.Drawing.Size(25, 20);
      this.Btn_Save.StretchImage = false;
      this.Btn_Save.TabIndex = 201;
      this.Btn_Save.TabStop = false;
      this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Save.TextBlink = false;
      this.Btn_Save.TextBlinkInterval = 700;
      this.Btn_Save.TextColor = System.Drawing.Color.Black;
      this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Save.TextShadowDepth = 1;
      this.Btn_Save.TextShape = true;
      this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Save.TextShapeShadowDepth = 1;
      this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer");
      this.Btn_Save.UnCheckedToolTip = "";
      this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Delete.BlinkImage = null;
      this.Btn_Delete.Checked = false;
      this.Btn_Delete.CheckedImage = null;
      this.Btn_Delete.CheckedToolTip = "";
      this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Delete.DisableImageAlpha = -100;
      this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Delete.EnabledLeaveTimer = false;
      this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
      this.Btn_Delete.ImageAlpha = -20;
      this.Btn_Delete.ImageBlink = false;
      this.Btn_Delete.ImageBlinkInterval = 700;
      this.Btn_Delete.ImageGrey = false;
      this.Btn_Delete.ImageGreyAlpha = -80;
      this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Delete.ImageShadowAlpha = -150;
      this.Btn_Delete.ImageShadowWidth = 1;
      this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.Location = new System.Drawing.Point(35, 5);
      this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.OverImage = null;
      this.Btn_Delete.OverImageAlpha = 0;
      this.Btn_Delete.OverImageGrey = false;
      this.Btn_Delete.OverImageGreyAlpha = -80;
      this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Delete.OverImageShadowAlpha = -150;
      this.Btn_Delete.OverImageShadowWidth = 1;
      this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.PressImage = null;
      this.Btn_Delete.PressImageAlpha = 0;
      this.Btn_Delete.PressImageGrey = false;
      this.Btn_Delete.PressImageGreyAlpha = -80;
      this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Delete.PressImageShadowAlpha = -150;
      this.Btn_Delete.PressImageShadowWidth = 0;
      this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.SecondImage = null;
      this.Btn_Delete.SecondImageBlink = false;
      this.Btn_Delete.SecondImageBlinkInterval = 700;
      this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Delete.SecondImageVisible = true;
      this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
      this.Btn_Delete.StretchImage = false;
      this.Btn_Delete.TabIndex = 202;
      this.Btn_Delete.TabStop = false;
      this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Delete.TextBlink = false;
      this.Btn_Delete.TextBlinkInterval = 700;
      this.Btn_Delete.TextColor = System.Drawing.Color.Black;
      this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShadowDepth = 1;
      this.Btn_Delete.TextShape = true;
      this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShapeShadowDepth = 1;
      this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
      this.Btn_Delete.UnCheckedToolTip = "";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Btn_Add
      // 
      this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Add.BlinkImage = null;
      this.Btn_Add.Checked = false;
      this.Btn_Add.CheckedImage = null;
      this.Btn_Add.CheckedToolTip = "";
      this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Add.DisableImageAlpha = -100;
      this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Add.EnabledLeaveTimer = false;
      this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
      this.Btn_Add.ImageAlpha = -20;
      this.Btn_Add.ImageBlink = false;
      this.Btn_Add.ImageBlinkInterval = 700;
      this.Btn_Add.ImageGrey = false;
      this.Btn_Add.ImageGreyAlpha = -80;
      this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Add.ImageShadowAlpha = -150;
      this.Btn_Add.ImageShadowWidth = 1;
      this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.Location = new System.Drawing.Point(10, 5);
      this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.OverImage = null;
      this.Btn_Add.OverImageAlpha = 0;
      this.Btn_Add.OverImageGrey = false;
      this.Btn_Add.OverImageGreyAlpha = -80;
      this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Add.OverImageShadowAlpha = -150;
      this.Btn_Add.OverImageShadowWidth = 1;
      this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.PressImage = null;
      this.Btn_Add.PressImageAlpha = 0;
      this.Btn_Add.PressImageGrey = false;
      this.Btn_Add.PressImageGreyAlpha = -80;
      this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Add.PressImageShadowAlpha = -150;
      this.Btn_Add.PressImageShadowWidth = 0;
      this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.SecondImage = null;
      this.Btn_Add.SecondImageBlink = false;
      this.Btn_Add.SecondImageBlinkInterval = 700;
      this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Add.SecondImageVisible = true;
      this.Btn_Add.Size = new System.Drawing.Size(25, 20);
      this.Btn_Add.StretchImage = false;
      this.Btn_Add.TabIndex = 203;
      this.Btn_Add.TabStop = false;
      this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Add.TextBlink = false;
      this.Btn_Add.TextBlinkInterval = 700;
      this.Btn_Add.TextColor = System.Drawing.Color.Black;
      this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Add.TextShadowDepth = 1;
      this.Btn_Add.TextShape = true;
      this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Add.TextShapeShadowDepth = 1;
      this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
      this.Btn_Add.UnCheckedToolTip = "";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Comment.Location = new System.Drawing.Point(210, 68);
      this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Ed_Comment.Size = new System.Drawing.Size(310, 74);
      this.Ed_Comment.TabIndex = 9;
      this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.Black;
      this.label5.Location = new System.Drawing.Point(210, 53);
      this.label5.Margin = new System.Windows.Forms.Padding(0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(69, 14);
      this.label5.TabIndex = 123;
      this.label5.Text = "Commentaire";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // groupBox2
      // 
      this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
      this.groupBox2.Controls.Add(this.Btn_TextColor);
      this.groupBox2.Controls.Add(this.Lab_Status);
      this.groupBox2.Controls.Add(this.Btn_BackGroundColor);
      this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox2.ForeColor = System.Drawing.Color.Black;
      this.groupBox2.Location = new System.Drawing.Point(210, 156);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
      this.groupBox2.Size = new System.Drawing.Size(310, 63);
      this.groupBox2.TabIndex = 0;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Rendu graphique ";
      // 
      // Lab_Status
      // 
      this.Lab_Status.AutoSlide = false;
      this.Lab_Status.AutoSlideLatentTime = 200;
      this.Lab_Status.AutoSlideSpeed = 10;
      this.Lab_Status.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Status.BorderColor = System.Drawing.Color.Gray;
      this.Lab_Status.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Status.Borders.BottomVisible = true;
      this.Lab_Status.Borders.BottomWidth = 1;
      this.Lab_Status.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Status.Borders.LeftVisible = true;
      this.Lab_Status.Borders.LeftWidth = 1;
      this.Lab_Status.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Status.Borders.RightVisible = true;
      this.Lab_Status.Borders.RightWidth = 1;
      this.Lab_Status.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Status.Borders.TopVisible = true;
      this.Lab_Status.Borders.TopWidth = 1;
      this.Lab_Status.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Status.BorderWidth = 1;
      this.Lab_Status.Checkable = false;
      this.Lab_Status.Checked = false;
      this.Lab_Status.CheckedText = "";
      this.Lab_Status.CheckedToolTip = "";
      this.Lab_Status.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Lab_Status.ForeColor = System.Drawing.Color.Black;
      this.Lab_Status.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_Status.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_Status.GradientBackground.Enabled = false;
      this.Lab_Status.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_Status.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Status.Image = null;
      this.Lab_Status.Image2TextSpacing = 0;
      this.Lab_Status.ImageBlink = false;
      this.Lab_Status.ImageBlinkInterval = 700;
      this.Lab_Status.LinkActive = false;
      this.Lab_Status.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Status.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Status.Location = new System.Drawing.Point(10, 26);
      this.Lab_Status.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Status.MiddleHorizontalLine = false;
      this.Lab_Status.Name = "Lab_Status";
      this.Lab_Status.ShowBottomBorder = false;
      this.Lab_Status.ShowLeftBorder = false;
      this.Lab_Status.ShowRightBorder = false;
      this.Lab_Status.ShowTopBorder = false;
      this.Lab_Status.Size = new System.Drawing.Size(224, 20);
      this.Lab_Status.TabIndex = 44;
      this.Lab_Status.Text = "EN SERVICE";
      this.Lab_Status.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Lab_Status.TextBlink = false;
      this.Lab_Status.TextBlinkInterval = 700;
      this.Lab_Status.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Status.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Status.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_Status.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_Status.TextShadowDepth = 1;
      this.Lab_Status.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_Status.UnCheckedToolTip = "";
      // 
      // Ed_Title
      // 
      this.Ed_Title.AcceptsReturn = true;
      this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Title.Location = new System.Drawing.Point(210, 28);
      this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(310, 20);
      this.Ed_Title.TabIndex = 201;
      this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.Color.Black;
      this.label8.Location = new System.Drawing.Point(210, 13);
      this.label8.Margin = new System.Windows.Forms.Padding(0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(28, 14);
      this.label8.TabIndex = 202;
      this.label8.Text = "Titre";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ColorDialog
      // 
      this.ColorDialog.FullOpen = true;
      // 
      // Shadow_Right
      // 
      this.Shadow_Right.BackColor = System.Drawing.Color.Transparent;
      this.Shadow_Right.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Shadow_Right.Dock = System.Windows.Forms.DockStyle.Left;
      this.Shadow_Right.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Shadow_Right.Location = new System.Drawing.Point(197, 0);
      this.Shadow_Right.Name = "Shadow_Right";
      this.Shadow_Right.ShadowBottomImage = null;
      this.Shadow_Right.ShadowBottomIntensity = 0;
      this.Shadow_Right.ShadowBottomLeftImage = null;
      this.Shadow_Right.ShadowBottomRightImage = null;
      this.Shadow_Right.ShadowLeftBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("Shadow_Right.ShadowLeftBottomImage")));
      this.Shadow_Right.ShadowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("Shadow_Right.ShadowLeftImage")));
      this.Shadow_Right.ShadowLeftIntensity = 0;
      this.Shadow_Right.ShadowLeftTopImage = ((System.Drawing.Bitmap)(resources.GetObject("Shadow_Right.ShadowLeftTopImage")));
      this.Shadow_Right.ShadowRightBottomImage = null;
      this.Shadow_Right.ShadowRightImage = null;
      this.Shadow_Right.ShadowRightIntensity = 0;
      this.Shadow_Right.ShadowRightTopImage = null;
      this.Shadow_Right.ShadowTopImage = null;
      this.Shadow_Right.ShadowTopIntensity = 0;
      this.Shadow_Right.ShadowTopLeftImage = null;
      this.Shadow_Right.ShadowTopRightImage = null;
      this.Shadow_Right.Size = new System.Drawing.Size(10, 234);
      this.Shadow_Right.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Shadow_Right.TabIndex = 288;
      this.Shadow_Right.TabStop = false;
      // 
      // Img_ProtectedStatus
      // 
      this.Img_ProtectedStatus.BackColor = System.Drawing.Color.Transparent;
      this.Img_ProtectedStatus.BlinkStateHideContrast = -180;
      this.Img_ProtectedStatus.DisableContrast = -150;
      this.Img_ProtectedStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Img_ProtectedStatus.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_ProtectedStatus.Image")));
      this.Img_ProtectedStatus.ImageBlink = true;
      this.Img_ProtectedStatus.ImageBlinkInterval = 700;
      this.Img_ProtectedStatus.Location = new System.Drawing.Point(208, 219);
      this.Img_ProtectedStatus.Name = "Img_ProtectedStatus";
      this.Img_ProtectedStatus.Opacity = 100;
      this.Img_ProtectedStatus.Size = new System.Drawing.Size(12, 12);
      this.Img_ProtectedStatus.TabIndex = 223;
      this.Img_ProtectedStatus.Visible = false;
      // 
      // Lab_ProtectedStatus
      // 
      this.Lab_ProtectedStatus.AutoSlide = false;
      this.Lab_ProtectedStatus.AutoSlideLatentTime = 200;
      this.Lab_ProtectedStatus.AutoSlideSpeed = 10;
      this.Lab_ProtectedStatus.BackColor = System.Drawing.Color.Transparent;
      this.Lab_ProtectedStatus.BorderColor = System.Drawing.Color.Gray;
      this.Lab_ProtectedStatus.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_ProtectedStatus.Borders.BottomVisible = false;
      this.Lab_ProtectedStatus.Borders.BottomWidth = 1;
      this.Lab_ProtectedStatus.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_ProtectedStatus.Borders.LeftVisible = false;
      this.Lab_ProtectedStatus.Borders.LeftWidth = 1;
      this.Lab_ProtectedStatus.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_ProtectedStatus.Borders.RightVisible = false;
      this.Lab_ProtectedStatus.Borders.RightWidth = 1;
      this.Lab_ProtectedStatus.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_ProtectedStatus.Borders.TopVisible = false;
      this.Lab_ProtectedStatus.Borders.TopWidth = 1;
      this.Lab_ProtectedStatus.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_ProtectedStatus.BorderWidth = 1;
      this.Lab_ProtectedStatus.Checkable = false;
      this.Lab_ProtectedStatus.Checked = false;
      this.Lab_ProtectedStatus.CheckedText = "";
      this.Lab_ProtectedStatus.CheckedToolTip = "";
      this.Lab_ProtectedStatus.Font = new System.Drawing.Font("Arial", 6F);
      this.Lab_ProtectedStatus.ForeColor = System.Drawing.Color.Red;
      this.Lab_ProtectedStatus.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_ProtectedStatus.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_ProtectedStatus.GradientBackground.Enabled = false;
      this.Lab_ProtectedStatus.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_ProtectedStatus.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_ProtectedStatus.Image = null;
      this.Lab_ProtectedStatus.Image2TextSpacing = 0;
      this.Lab_ProtectedStatus.ImageBlink = false;
      this.Lab_ProtectedStatus.ImageBlinkInterval = 700;
      this.Lab_ProtectedStatus.LinkActive = false;
      this.Lab_ProtectedStatus.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_ProtectedStatus.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_ProtectedStatus.Location = new System.Drawing.Point(224, 220);
      this.Lab_ProtectedStatus.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_ProtectedStatus.MiddleHorizontalLine = false;
      this.Lab_ProtectedStatus.Name = "Lab_ProtectedStatus";
      this.Lab_ProtectedStatus.ShowBottomBorder = false;
      this.Lab_ProtectedStatus.ShowLeftBorder = false;
      this.Lab_ProtectedStatus.ShowRightBorder = false;
      this.Lab_ProtectedStatus.ShowTopBorder = false;
      this.Lab_ProtectedStatus.Size = new System.Drawing.Size(310, 14);
      this.Lab_ProtectedStatus.TabIndex = 222;
      this.Lab_ProtectedStatus.Text = "Ce statut ne peut pas être suppimé et son titre ne peut pas être modifié";
      this.Lab_ProtectedStatus.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.Lab_ProtectedStatus.TextBlink = false;
      this.Lab_ProtectedStatus.TextBlinkInterval = 700;
      this.Lab_ProtectedStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_ProtectedStatus.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_ProtectedStatus.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_ProtectedStatus.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_ProtectedStatus.TextShadowDepth = 0;
      this.Lab_ProtectedStatus.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_ProtectedStatus.UnCheckedToolTip = "";
      this.Lab_ProtectedStatus.Visible = false;
      // 
      // StatusListCtrl
      // 
      this.StatusListCtrl.AdjustedColumnSize = "Title";
      this.StatusListCtrl.ControlAdd = null;
      this.StatusListCtrl.ControlDelete = null;
      this.StatusListCtrl.ControlEdit = null;
      this.StatusListCtrl.ControlPrintFich = null;
      this.StatusListCtrl.ControlPrintList = null;
      this.StatusListCtrl.Dock = System.Windows.Forms.DockStyle.Left;
      this.StatusListCtrl.DoubleClickEdit = false;
      this.StatusListCtrl.EnableSortColumns = false;
      this.StatusListCtrl.ForeColor = System.Drawing.Color.Black;
      this.StatusListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
      this.StatusListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.StatusListCtrl.RowHeaderHeight = 24;
      this.StatusListCtrl.Id = -1;
      this.StatusListCtrl.Location = new System.Drawing.Point(0, 0);
      this.StatusListCtrl.Name = "StatusListCtrl";
      this.StatusListCtrl.RowsHeight = 26;
      this.StatusListCtrl.SelectMode = false;
      this.StatusListCtrl.ShowContextMenuStrip = false;
      this.StatusListCtrl.ShowNone = false;
      this.StatusListCtrl.Size = new System.Drawing.Size(197, 234);
      this.StatusListCtrl.TabIndex = 0;
      this.StatusListCtrl.VisibleColumns = new string[] {
        "Tag",
        "Title"};
      this.StatusListCtrl.SelectionChanged += new System.EventHandler(this.StatusListCtrl_SelectionChanged);
      this.StatusListCtrl.RefreshGrid += new System.EventHandler(this.StatusListCtrl_SelectionChanged);
      // 
      // modPanel1
      // 
      this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.modPanel1.AutoHide = false;
      this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
      this.modPanel1.Borders.BottomVisible = false;
      this.modPanel1.Borders.BottomWidth = 1;
      this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
      this.modPanel1.Borders.LeftVisible = false;
      this.modPanel1.Borders.LeftWidth = 1;
      this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
      this.modPanel1.Borders.RightVisible = false;
      this.modPanel1.Borders.RightWidth = 1;
      this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
      this.modPanel1.Borders.TopVisible = false;
      this.modPanel1.Borders.TopWidth = 1;
      this.modPanel1.BottomColor = System.Drawing.Color.Silver;
      this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.modPanel1.Controls.Add(this.Btn_Ok);
      this.modPanel1.Controls.Add(this.emptyCtrl1);
      this.modPanel1.Controls.Add(this.Btn_Cancel);
      this.modPanel1.Controls.Add(this.Btn_Close);
      this.modPanel1.Controls.Add(this.Btn_Print);
      this.modPanel1.Controls.Add(this.glassSeparator4);
      this.modPanel1.Controls.Add(this.Btn_Save);
      this.modPanel1.Controls.Add(this.Btn_Delete);
      this.modPanel1.Controls.Add(this.Btn_Add);
      this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
      this.modPanel1.GradientBackground.Enabled = false;
      this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.modPanel1.Location = new System.Drawing.Point(0, 234);
      this.modPanel1.Name = "modPanel1";
      this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      this.modPanel1.ShadowBottomImage = null;
      this.modPanel1.ShadowBottomIntensity = 0;
      this.modPanel1.ShadowBottomLeftImage = null;
      this.modPanel1.ShadowBottomRightImage = null;
      this.modPanel1.ShadowLeftBottomImage = null;
      this.modPanel1.ShadowLeftImage = null;
      this.modPanel1.ShadowLeftIntensity = 0;
      this.modPanel1.ShadowLeftTopImage = null;
      this.modPanel1.ShadowRightBottomImage = null;
      this.modPanel1.ShadowRightImage = null;
      this.modPanel1.ShadowRightIntensity = 0;
      this.modPanel1.ShadowRightTopImage = null;
      this.modPanel1.ShadowTopImage = null;
      this.modPanel1.ShadowTopIntensity = 0;
      this.modPanel1.ShadowTopLeftImage = null;
      this.modPanel1.ShadowTopRightImage = null;
      this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
      this.modPanel1.ShapeBorder = false;
      this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
      this.modPanel1.ShapeBorderWidth = 1;
      this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      this.modPanel1.Size = new System.Drawing.Size(536, 30);
      this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.modPanel1.TabIndex = 245;
      this.modPanel1.TopColor = System.Drawing.Color.White;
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
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(258, 5);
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
      this.Btn_Ok.Visible = false;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.emptyCtrl1.Location = new System.Drawing.Point(344, 5);
      this.emptyCtrl1.Name = "emptyCtrl1";
      this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
      this.emptyCtrl1.TabIndex = 36;
      this.emptyCtrl1.Visible = false;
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
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(354, 5);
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
      this.Btn_Cancel.Visible = false;
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerWidth = 0;
      this.Btn_Close.BorderMargin = 5;
      this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Close.BorderOuterWidth = 1;
      this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Close.BottomRound = true;
      this.Btn_Close.Checked = true;
      this.Btn_Close.CheckedToolTip = "";
      this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Close.CornerAngle = 8;
      this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Close.DisableImage = null;
      this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.Image2TextSpacing = 2;
      this.Btn_Close.ImageBlink = false;
      this.Btn_Close.ImageBlinkInterval = 700;
      this.Btn_Close.Location = new System.Drawing.Point(440, 5);
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Close.Size = new System.Drawing.Size(86, 20);
      this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Close.SubText = "";
      this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.SubTextShadowDepth = 0;
      this.Btn_Close.TabIndex = 35;
      this.Btn_Close.TabStop = false;
      this.Btn_Close.Tag = "BottomForm";
      this.Btn_Close.Text = "Fermer";
      this.Btn_Close.Text2SubTextSpacing = 0;
      this.Btn_Close.TextBlink = false;
      this.Btn_Close.TextBlinkInterval = 700;
      this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
      // 
      // glassSeparator4
      // 
      this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
      this.glassSeparator4.BottomMargin = 1;
      this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
      this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.glassSeparator4.LeftMargin = 1;
      this.glassSeparator4.Location = new System.Drawing.Point(85, 5);
      this.glassSeparator4.Name = "glassSeparator4";
      this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
      this.glassSeparator4.RightMargin = 1;
      this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
      this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.glassSeparator4.TabIndex = 211;
      this.glassSeparator4.TabStop = false;
      this.glassSeparator4.TopMargin = 1;
      this.glassSeparator4.Visible = false;
      // 
      // EnterStatus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(536, 264);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.Shadow_Right);
      this.Controls.Add(this.Img_ProtectedStatus);
      this.Controls.Add(this.Lab_ProtectedStatus);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.StatusListCtrl);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.modPanel1);
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.label5);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterStatus";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Gestion des statuts";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      this.groupBox2.ResumeLayout(false);
      this.modPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
