using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
	public class SelectPeopleCtrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ToolTip ToolTip_Std;

		private MiscCtrl.LabelPlus Lab_Data;
		private System.Windows.Forms.Panel Panel;
		private MiscCtrl.ImageBtn Btn_Delete;
		private MiscCtrl.ImageBtn Btn_Edit;
		private MiscCtrl.ImageBtn Btn_Add;
		private MiscCtrl.ImageBtn Btn_Select;
        private MiscCtrl.SimpleImage simpleImage1;
        private MiscCtrl.LabelPlus Lab_Title;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        #region variables
        [Description("Lecture seule")]
		private bool _ReadOnly = false;

        [Description("Titre")]
        private string _Title = "Personne";

		[Description("Mise à jour du titre")]
		private bool _AutoUpdateTitle = true;

		[Description("Visibilité du bouton de sélection")]
		private bool _SelectBtnVisible = true;

		[Description("Visibilité du bouton de d'ajout")]
		private bool _AddBtnVisible = true;

		[Description("Visibilité du bouton de modification")]
		private bool _EditBtnVisible = true;

		[Description("Visibilité du bouton de désélection")]
		private bool _DeleteBtnVisible = true;

		[Description("Id")]
		private int _Id = -1;
        #endregion
        #region components

        private System.ComponentModel.IContainer components = null;

        public SelectPeopleCtrl()
		{
			InitializeComponent();

			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, this.components);


			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);

			TabStop = false;
		}

		public bool ReadOnly
		{
			get { return _ReadOnly; }
			set
			{
				_ReadOnly = value;
				ControlsState();
			}
		}

		public string Title
		{
			get { return _Title; }
			set
			{
				_Title = value;
				if (!AutoUpdateTitle)
					Lab_Title.Text = value;
			}
		}

		public bool AutoUpdateTitle
		{
			get { return _AutoUpdateTitle; }
			set { _AutoUpdateTitle = value; }
		}

		public bool SelectBtnVisible
		{
			get { return _SelectBtnVisible; }
			set
			{
				_SelectBtnVisible = value;
				Btn_Select.Visible = value;
				OnResize(new EventArgs());
			}
		}

		public bool AddBtnVisible
		{
			get { return _AddBtnVisible; }
			set
			{
				_AddBtnVisible = value;
				Btn_Add.Visible = value;
				OnResize(new EventArgs());
			}
		}

		public bool EditBtnVisible
		{
			get { return _EditBtnVisible; }
			set
			{
				_EditBtnVisible = value;
				Btn_Edit.Visible = value;
				OnResize(new EventArgs());
			}
		}

		public bool DeleteBtnVisible
		{
			get { return _DeleteBtnVisible; }
			set
			{
				_DeleteBtnVisible = value;
				Btn_Delete.Visible = value;
				OnResize(new EventArgs());
			}
		}

		[Description("Couleur du texte des données")]
		public System.Drawing.Color DataColor
		{
			get { return Lab_Data.ForeColor; }
			set { Lab_Data.ForeColor = value; }
		}

		[Description("Police du texte")]
		public System.Drawing.Font DataFont
		{
			get { return Lab_Data.Font; }
			set { Lab_Data.Font = value; }
		}

		public int Id
		{
			get { return _Id; }
			set
			{
				int val = _Id;
				_Id = value;
				if (val != value) OnSelectionChanged(new EventArgs());
				RefreshCtrl();
			}
		}
        #endregion
        #region events

        public event EventHandler AfterSelection;
		protected virtual void OnAfterSelection(EventArgs e)
		{
			if (AfterSelection != null)
			{
				AfterSelection(this, e);
			}
		}

		public event EventHandler SelectionChanged;
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		public event EventHandler AfterAdd;
		protected virtual void OnAfterAdd(EventArgs e)
		{
			if (AfterAdd != null)
			{
				AfterAdd(this, e);
			}
		}

		public event EventHandler AfterEdit;
		protected virtual void OnAfterEdit(EventArgs e)
		{
			if (AfterEdit != null)
			{
				AfterEdit(this, e);
			}
		}

		public event EventHandler AfterDelete;
		protected virtual void OnAfterDelete(EventArgs e)
		{
			if (AfterDelete != null)
			{
				AfterDelete(this, e);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			OnResize(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			int top = Panel.Height - Btn_Select.Height - GfxLib.Screen.Scale.Factor.ToInt(2);
			int left = Lab_Data.Left + Lab_Data.Width - GfxLib.Screen.Scale.Factor.ToInt(1);

			if (Btn_Delete.Visible)
			{
				left -= Btn_Delete.Width + GfxLib.Screen.Scale.Factor.ToInt(2);
				Btn_Delete.Top = top;
				Btn_Delete.Left = left;
			}

			if (Btn_Edit.Visible)
			{
				left -= Btn_Edit.Width + GfxLib.Screen.Scale.Factor.ToInt(2);
				Btn_Edit.Top = top;
				Btn_Edit.Left = left;
			}

			if (Btn_Add.Visible)
			{
				left -= Btn_Add.Width + GfxLib.Screen.Scale.Factor.ToInt(2);
				Btn_Add.Top = top;
				Btn_Add.Left = left;
			}

			if (Btn_Select.Visible)
			{
				left -= Btn_Select.Width + GfxLib.Screen.Scale.Factor.ToInt(2);
				Btn_Select.Top = top;
				Btn_Select.Left = left;
			}
		}

		private void ControlsState()
		{
			if (!ReadOnly)
			{
				Btn_Select.Enabled = true;
				Btn_Add.Enabled = true;

				Btn_Select.Visible = _SelectBtnVisible;
				Btn_Add.Visible = _AddBtnVisible;
				Btn_Edit.Visible = _EditBtnVisible;
				Btn_Delete.Visible = _DeleteBtnVisible;
				OnResize(new EventArgs());

				if (Id != -1)
				{
					Btn_Edit.Enabled = true;
					Btn_Delete.Enabled = true;
				}
				else
				{
					Btn_Edit.Enabled = false;
					Btn_Delete.Enabled = false;
				}
			}
			else
			{
				Btn_Select.Enabled = false;
				Btn_Add.Enabled = false;
				Btn_Edit.Enabled = false;
				Btn_Delete.Enabled = false;

				Btn_Select.Visible = false;
				Btn_Add.Visible = false;
				Btn_Edit.Visible = false;
				Btn_Delete.Visible = false;
			}
		}

		public void RefreshCtrl()
		{
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
			{
				if (Id != -1)
				{
					if (AutoUpdateTitle)
					{
                        Lab_Title.Text = Title + " N°" + People.Desc.Code(Id);
					}
                    Lab_Data.Text = People.Desc.Name(Id) + "\r\n" + People.Desc.CompleteAddress(Id);
				}
				else
				{
					if (AutoUpdateTitle)
					{
						Lab_Title.Text = Title;
					}
					Lab_Data.Text = "";
				}
            }
			ControlsState();
		}

		private void Btn_Select_Click(object sender, EventArgs e)
		{
			int id = Dialog.EnterPeopleList.Show(Id);
			if (id != -1)
			{
				this.Id = id;
				OnAfterSelection(e);
			}
			RefreshCtrl();
		}

		private void Btn_Add_Click(object sender, EventArgs e)
		{
            int id = -1;
            if (Dialog.EnterPeople.Show(ref id))
			{
				this.Id = id;
				OnAfterAdd(e);
				RefreshCtrl();
			}
		}

		private void Btn_Edit_Click(object sender, EventArgs e)
		{
			if (Btn_Edit.Enabled)
			{
				if (Dialog.EnterPeople.Show(ref _Id))
				{
					OnAfterEdit(e);
					RefreshCtrl();
				}
			}
		}

		private void Btn_Delete_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Confirmez-vous la désélection ?", "Confirmation",
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
				== System.Windows.Forms.DialogResult.Yes)
			{
				this.Id = -1;
				OnAfterDelete(e);
				RefreshCtrl();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion
        #region initialize


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPeopleCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.Btn_Select = new MiscCtrl.ImageBtn();
            this.Panel = new System.Windows.Forms.Panel();
            this.Lab_Title = new MiscCtrl.LabelPlus();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.Lab_Data = new MiscCtrl.LabelPlus();
            this.Panel.SuspendLayout();
            this.SuspendLayout();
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
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(293, 22);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(18, 18);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 191;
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
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Retirer");
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BlinkImage = null;
            this.Btn_Edit.Checked = false;
            this.Btn_Edit.CheckedImage = null;
            this.Btn_Edit.CheckedToolTip = "";
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DisableImageAlpha = -100;
            this.Btn_Edit.EnabledLeaveTimer = false;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.ImageAlpha = -20;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.ImageGrey = false;
            this.Btn_Edit.ImageGreyAlpha = -80;
            this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Edit.ImageShadowAlpha = -150;
            this.Btn_Edit.ImageShadowWidth = 1;
            this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.Location = new System.Drawing.Point(275, 22);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.OverImage = null;
            this.Btn_Edit.OverImageAlpha = 0;
            this.Btn_Edit.OverImageGrey = false;
            this.Btn_Edit.OverImageGreyAlpha = -80;
            this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Edit.OverImageShadowAlpha = -150;
            this.Btn_Edit.OverImageShadowWidth = 1;
            this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.PressImage = null;
            this.Btn_Edit.PressImageAlpha = 0;
            this.Btn_Edit.PressImageGrey = false;
            this.Btn_Edit.PressImageGreyAlpha = -80;
            this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Edit.PressImageShadowAlpha = -150;
            this.Btn_Edit.PressImageShadowWidth = 0;
            this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.SecondImage = null;
            this.Btn_Edit.SecondImageBlink = false;
            this.Btn_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Edit.SecondImageVisible = true;
            this.Btn_Edit.Size = new System.Drawing.Size(18, 18);
            this.Btn_Edit.StretchImage = false;
            this.Btn_Edit.TabIndex = 192;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = 1;
            this.Btn_Edit.TextShape = true;
            this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShapeShadowDepth = 1;
            this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
            this.Btn_Edit.UnCheckedToolTip = "";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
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
            this.Btn_Add.EnabledLeaveTimer = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageAlpha = -20;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.ImageGrey = false;
            this.Btn_Add.ImageGreyAlpha = -80;
            this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Add.ImageShadowAlpha = -150;
            this.Btn_Add.ImageShadowWidth = 1;
            this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.Location = new System.Drawing.Point(257, 22);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageAlpha = 0;
            this.Btn_Add.OverImageGrey = false;
            this.Btn_Add.OverImageGreyAlpha = -80;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.OverImageShadowAlpha = -150;
            this.Btn_Add.OverImageShadowWidth = 1;
            this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.PressImage = null;
            this.Btn_Add.PressImageAlpha = 0;
            this.Btn_Add.PressImageGrey = false;
            this.Btn_Add.PressImageGreyAlpha = -80;
            this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Add.PressImageShadowAlpha = -150;
            this.Btn_Add.PressImageShadowWidth = 0;
            this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.SecondImage = null;
            this.Btn_Add.SecondImageBlink = false;
            this.Btn_Add.SecondImageBlinkInterval = 700;
            this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Add.SecondImageVisible = true;
            this.Btn_Add.Size = new System.Drawing.Size(18, 18);
            this.Btn_Add.StretchImage = false;
            this.Btn_Add.TabIndex = 193;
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
            // Btn_Select
            // 
            this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Select.BlinkImage = null;
            this.Btn_Select.Checked = false;
            this.Btn_Select.CheckedImage = null;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DisableImageAlpha = -100;
            this.Btn_Select.EnabledLeaveTimer = false;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.ImageAlpha = -20;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.ImageGrey = false;
            this.Btn_Select.ImageGreyAlpha = -80;
            this.Btn_Select.ImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Select.ImageShadowAlpha = -150;
            this.Btn_Select.ImageShadowWidth = 1;
            this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.Location = new System.Drawing.Point(239, 22);
            this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.OverImage = null;
            this.Btn_Select.OverImageAlpha = 0;
            this.Btn_Select.OverImageGrey = false;
            this.Btn_Select.OverImageGreyAlpha = -80;
            this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.OverImageShadowAlpha = -150;
            this.Btn_Select.OverImageShadowWidth = 1;
            this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.PressImage = null;
            this.Btn_Select.PressImageAlpha = 0;
            this.Btn_Select.PressImageGrey = false;
            this.Btn_Select.PressImageGreyAlpha = -80;
            this.Btn_Select.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Select.PressImageShadowAlpha = -150;
            this.Btn_Select.PressImageShadowWidth = 0;
            this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.SecondImage = null;
            this.Btn_Select.SecondImageBlink = false;
            this.Btn_Select.SecondImageBlinkInterval = 700;
            this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Select.SecondImageVisible = true;
            this.Btn_Select.Size = new System.Drawing.Size(18, 18);
            this.Btn_Select.StretchImage = false;
            this.Btn_Select.TabIndex = 194;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextColor = System.Drawing.Color.Black;
            this.Btn_Select.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Select.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = 1;
            this.Btn_Select.TextShape = true;
            this.Btn_Select.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Select.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShapeShadowDepth = 1;
            this.Btn_Select.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner");
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.Transparent;
            this.Panel.Controls.Add(this.Btn_Delete);
            this.Panel.Controls.Add(this.Btn_Edit);
            this.Panel.Controls.Add(this.Btn_Add);
            this.Panel.Controls.Add(this.Btn_Select);
            this.Panel.Controls.Add(this.Lab_Title);
            this.Panel.Controls.Add(this.emptyCtrl1);
            this.Panel.Controls.Add(this.simpleImage1);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel.Location = new System.Drawing.Point(5, 0);
            this.Panel.Name = "Panel";
            this.Panel.Padding = new System.Windows.Forms.Padding(5, 5, 5, 3);
            this.Panel.Size = new System.Drawing.Size(320, 40);
            this.Panel.TabIndex = 281;
            // 
            // Lab_Title
            // 
            this.Lab_Title.AutoSlide = false;
            this.Lab_Title.AutoSlideLatentTime = 200;
            this.Lab_Title.AutoSlideSpeed = 10;
            this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Title.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.BottomVisible = false;
            this.Lab_Title.Borders.BottomWidth = 1;
            this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Lab_Title.Borders.LeftVisible = true;
            this.Lab_Title.Borders.LeftWidth = 1;
            this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.RightVisible = false;
            this.Lab_Title.Borders.RightWidth = 1;
            this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.TopVisible = false;
            this.Lab_Title.Borders.TopWidth = 1;
            this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.BorderWidth = 1;
            this.Lab_Title.Checkable = false;
            this.Lab_Title.Checked = false;
            this.Lab_Title.CheckedText = "";
            this.Lab_Title.CheckedToolTip = "";
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Lab_Title.ForeColor = System.Drawing.Color.DarkGray;
            this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Title.GradientBackground.Enabled = false;
            this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Title.Image = null;
            this.Lab_Title.Image2TextSpacing = 0;
            this.Lab_Title.ImageBlink = false;
            this.Lab_Title.ImageBlinkInterval = 700;
            this.Lab_Title.LinkActive = false;
            this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Title.Location = new System.Drawing.Point(40, 5);
            this.Lab_Title.MiddleHorizontalLine = false;
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.ShowBottomBorder = false;
            this.Lab_Title.ShowLeftBorder = false;
            this.Lab_Title.ShowRightBorder = false;
            this.Lab_Title.ShowTopBorder = false;
            this.Lab_Title.Size = new System.Drawing.Size(275, 32);
            this.Lab_Title.TabIndex = 283;
            this.Lab_Title.Text = "Personne";
            this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_Title.TextBlink = false;
            this.Lab_Title.TextBlinkInterval = 700;
            this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, -2);
            this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Title.TextShadowDepth = 1;
            this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Title.UnCheckedToolTip = "";
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(37, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(3, 32);
            this.emptyCtrl1.TabIndex = 284;
            // 
            // simpleImage1
            // 
            this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage1.BlinkStateHideContrast = -180;
            this.simpleImage1.DisableContrast = -150;
            this.simpleImage1.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
            this.simpleImage1.ImageBlink = false;
            this.simpleImage1.ImageBlinkInterval = 700;
            this.simpleImage1.Location = new System.Drawing.Point(5, 5);
            this.simpleImage1.Name = "simpleImage1";
            this.simpleImage1.Opacity = 100;
            this.simpleImage1.Size = new System.Drawing.Size(32, 32);
            this.simpleImage1.TabIndex = 282;
            // 
            // Lab_Data
            // 
            this.Lab_Data.AutoSlide = false;
            this.Lab_Data.AutoSlideLatentTime = 200;
            this.Lab_Data.AutoSlideSpeed = 10;
            this.Lab_Data.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Data.BorderColor = System.Drawing.Color.LightGray;
            this.Lab_Data.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Data.Borders.BottomVisible = false;
            this.Lab_Data.Borders.BottomWidth = 1;
            this.Lab_Data.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Data.Borders.LeftVisible = false;
            this.Lab_Data.Borders.LeftWidth = 1;
            this.Lab_Data.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Data.Borders.RightVisible = false;
            this.Lab_Data.Borders.RightWidth = 1;
            this.Lab_Data.Borders.TopColor = System.Drawing.Color.Gainsboro;
            this.Lab_Data.Borders.TopVisible = true;
            this.Lab_Data.Borders.TopWidth = 1;
            this.Lab_Data.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Data.BorderWidth = 1;
            this.Lab_Data.Checkable = false;
            this.Lab_Data.Checked = false;
            this.Lab_Data.CheckedText = "";
            this.Lab_Data.CheckedToolTip = "";
            this.Lab_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Data.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_Data.ForeColor = System.Drawing.Color.Black;
            this.Lab_Data.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Data.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Data.GradientBackground.Enabled = false;
            this.Lab_Data.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Data.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Data.Image = null;
            this.Lab_Data.Image2TextSpacing = 0;
            this.Lab_Data.ImageBlink = false;
            this.Lab_Data.ImageBlinkInterval = 700;
            this.Lab_Data.LinkActive = false;
            this.Lab_Data.LinkFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_Data.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Data.Location = new System.Drawing.Point(5, 40);
            this.Lab_Data.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Data.MiddleHorizontalLine = false;
            this.Lab_Data.Name = "Lab_Data";
            this.Lab_Data.ShowBottomBorder = false;
            this.Lab_Data.ShowLeftBorder = false;
            this.Lab_Data.ShowRightBorder = false;
            this.Lab_Data.ShowTopBorder = false;
            this.Lab_Data.Size = new System.Drawing.Size(320, 173);
            this.Lab_Data.TabIndex = 189;
            this.Lab_Data.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_Data.TextBlink = false;
            this.Lab_Data.TextBlinkInterval = 700;
            this.Lab_Data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Data.TextMargin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.Lab_Data.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Data.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Data.TextShadowDepth = 0;
            this.Lab_Data.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_Data.UnCheckedToolTip = "";
            // 
            // SelectPeopleCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Lab_Data);
            this.Controls.Add(this.Panel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SelectPeopleCtrl";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Size = new System.Drawing.Size(330, 218);
            this.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            this.Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
