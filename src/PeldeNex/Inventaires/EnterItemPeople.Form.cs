/*
 * Dialog that links one person to an inventory item, as a user or an owner, by editing one
 * ITEMPEOPLELIST row through Query_Enter. Callers set Id_Item, PeopleType and, when editing,
 * Id_LPeople before the form loads, because Enter_Load reads them. With no Id_LPeople it creates
 * an empty row, fills its keys and gives the new owner an even split of the shares. For owners,
 * the graph control and DataStruct hold every owner's share: moving the slider rebalances the
 * others, and the share dialog can replace them all. Ok writes the row and, for owners, every
 * share; closing any other way deletes a row created in add mode.
 */
namespace PeldeNex.Inventaires
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using static DataBaseLib.DB;
    using static GfxLib.Screen.Scale;

    using MiscCtrl;

    public class EnterItemPeople : Form
    {
        #region Form vars
        
        private Label Lab_Comment;
        private TextBox Ed_Comment;
        private ToolTip ToolTip_Std;
        private Components.SelectPeopleCtrl SelectPeopleCtrl;
        private DataComboBox Cb_Description;
        private GroupBox GroupBox_RateShare;
        private Components.PeopleRateShareGraphCtrl PeopleRateShareGraphCtrl;
        private ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private EmptyCtrl Btn_Space;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
	    private MiscCtrl.TrackBar RateShareTrackBarCtrl;
	    private ImageBtn Btn_RateShare;

        #endregion

        /// <summary>
        /// Item whose people list is edited; used in the count, the new row and the share graph.
        /// </summary>
        public int Id_Item = -1;
        /// <summary>
        /// Row being edited; -1 makes Enter_Load create a new row and switch to add mode.
        /// </summary>
        public int Id_LPeople = -1;
        public People.Type PeopleType = People.Type.User;

        /// <summary>
        /// Written into a new row as its person, then overwritten by LoadData with what the row
        /// holds.
        /// </summary>
        public int Id_People = -1;

        private bool Add = false;
        private bool Loading = true;
        /// <summary>
        /// Rows of this item and type, including the one being edited once Enter_Load has run.
        /// </summary>
        private int PeopleCount = 0;

        private QueryDataSet Query_Enter = new QueryDataSet();
        /// <summary>
        /// Snapshot of all shares for the item, exchanged with the graph control and the share
        /// dialog and read by ShareCalculation.
        /// </summary>
        public List<PeldeNex.Inventaires.People.Item.DataStruct> DataStruct = new List<People.Item.DataStruct>();

        private IContainer components = null;

        public EnterItemPeople()
        {
            this.InitializeComponent();
            // Layout shifts in Enter_Load go through Factor.ToInt so they match this scaling.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls,this.components);
        }

        #region Form Events
        
        private void Enter_Load(object sender, EventArgs e)
        {
            this.Text = "Sélection d'un " + People.ToString(this.PeopleType).ToLower();

            // Counted before the new row is created, so add mode adds one at the increment below.
            this.PeopleCount = People.Item.Count(this.Id_Item, this.PeopleType);

            if (this.Id_LPeople == -1)
            {
                this.Add = true;
                // The row exists in the database from here on; Enter_FormClosing removes it unless
                // Ok was chosen.
                this.Id_LPeople = Tools.AddNewEmptyRecord("ITEMPEOPLELIST");
            }

	        switch (this.PeopleType)
	        {
		        case Inventaires.People.Type.User:
                    this.Cb_Description.DataFieldName = "UserPeopleDescription";
			        this.Cb_Description.Visible = true;
					this.GroupBox_RateShare.Visible = false;
			        this.Btn_RateShare.Visible = false;
			        // Users have no share panel, so the form is narrowed to cut it off and shifted
			        // to stay centred.
			        this.Width -= Factor.ToInt(370);
			        this.Left += Factor.ToInt(190);
			        break;
		        case Inventaires.People.Type.Owner:
                    this.Cb_Description.DataFieldName = "OwnerPeopleDescription";
                    this.Cb_Description.Visible = false;
			        this.Btn_RateShare.Visible = true;
			        // Owners need no description, so the comment box takes over its space: grown
			        // by the gap, then moved up to where the combo was.
			        this.Ed_Comment.Height += this.Lab_Comment.Top - this.Cb_Description.Top;
			        this.Lab_Comment.Top = this.Cb_Description.Top;
			        this.Ed_Comment.Top = this.Lab_Comment.Top + Factor.ToInt(15);
			        break;
	        }

			// Loads exactly the row being edited; the rest of the form reads and writes fields on
			// this one row.
			this.Query_Enter.Sql.Lines.Add("SELECT [ITEMPEOPLELIST].[Id], [ITEMPEOPLELIST].[Id_File], [ITEMPEOPLELIST].[Id_Item], [ITEMPEOPLELIST].[Id_People], [ITEMPEOPLELIST].[PeopleType], [ITEMPEOPLELIST].[RateShare], [ITEMPEOPLELIST].[Description], [ITEMPEOPLELIST].[Comment] , [ITEMPEOPLELIST].[Add_Date], [ITEMPEOPLELIST].[Mod_Date]");
            this.Query_Enter.Sql.Lines.Add("FROM [ITEMPEOPLELIST]");
            this.Query_Enter.Sql.Lines.Add("WHERE [ITEMPEOPLELIST].[Id]=" + this.Id_LPeople.ToString());

            this.Query_Enter.Open();
            if (this.Add)
            {
                this.PeopleCount++;

                // In add mode the empty row gets its keys and dates here; edit mode keeps the
                // stored ones.
                this.Query_Enter.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                this.Query_Enter.SetField("Id_Item", this.Id_Item);
                this.Query_Enter.SetField("Id_People",this.Id_People);
                this.Query_Enter.SetField("Add_Date", DateTime.Now);
                this.Query_Enter.SetField("Mod_Date", DateTime.Now);

                this.Query_Enter.SetField("PeopleType", this.PeopleType);
            }

        #region Share init controls

        #region aide (Info dataStruc)
	        this.PeopleRateShareGraphCtrl.PeopleType = this.PeopleType;
	        this.PeopleRateShareGraphCtrl.ItemId = this.Id_Item;

	        this.PeopleRateShareGraphCtrl.RefreshData();
	        this.PeopleRateShareGraphCtrl.Data.GetDataStruct(ref DataStruct);
        #endregion

	        // Leaves at least 1 point for each other person: with 3 people the slider tops out at
	        // 98.
	        this.RateShareTrackBarCtrl.MaxValue = 100 - (this.PeopleCount - 1);

	        if (this.PeopleCount == 1)
	        {
		        // A sole person always holds the whole share, so nothing can be redistributed.
		        this.Btn_RateShare.Enabled = false;
		        this.RateShareTrackBarCtrl.Enabled = false;
	        }

        #region répationt initail de la part ADD
	        if (this.Add)
	        {
		        // Integer split with the remainder going to the new row: 3 people give 33 each to
		        // the others and 100 - 66 = 34 to the new one, totalling 100.
		        int rateShare = 100 / this.PeopleCount;

		        this.Query_Enter.SetField("RateShare", 100 - (rateShare * (this.PeopleCount - 1)));
		        // Posted before LoadData so that it reads back the values just set.
		        this.Query_Enter.Post();

                this.PeopleRateShareGraphCtrl.Data.SetAllRateShare(rateShare);
                this.PeopleRateShareGraphCtrl.RefreshCtrl();

                // The graph gets the new row with the same remainder share that was stored in it.
                this.PeopleRateShareGraphCtrl.Data.Add(new PeldeNex.Inventaires.Components.PeopleRateShareGraphObject.Data(this.Id_LPeople, "Inconnu", 100 - rateShare * (this.PeopleCount - 1)));
		        this.DataStruct.Add(new People.Item.DataStruct(this.Id_LPeople,"Inconnu", 1));

                this.PeopleRateShareGraphCtrl.RefreshCtrl();
	        }
        #endregion

            #endregion
            
	        // LoadData must follow the layout and share setup, since it sets the slider value and
	        // that raises ValueChanged.
	        this.LoadData();
            this.ControlsState();

            this.Loading = false;
        }

        private void Enter_Activated(object sender, EventArgs e)
		{

		}

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a row created by this dialog is deleted; cancelling an edit leaves the existing
            // row as it was.
            if (this.DialogResult != DialogResult.OK)
                if (this.Add)
                    People.Item.Delete(this.Id_LPeople);

            this.Query_Enter.Dispose();
        }

        #endregion

        #region Btn Actions

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            this.SaveData();
            this.Query_Enter.Post();

            if (this.PeopleType == People.Type.Owner)
            {
                PeopleRateShareGraphCtrl.Data.GetDataStruct(ref DataStruct);
                // Other owners' shares changed in the graph are persisted here together with this
                // row.
                People.Item.UpdateRateShareInBdFromDataStruct(DataStruct);
            }
            
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        private void ControlsState()
        {
            // Ok stays off until a person is selected; the Id is -1 when none is.
            if (this.SelectPeopleCtrl.Id == -1)
                this.Btn_Ok.Enabled = false;
            else
                this.Btn_Ok.Enabled = true;
        }

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            this.ControlsState();
        }

		private void LoadData()
		{
			// Also refreshes Id_People, so callers see the person actually stored in the row.
			this.SelectPeopleCtrl.Id = Convert.ToInt32(this.Query_Enter.GetField("Id_People"));

            this.Id_People = this.SelectPeopleCtrl.Id;
			// Owners keep a share and users a description; the other field is neither shown nor
			// saved.
			if (this.PeopleType == People.Type.Owner)
				this.RateShareTrackBarCtrl.Value = Convert.ToInt32(this.Query_Enter.GetField("RateShare"));
			else
				this.Cb_Description.Text = this.Query_Enter.GetField("Description").ToString();

			this.Ed_Comment.Text = this.Query_Enter.GetField("Comment").ToString();
		}

        private void SaveData()
        {
            this.Query_Enter.SetField("Id_People", this.SelectPeopleCtrl.Id);

            if (this.PeopleType == People.Type.Owner)
                this.Query_Enter.SetField("RateShare", this.RateShareTrackBarCtrl.Value);
            else
                this.Query_Enter.SetField("Description", this.Cb_Description.Text);

            this.Query_Enter.SetField("Comment", this.Ed_Comment.Text);
            this.Query_Enter.SetField("Mod_Date", DateTime.Now);
        }
		
        private void SelectPeopleCtrl_Change(object sender, EventArgs e)
        {

        }

		private void Btn_RateShare_Click(object sender, EventArgs e)
		{
            this.PeopleRateShareGraphCtrl.Data.GetDataStruct(ref DataStruct);

			// The dialog edits DataStruct in place; only a true result is copied back to the
			// graph.
			if (Dialog.PeopleRateShare.Show(this.Id_Item, this.PeopleType, ref DataStruct))
			{
				PeopleRateShareGraphCtrl.Data.SetDataStruct(DataStruct);
				PeopleRateShareGraphCtrl.RefreshCtrl();

				// Disabling the slider makes RateShareTrackBarCtrl_ValueChanged return early, so
				// setting its value to this row's new share skips ShareCalculation, which would
				// rebalance the shares just chosen.
				this.RateShareTrackBarCtrl.Enabled = false;

				this.RateShareTrackBarCtrl.Value = PeopleRateShareGraphCtrl.Data.GetRateShare(Id_LPeople);

				this.RateShareTrackBarCtrl.Enabled = true;
			}
        }

		/// <summary>
		/// Pulls the other owners' shares down so the total returns to 100 while the slider value
		/// is kept for this record. DataStruct must contain Id_LPeople or
		/// indexOwner stays -1. Each pass takes one point from every other owner above 1, so nobody
		/// drops below 1. Example: slider 60 with others at 30 and 30 gives 120, so 20 points come
		/// off alternately, leaving 20 and 20.
		/// </summary>
		private void ShareCalculation()
		{
			// Stays -1 when this row is missing from DataStruct.
			int indexOwner = -1;

			// Working copy, so DataStruct itself is not changed by the rebalancing.
			int[] crntVals = new int[this.DataStruct.Count];

			int sharesvalue = this.RateShareTrackBarCtrl.Value;
			for (int i = 0; i <= this.DataStruct.Count - 1; i++)
			{
				if (this.DataStruct[i].Id != Id_LPeople)
					sharesvalue += this.DataStruct[i].RateValue;
				else
					indexOwner = i;

				crntVals[i] = DataStruct[i].RateValue;
			}

			if (sharesvalue > 100)
			{
				int diff = 0; 
				int i2 = 0;
				do
				{
					if (i2 != indexOwner)
					{
						if (crntVals[i2] > 1)
						{
							crntVals[i2] -= 1;
							diff++;
						}

						i2++;
					}
					else
						i2++;

					// Wraps around, so points come off the other owners in turn rather than from
					// one owner first.
					if (i2 > crntVals.Length - 1)
						i2 = 0;
                } while (diff < sharesvalue - 100);
			}

			// The slider value is written last, so this row is never reduced by the loop.
			crntVals[indexOwner] = this.RateShareTrackBarCtrl.Value;

			for (int i = 0; i <= this.DataStruct.Count - 1; i++)
            {
                this.PeopleRateShareGraphCtrl.Data.SetRateShare(this.DataStruct[i].Id, crntVals[i]);
            }

            this.PeopleRateShareGraphCtrl.RefreshCtrl();

			// The slider colour follows this row's position in DataStruct, offset by one.
			this.RateShareTrackBarCtrl.BarBeforeCursorColor = People.Item.OwnerRateShare.GetColor(indexOwner + 1);
		}

		private void RateShareTrackBarCtrl_ValueChanged(object sender, EventArgs e)
		{
			// Only owners have shares; a user dialog ignores slider changes.
			if (this.PeopleType != Inventaires.People.Type.Owner)
				return;

			// Enabled doubles as a guard: Btn_RateShare_Click sets the value while disabled to
			// skip rebalancing.
			if (!this.RateShareTrackBarCtrl.Enabled)
				return;

			this.ShareCalculation();
		}

		/// <summary>
		/// Handles the graph's MouseClick and does nothing; the graph's Click goes to the EventArgs
		/// overload above, which opens the share dialog.
		/// </summary>
		private void Btn_RateShare_Click(object sender, MouseEventArgs e)
		{

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Person selection, description changes and comment edits are all wired to Ed_TextChanged,
        /// so the Ok button state follows every change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EnterItemPeople));
            this.ToolTip_Std = new ToolTip(this.components);
            this.Btn_RateShare = new ImageBtn();
            this.Lab_Comment = new Label();
            this.Ed_Comment = new TextBox();
            this.GroupBox_RateShare = new GroupBox();
            this.PeopleRateShareGraphCtrl = new Components.PeopleRateShareGraphCtrl();
            this.RateShareTrackBarCtrl = new MiscCtrl.TrackBar();
            this.Pan_BottomDlg = new ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Space = new EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.SelectPeopleCtrl = new Components.SelectPeopleCtrl();
            this.Cb_Description = new DataComboBox();
            this.GroupBox_RateShare.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_RateShare
            // 
            this.Btn_RateShare.BackColor = Color.Transparent;
            this.Btn_RateShare.BlinkImage = null;
            this.Btn_RateShare.Checked = false;
            this.Btn_RateShare.CheckedImage = null;
            this.Btn_RateShare.CheckedToolTip = "";
            this.Btn_RateShare.Cursor = Cursors.Hand;
            this.Btn_RateShare.DisableImageAlpha = -100;
            this.Btn_RateShare.Dock = DockStyle.Left;
            this.Btn_RateShare.EnabledLeaveTimer = false;
            this.Btn_RateShare.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RateShare.Image = ((Bitmap)(resources.GetObject("Btn_RateShare.Image")));
            this.Btn_RateShare.ImageAlpha = -20;
            this.Btn_RateShare.ImageBlink = false;
            this.Btn_RateShare.ImageBlinkInterval = 700;
            this.Btn_RateShare.ImageGrey = false;
            this.Btn_RateShare.ImageGreyAlpha = -80;
            this.Btn_RateShare.ImageLocation = new Point(1, 3);
            this.Btn_RateShare.ImageShadowAlpha = -150;
            this.Btn_RateShare.ImageShadowWidth = 1;
            this.Btn_RateShare.ImageSize = new Size(-1, -1);
            this.Btn_RateShare.Location = new Point(10, 5);
            this.Btn_RateShare.Margin = new Padding(0);
            this.Btn_RateShare.Name = "Btn_RateShare";
            this.Btn_RateShare.OverImage = null;
            this.Btn_RateShare.OverImageAlpha = 0;
            this.Btn_RateShare.OverImageGrey = false;
            this.Btn_RateShare.OverImageGreyAlpha = -80;
            this.Btn_RateShare.OverImageLocation = new Point(0, 2);
            this.Btn_RateShare.OverImageShadowAlpha = -150;
            this.Btn_RateShare.OverImageShadowWidth = 1;
            this.Btn_RateShare.OverImageSize = new Size(-1, -1);
            this.Btn_RateShare.PressImage = null;
            this.Btn_RateShare.PressImageAlpha = 0;
            this.Btn_RateShare.PressImageGrey = false;
            this.Btn_RateShare.PressImageGreyAlpha = -80;
            this.Btn_RateShare.PressImageLocation = new Point(1, 3);
            this.Btn_RateShare.PressImageShadowAlpha = -150;
            this.Btn_RateShare.PressImageShadowWidth = 0;
            this.Btn_RateShare.PressImageSize = new Size(-1, -1);
            this.Btn_RateShare.SecondImage = null;
            this.Btn_RateShare.SecondImageBlink = false;
            this.Btn_RateShare.SecondImageBlinkInterval = 700;
            this.Btn_RateShare.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_RateShare.SecondImageVisible = true;
            this.Btn_RateShare.Size = new Size(25, 20);
            this.Btn_RateShare.StretchImage = false;
            this.Btn_RateShare.TabIndex = 204;
            this.Btn_RateShare.TabStop = false;
            this.Btn_RateShare.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_RateShare.TextBlink = false;
            this.Btn_RateShare.TextBlinkInterval = 700;
            this.Btn_RateShare.TextColor = Color.Black;
            this.Btn_RateShare.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_RateShare.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_RateShare.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_RateShare.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_RateShare.TextShadowDepth = 1;
            this.Btn_RateShare.TextShape = true;
            this.Btn_RateShare.TextShapeColor = Color.Red;
            this.Btn_RateShare.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_RateShare.TextShapeShadowDepth = 1;
            this.Btn_RateShare.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_RateShare, "Répartition de la propriété pour \r\nl'ensemble des propriétaires");
            this.Btn_RateShare.UnCheckedToolTip = "";
            this.Btn_RateShare.Click += new EventHandler(this.Btn_RateShare_Click);
            // 
            // Lab_Comment
            // 
            this.Lab_Comment.AutoSize = true;
            this.Lab_Comment.FlatStyle = FlatStyle.System;
            this.Lab_Comment.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Comment.Location = new Point(10, 210);
            this.Lab_Comment.Margin = new Padding(0);
            this.Lab_Comment.Name = "Lab_Comment";
            this.Lab_Comment.Size = new Size(75, 14);
            this.Lab_Comment.TabIndex = 43;
            this.Lab_Comment.Text = "Commentaires";
            this.Lab_Comment.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new Point(10, 225);
            this.Ed_Comment.Margin = new Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = ScrollBars.Vertical;
            this.Ed_Comment.Size = new Size(460, 109);
            this.Ed_Comment.TabIndex = 18;
            this.Ed_Comment.TextChanged += new EventHandler(this.Ed_TextChanged);
            // 
            // GroupBox_RateShare
            // 
            this.GroupBox_RateShare.Controls.Add(this.PeopleRateShareGraphCtrl);
            this.GroupBox_RateShare.Controls.Add(this.RateShareTrackBarCtrl);
            this.GroupBox_RateShare.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_RateShare.ForeColor = Color.SteelBlue;
            this.GroupBox_RateShare.Location = new Point(480, 10);
            this.GroupBox_RateShare.Name = "GroupBox_RateShare";
            this.GroupBox_RateShare.Padding = new Padding(10, 0, 10, 10);
            this.GroupBox_RateShare.Size = new Size(360, 325);
            this.GroupBox_RateShare.TabIndex = 245;
            this.GroupBox_RateShare.TabStop = false;
            this.GroupBox_RateShare.Text = "Répartition des parts ";
            // 
            // PeopleRateShareGraphCtrl
            // 
            this.PeopleRateShareGraphCtrl.BackColor = Color.Transparent;
            this.PeopleRateShareGraphCtrl.Dock = DockStyle.Fill;
            this.PeopleRateShareGraphCtrl.ForeColor = Color.Black;
            this.PeopleRateShareGraphCtrl.ItemId = -1;
            this.PeopleRateShareGraphCtrl.Location = new Point(10, 45);
            this.PeopleRateShareGraphCtrl.Name = "PeopleRateShareGraphCtrl";
            this.PeopleRateShareGraphCtrl.PeopleType = People.Type.Owner;
            this.PeopleRateShareGraphCtrl.ReadOnly = false;
            this.PeopleRateShareGraphCtrl.ShowLegend = true;
            this.PeopleRateShareGraphCtrl.Size = new Size(340, 270);
            this.PeopleRateShareGraphCtrl.TabIndex = 202;
            this.PeopleRateShareGraphCtrl.Click += new EventHandler(this.Btn_RateShare_Click);
            this.PeopleRateShareGraphCtrl.MouseClick += new MouseEventHandler(this.Btn_RateShare_Click);
            // 
            // RateShareTrackBarCtrl
            // 
            this.RateShareTrackBarCtrl.BackColor = Color.WhiteSmoke;
            this.RateShareTrackBarCtrl.BarAfterCursorColor = Color.Gainsboro;
            this.RateShareTrackBarCtrl.BarBeforeCursorColor = Color.SteelBlue;
            this.RateShareTrackBarCtrl.BarColor = Color.Magenta;
            this.RateShareTrackBarCtrl.BarWidth = 3;
            this.RateShareTrackBarCtrl.CursorColor = Color.DarkGray;
            this.RateShareTrackBarCtrl.CursorMouseDownColor = Color.Gray;
            this.RateShareTrackBarCtrl.CursorMouseOverColor = Color.Gray;
            this.RateShareTrackBarCtrl.CursorShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.RateShareTrackBarCtrl.CursorShadowRelativeLocation = new Point(0, 2);
            this.RateShareTrackBarCtrl.CursorShadowSize = new Size(12, 30);
            this.RateShareTrackBarCtrl.CursorShadowVisible = true;
            this.RateShareTrackBarCtrl.CursorSize = new Size(10, 30);
            this.RateShareTrackBarCtrl.CursorStyle = MiscCtrl.TrackBar.CursorStyles.RoundRect;
            this.RateShareTrackBarCtrl.Dock = DockStyle.Top;
            this.RateShareTrackBarCtrl.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RateShareTrackBarCtrl.LargeChange = 5;
            this.RateShareTrackBarCtrl.Location = new Point(10, 13);
            this.RateShareTrackBarCtrl.MaxValue = 100;
            this.RateShareTrackBarCtrl.MaxValueTextAlignment = ContentAlignment.BottomCenter;
            this.RateShareTrackBarCtrl.MaxValueTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RateShareTrackBarCtrl.MaxValueTextFontColor = Color.Black;
            this.RateShareTrackBarCtrl.MaxValueTextFormat = "0\\%";
            this.RateShareTrackBarCtrl.MaxValueTextRelativeLocation = new Point(0, 0);
            this.RateShareTrackBarCtrl.MaxValueTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.RateShareTrackBarCtrl.MaxValueTextShadowDepth = 1;
            this.RateShareTrackBarCtrl.MaxValueVisible = false;
            this.RateShareTrackBarCtrl.MinValue = 0;
            this.RateShareTrackBarCtrl.MinValueTextAlignment = ContentAlignment.MiddleCenter;
            this.RateShareTrackBarCtrl.MinValueTextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RateShareTrackBarCtrl.MinValueTextFontColor = Color.Black;
            this.RateShareTrackBarCtrl.MinValueTextFormat = "\\%";
            this.RateShareTrackBarCtrl.MinValueTextRelativeLocation = new Point(-15, 3);
            this.RateShareTrackBarCtrl.MinValueTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.RateShareTrackBarCtrl.MinValueTextShadowDepth = 1;
            this.RateShareTrackBarCtrl.MinValueVisible = true;
            this.RateShareTrackBarCtrl.Name = "RateShareTrackBarCtrl";
            this.RateShareTrackBarCtrl.Size = new Size(340, 32);
            this.RateShareTrackBarCtrl.SmallChange = 1;
            this.RateShareTrackBarCtrl.TabIndex = 289;
            this.RateShareTrackBarCtrl.TabStop = false;
            this.RateShareTrackBarCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RateShareTrackBarCtrl.TrackBarMargin = new Padding(25, 0, 40, 0);
            this.RateShareTrackBarCtrl.Value = 100;
            this.RateShareTrackBarCtrl.ValueTextAlignment = ContentAlignment.MiddleLeft;
            this.RateShareTrackBarCtrl.ValueTextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RateShareTrackBarCtrl.ValueTextFontColor = Color.Black;
            this.RateShareTrackBarCtrl.ValueTextFormat = "0";
            this.RateShareTrackBarCtrl.ValueTextLocation = MiscCtrl.TrackBar.ValueTextLocations.BarRight;
            this.RateShareTrackBarCtrl.ValueTextOnCursorLocation = true;
            this.RateShareTrackBarCtrl.ValueTextRelativeLocation = new Point(5, 3);
            this.RateShareTrackBarCtrl.ValueTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.RateShareTrackBarCtrl.ValueTextShadowDepth = 1;
            this.RateShareTrackBarCtrl.ValueVisible = true;
            this.RateShareTrackBarCtrl.ValueChanged += new EventHandler(this.RateShareTrackBarCtrl_ValueChanged);
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = ModPanel.Appearances.BottomDialogBar;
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
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_RateShare);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new Point(0, 348);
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
            this.Pan_BottomDlg.ShapeStyle = ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new Size(852, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 251;
            this.Pan_BottomDlg.TopColor = Color.White;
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
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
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
            this.Btn_Ok.Location = new Point(574, 5);
            this.Btn_Ok.Margin = new Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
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
            // Btn_Space
            // 
            this.Btn_Space.BackColor = Color.Transparent;
            this.Btn_Space.Dock = DockStyle.Right;
            this.Btn_Space.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Space.Location = new Point(660, 5);
            this.Btn_Space.Name = "Btn_Space";
            this.Btn_Space.Size = new Size(10, 20);
            this.Btn_Space.TabIndex = 36;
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
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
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
            this.Btn_Cancel.Location = new Point(670, 5);
            this.Btn_Cancel.Margin = new Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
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
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = Color.White;
            this.Btn_Close.BorderOuterColor2 = Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = Color.Silver;
            this.Btn_Close.BottomColor2 = Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 8;
            this.Btn_Close.Cursor = Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = DockStyle.Right;
            this.Btn_Close.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = Color.AliceBlue;
            this.Btn_Close.Image = ((Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new Point(756, 5);
            this.Btn_Close.Margin = new Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = Color.Black;
            this.Btn_Close.SubTextFont = new Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Visible = false;
            // 
            // SelectPeopleCtrl
            // 
            this.SelectPeopleCtrl.AddBtnVisible = true;
            this.SelectPeopleCtrl.AutoUpdateTitle = true;
            this.SelectPeopleCtrl.BackColor = Color.FromArgb(253, 253, 253);
            this.SelectPeopleCtrl.BackgroundImageLayout = ImageLayout.None;
            this.SelectPeopleCtrl.BorderStyle = BorderStyle.FixedSingle;
            this.SelectPeopleCtrl.DataColor = Color.Black;
            this.SelectPeopleCtrl.DataFont = new Font("Arial", 12F, FontStyle.Bold);
            this.SelectPeopleCtrl.DeleteBtnVisible = false;
            this.SelectPeopleCtrl.EditBtnVisible = true;
            this.SelectPeopleCtrl.Id = -1;
            this.SelectPeopleCtrl.Location = new Point(10, 16);
            this.SelectPeopleCtrl.Margin = new Padding(0);
            this.SelectPeopleCtrl.Name = "SelectPeopleCtrl";
            this.SelectPeopleCtrl.Padding = new Padding(5, 0, 5, 5);
            this.SelectPeopleCtrl.ReadOnly = false;
            this.SelectPeopleCtrl.SelectBtnVisible = true;
            this.SelectPeopleCtrl.Size = new Size(460, 140);
            this.SelectPeopleCtrl.TabIndex = 241;
            this.SelectPeopleCtrl.TabStop = false;
            this.SelectPeopleCtrl.Title = "Personne";
            this.SelectPeopleCtrl.SelectionChanged += new EventHandler(this.Ed_TextChanged);
            // 
            // Cb_Description
            // 
            this.Cb_Description.ActiveToolTip = true;
            this.Cb_Description.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Description.CanEdit = true;
            this.Cb_Description.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Description.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
            this.Cb_Description.ComboBoxFlatStyle = FlatStyle.Standard;
            this.Cb_Description.ComboBoxFont = new Font("Arial", 8.25F);
            this.Cb_Description.ComboBoxItemHeight = 14;
            this.Cb_Description.DataBaseBuildListField = "";
            this.Cb_Description.DataFieldName = "UserPeopleDescription";
            this.Cb_Description.Font = new Font("Arial", 8.25F);
            this.Cb_Description.ForeColor = Color.Black;
            this.Cb_Description.HideLabel = false;
            this.Cb_Description.IsFlat = false;
            this.Cb_Description.Location = new Point(10, 165);
            this.Cb_Description.Name = "Cb_Description";
            this.Cb_Description.NoSelectionText = "Sélectionnez ...";
            this.Cb_Description.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Description.NoSelectionVisible = false;
            this.Cb_Description.ReadOnly = false;
            this.Cb_Description.Size = new Size(460, 35);
            this.Cb_Description.Sorted = true;
            this.Cb_Description.TabIndex = 181;
            this.Cb_Description.Title = "Description";
            this.Cb_Description.UseFileId = true;
            this.Cb_Description.Change += new DataComboBox.ChangeHandler(this.Ed_TextChanged);
            // 
            // EnterItemPeople
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(852, 378);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.GroupBox_RateShare);
            this.Controls.Add(this.Lab_Comment);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.SelectPeopleCtrl);
            this.Controls.Add(this.Cb_Description);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterItemPeople";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lier une personne";
            this.Activated += new EventHandler(this.Enter_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new EventHandler(this.Enter_Load);
            this.GroupBox_RateShare.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
	}
}
