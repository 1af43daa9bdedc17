/*
 * Provides the editing panel for one inventory item, backed by a single ITEM row read through
 * Query_Enter; Id names the row shown and -1 means no row. DataInitialization must run once with
 * the database open before AddData, because it writes the SELECT whose WHERE line AddData later
 * replaces with the new record's Id. Ed_TextChanged marks the panel as modified, and ControlsState
 * turns that into an enabled Post action, while RefreshTitle rebuilds the header from the code and
 * title. Action availability lives in ControlState objects, which are copied to the internal
 * button bar and to optional external controls whose clicks reach the same menu handlers. OnResize
 * lays out the fields in proportion to the panel width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AppLib;
using CommonLib;
using static Ctrls.Properties;
using DataBaseLib;
using static DataBaseLib.DB;
using GlassCtrl;
using MiscCtrl;
using SLib;
using SmartTabsControls;
using Factor = GfxLib.Screen.Scale.Factor;
// ReSharper disable RedundantOverload.Local

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Description d'un controle pour la saisie des éléments de l'inventaire
    /// </summary>
    public partial class EnterItemCtrl : UserControl
    {
        // =============================================================================
        // CHAMPS
        // =============================================================================

        /// <summary>
        /// Mode en cours
        /// </summary>
        private Mod Mods = new Mod();

        /// <summary>
        /// Controle en cours d'ajout ?
        /// </summary>
        private bool IsAdd = false;

        /// <summary>
        /// Controle en cours de modification ?
        /// </summary>
        private bool IsMod = false;

        /// <summary>
        /// Nom du fichier de l'image affichée
        /// </summary>
        private string ImgFileName = String.Empty;

        /// <summary>
        /// Requete
        /// </summary>
        private QueryDataSet Query_Enter = new QueryDataSet();

        // =============================================================================
        // CONTROLES
        // =============================================================================

        private IContainer components = null;
        /// <summary>
        /// Child controls filled in by InitializeComponent; the constructor passes Controls and
        /// components to Factor.Controls.Set once they exist, and OnResize repositions many of
        /// them.
        /// </summary>
        private ToolTip ToolTip_Std;
        private TabsPanels TabsPanelsCtrl;
        private PageTab tab_main;
        private TextBox Ed_Code;
        private Label label3;
        private ThumbImageCtrl Thumbs_Image_;
        private Label Lab_SerialNo;
        private Label Lab_Description;
        private TextBox Ed_SerialNo;
        private TextBox Ed_Description;
        private PageTab tab_journal;
        private PageTab tab_custom;
        private CustomFieldsPanel CustomFieldsPanel;
        private PageTab tab_documents;
        private PageTab tab_office;
        private ModDateTimePicker DateTime_PurchaseDate;
        private Label lab_PurchasePrice;
        private NumericTextBox Ed_PurchasePrice;
        private DataComboBox Cb_ItemLevel;
        private DataComboBox Cb_Condition;
        private DataComboBox Cb_Model;
        private DataComboBox Cb_Brand;
        private Label Lab_Detail;
        private TextBox Ed_Detail;
        private NumericTextBox Ed_Quantity;
        private Label Lab_Quantity;
        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripMenuItem Menu_PrintFich;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_Post;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_First;
        private ToolStripMenuItem Menu_Prior;
        private ToolStripMenuItem Menu_Next;
        private ToolStripMenuItem Menu_Last;
        private ToolStripSeparator toolStripSeparator3;
        private Label label10;
        private TextBox Ed_PurchaseNo;
        private GroupBox Goup_Purchase;
        private Label label12;
        private TextBox Ed_Comment;
        private LabelPlus Lab_Title;
        private SelectCategoryCtrl SelectCategoryCtrl;
        private SelectLocationCtrl SelectLocationCtrl;
        private ItemMarketValueChartEvolutionCtrl MarketValueChartEvolutionCtrl;
        private Panel panel2;
        private GlassPanel glassPanel1;
        private GlassBtn Btn_Delete;
        private GlassBtn Btn_Edit;
        private GlassBtn Btn_Add;
        private GlassBtn Btn_Last;
        private GlassBtn Btn_Next;
        private GlassBtn Btn_Prior;
        private GlassBtn Btn_First;
        private GlassBtn Btn_Print;
        private GlassBtn Btn_Save;
        private GlassSeparator glassSeparator2;
        private GlassSeparator glassSeparator1;
        private TextBox_Barcode BarCodeCtrl;
        private EdMarketValueListCtrl EdMarketValueListCtrl;
        private Label label4;
        private DataComboBox Cb_Title;
        private EventJournalListCtrl EventJournalListCtrl;
        private LabelPlus Lab_CodeWarning;
        private ModPanel Pan_Btn;
        private ImageBtn Btn_Item_Add;
        private ImageBtn Btn_Item_Delete;
        private GlassSeparator glassSeparator8;
        private ImageBtn Btn_Item_First;
        private ImageBtn Btn_Item_Prior;
        private ImageBtn Btn_Item_Next;
        private ImageBtn Btn_Item_Last;
        private GlassSeparator glassSeparator7;
        private ImageBtn Btn_Item_Post;
        private ImageBtn Btn_Item_PrintFich;
        private GedTabsCtrl GedTabsCtrl;
        private SelectStatusCtrl SelectStatusCtrl;
        private CompanySelectSingleLineCtrl SelectSupplierCtrl;
        private GroupBox groupBox1;
        private ContractSelectSingleLineCtrl SelectGuaranteeContractCtrl;
        private GroupBox groupBox5;
        private ContractSelectSingleLineCtrl SelectRentContractCtrl;
        private GroupBox groupBox4;
        private ContractSelectSingleLineCtrl SelectInsuranceContractCtrl;
        private GroupBox groupBox2;
        private ContractSelectSingleLineCtrl SelectMaintenanceContractCtrl;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel1;
        private ItemPeopleListCtrl ItemPeopleUserListCtrl;
        private ItemPeopleListCtrl ItemPeopleOwnerListCtrl;
        private Label Lab_ItemPeopleOwnerList;
        private Label Lab_ItemPeopleUserList;
        private ModPanel Pan_Btn_ItemPeopleOwnerList;
        private ImageBtn Btn_ItemPeopleOwnerList_Add;
        private ImageBtn Btn_ItemPeopleOwnerList_Edit;
        private ImageBtn Btn_ItemPeopleOwnerList_Delete;
        private GlassSeparator glassSeparator4;
        private ImageBtn Btn_ItemPeopleOwnerList_MoveUp;
        private ImageBtn Btn_ItemPeopleOwnerList_MoveDown;
        private ModPanel Pan_Btn_ItemPeopleUserList;
        private ImageBtn Btn_ItemPeopleUserList_Add;
        private ImageBtn Btn_ItemPeopleUserList_Edit;
        private ImageBtn Btn_ItemPeopleUserList_Delete;
        private GlassSeparator glassSeparator3;
        private ImageBtn Btn_ItemPeopleUserList_MoveUp;
        private ImageBtn Btn_ItemPeopleUserList_MoveDown;
        private ImageBtn Btn_ItemPeopleOwnerList_RateShare;
        private Panel Pan_ItemPeopleList;
        private Panel Pan_ItemPeopleOwnerList;
        private Panel Pan_ItemPeopleUserList;
        private Label Lab_Status;
        private Label Lab_Image;
        private System.Windows.Forms.DataVisualization.Charting.Chart MSChartCtrl;
        private Thumbs Thumbs_Image;

        // =============================================================================
        // PROPRIETES
        // =============================================================================

        #region ControlAddState

        /// <summary>
        /// Etat du controle d'ajout
        /// </summary>
        [Description("Etat du controle d'ajout")]
        private ControlState _ControlAddState = new ControlState();

        /// <summary>
        /// Content serialization makes the designer write the ControlState's own properties into
        /// the form code instead of replacing the object, so states set at design time are kept.
        /// ControlsState rewrites Enabled on the add, delete, print and post states at run time, so
        /// only their Visible values survive from design time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState
        {
            get
            {
                return _ControlAddState;
            }
            set
            {
                // Replacing the object is allowed, but ControlsState reads the state only when it
                // runs, so the new values reach the buttons at the next call.
                _ControlAddState = value;
            }
        }

        #endregion

        #region ControlEditState

        /// <summary>
        /// Etat du controle de modification
        /// </summary>
        [Description("Etat du controle de modification")]
        private ControlState _ControlEditState = new ControlState();

        /// <summary>
        /// Enabled on this state is not written by ControlsState, and no shown button copies it, so
        /// it stays at whatever value the designer or caller sets.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState
        {
            get
            {
                return _ControlEditState;
            }
            set
            {
                _ControlEditState = value;
            }
        }

        #endregion

        #region ControlDeleteState

        /// <summary>
        /// Etat du controle de suppression
        /// </summary>
        [Description("Etat du controle de suppression")]
        private ControlState _ControlDeleteState = new ControlState();

        /// <summary>
        /// ControlsState enables this state only while Id is not -1, since there is no record to
        /// delete before one is loaded or added.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState
        {
            get
            {
                return _ControlDeleteState;
            }
            set
            {
                _ControlDeleteState = value;
            }
        }

        #endregion

        #region ControlPostState

        /// <summary>
        /// Etat du controle pour poster les modifications
        /// </summary>
        [Description("Etat du controle pour poster les modifications")]
        private ControlState _ControlPostState = new ControlState();

        /// <summary>
        /// ControlsState enables this state only while IsMod is true, that is, after Ed_TextChanged
        /// has recorded an edit.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPostState
        {
            get
            {
                return _ControlPostState;
            }
            set
            {
                _ControlPostState = value;
            }
        }

        #endregion

        #region ControlFirstState

        /// <summary>
        /// Etat du controle pour aller au premier
        /// </summary>
        [Description("Etat du controle pour aller au premier")]
        private ControlState _ControlFirstState = new ControlState();

        /// <summary>
        /// ControlsState never changes Enabled on this state or on the Prior, Next and Last states;
        /// it only copies their Enabled and Visible values to ControlFirst and the Btn_Item_First
        /// button and their counterparts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlFirstState
        {
            get
            {
                return _ControlFirstState;
            }
            set
            {
                _ControlFirstState = value;
            }
        }

        #endregion

        #region ControlPriorState

        /// <summary>
        /// Etat du controle pour aller au précédent
        /// </summary>
        [Description("Etat du controle pour aller au précédent")]
        private ControlState _ControlPriorState = new ControlState();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPriorState
        {
            get
            {
                return _ControlPriorState;
            }
            set
            {
                _ControlPriorState = value;
            }
        }

        #endregion

        #region ControlNextState

        /// <summary>
        /// Etat du controle pour aller au suivant
        /// </summary>
        [Description("Etat du controle pour aller au suivant")]
        private ControlState _ControlNextState = new ControlState();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlNextState
        {
            get
            {
                return _ControlNextState;
            }
            set
            {
                _ControlNextState = value;
            }
        }

        #endregion

        #region ControlLastState

        /// <summary>
        /// Etat du controle pour aller au dernier
        /// </summary>
        [Description("Etat du controle pour aller au dernier")]
        private ControlState _ControlLastState = new ControlState();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlLastState
        {
            get
            {
                return _ControlLastState;
            }
            set
            {
                _ControlLastState = value;
            }
        }

        #endregion

        #region ControlPrintFichState

        /// <summary>
        /// Etat du controle d'impression de la fiche
        /// </summary>
        [Description("Etat du controle d'impression de la fiche")]
        private ControlState _ControlPrintFichState = new ControlState();

        /// <summary>
        /// ControlsState ties this state to Id in the same way as the delete state: printing the
        /// record sheet is possible only when Id is not -1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPrintFichState
        {
            get
            {
                return _ControlPrintFichState;
            }
            set
            {
                _ControlPrintFichState = value;
            }
        }

        #endregion

        #region _ControlAdd

        /// <summary>
        /// Liaison avec le controle d'ajout
        /// </summary>
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd = null;

        /// <summary>
        /// Links an external control, such as a toolbar button on the hosting form, to this panel.
        /// Its Click event is routed to Menu_Add_Click, and ControlsState copies ControlAddState to
        /// its Enabled and Visible values.
        /// </summary>
        public Control ControlAdd
        {
            get
            {
                return _ControlAdd;
            }
            set
            {
                // The field is stored even when the value is null, which unlinks the control for
                // ControlsState; the subscription is added only for a non-null control.
                _ControlAdd = value;
                if (value != null)
                    ControlAdd.Click += Menu_Add_Click;
            }
        }

        #endregion

        #region _ControlDelete

        /// <summary>
        /// Liaison avec le controle de suppression
        /// </summary>
        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete = null;

        /// <summary>
        /// Same linking pattern as ControlAdd: the external control's clicks go to
        /// Menu_Delete_Click, and ControlsState mirrors ControlDeleteState onto it.
        /// </summary>
        public Control ControlDelete
        {
            get
            {
                return _ControlDelete;
            }
            set
            {
                _ControlDelete = value;
                if (value != null)
                    ControlDelete.Click += Menu_Delete_Click;
            }
        }

        #endregion

        #region _ControlPost

        /// <summary>
        /// Liaison avec le controle pour poster les modifications
        /// </summary>
        [Description("Liaison avec le controle pour poster les modifications")]
        private Control _ControlPost = null;

        /// <summary>
        /// The external control's clicks go to Menu_Post_Click, and ControlsState mirrors
        /// ControlPostState onto it, so the control is enabled only while IsMod is true.
        /// </summary>
        public Control ControlPost
        {
            get
            {
                return _ControlPost;
            }
            set
            {
                _ControlPost = value;
                if (value != null)
                    ControlPost.Click += Menu_Post_Click;
            }
        }

        #endregion

        #region _ControlFirst

        /// <summary>
        /// Liaison avec le controle pour aller au premier
        /// </summary>
        [Description("Liaison avec le controle pour aller au premier")]
        private Control _ControlFirst = null;

        /// <summary>
        /// The four navigation links (First, Prior, Next, Last) follow the same pattern, each
        /// routing its clicks to the matching Menu_*_Click handler.
        /// </summary>
        public Control ControlFirst
        {
            get
            {
                return _ControlFirst;
            }
            set
            {
                _ControlFirst = value;
                if (value != null)
                    ControlFirst.Click += Menu_First_Click;
            }
        }

        #endregion

        #region _ControlPrior

        /// <summary>
        /// Liaison avec le controle pour aller au précédent
        /// </summary>
        [Description("Liaison avec le controle pour aller au précédent")]
        private Control _ControlPrior = null;

        public Control ControlPrior
        {
            get
            {
                return _ControlPrior;
            }
            set
            {
                _ControlPrior = value;
                if (value != null)
                    ControlPrior.Click += Menu_Prior_Click;
            }
        }

        #endregion

        #region _ControlNext

        /// <summary>
        /// Liaison avec le controle pour aller au suivant
        /// </summary>
        [Description("Liaison avec le controle pour aller au suivant")]
        private Control _ControlNext = null;

        public Control ControlNext
        {
            get
            {
                return _ControlNext;
            }
            set
            {
                _ControlNext = value;
                if (value != null)
                    ControlNext.Click += Menu_Next_Click;
            }
        }

        #endregion

        #region _ControlLast

        /// <summary>
        /// Liaison avec le controle pour aller au dernier
        /// </summary>
        [Description("Liaison avec le controle pour aller au dernier")]
        private Control _ControlLast = null;

        public Control ControlLast
        {
            get
            {
                return _ControlLast;
            }
            set
            {
                _ControlLast = value;
                if (value != null)
                    ControlLast.Click += Menu_Last_Click;
            }
        }

        #endregion

        #region _ControlPrintFich

        /// <summary>
        /// Liaison avec le controle d'impression de la fiche
        /// </summary>
        [Description("Liaison avec le controle d'impression de la fiche")]
        private Control _ControlPrintFich = null;

        /// <summary>
        /// The print link routes its clicks to Menu_Report_Fich_Click, a handler whose name differs
        /// from the Menu_PrintFich item it goes with.
        /// </summary>
        public Control ControlPrintFich
        {
            get
            {
                return _ControlPrintFich;
            }
            set
            {
                _ControlPrintFich = value;
                if (value != null)
                    ControlPrintFich.Click += Menu_Report_Fich_Click;
            }
        }

        #endregion

        #region _ReadOnly

        /// <summary>
        /// Lecture seule
        /// </summary>
        [Description("Lecture seule")]
        private bool _ReadOnly = false;

        /// <summary>
        /// Plain stored flag; none of the methods shown here reads it.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }

        #endregion

        #region _ButtonBarVisible

        /// <summary>
        /// Visibilité de la barre de boutons
        /// </summary>
        [Description("Visibilité de la barre de boutons")]
        private bool _ButtonBarVisible = true;

        public bool ButtonBarVisible
        {
            get
            {
                return _ButtonBarVisible;
            }
            // Showing or hiding applies at once to Pan_Btn, the panel that holds the Btn_Item_*
            // buttons. ControlsState still sets those buttons' Visible values individually inside
            // that panel.
            set
            {
                _ButtonBarVisible = value;
                Pan_Btn.Visible = value;
            }
        }

        #endregion

        #region _Id

        /// <summary>
        /// Id
        /// </summary>
        [Description("Id")]
        private int _Id = -1;

        /// <summary>
        /// -1 means no record. ControlsState and RefreshTitle branch on this value, AddData sets it
        /// to the new row's Id, and Set assigns it before LoadData.
        /// </summary>
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        #endregion

        #region _OrderBy

        /// <summary>
        /// Tri
        /// </summary>
        [Description("Tri")]
        private string _OrderBy = String.Empty;

        public string OrderBy
        {
            get
            {
                return _OrderBy;
            }
            set
            {
                _OrderBy = value;
            }
        }

        #endregion

        // =============================================================================
        // CONSTRUCTEURS ET DESTRUCTEURS
        // =============================================================================

        #region EnterItemCtrl()

        /// <summary>
        /// Constructeur
        /// </summary>
        public EnterItemCtrl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it works on the Controls collection and the
            // components container that InitializeComponent fills.
            Factor.Controls.Set(Controls, components);
            
            // These style flags make the control paint off-screen through a buffer and repaint
            // entirely on resize, which limits flicker while OnResize moves many child controls.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #endregion

        #region OnLoad(e)

        /// <summary>
        /// Evénement chargement du controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base call comes first so that Load subscribers run before the field setup below.
            base.OnLoad(e);
            // The currency symbol is taken from Culture each time the control loads;
            // RefreshProperties repeats this so a culture change can be applied later.
            Ed_PurchasePrice.Symbol = Culture.CurrencySymbolString;
            Thumbs_Image.Tag = "";
            // Applies the initial action states: at load, Id is usually -1 and IsMod false, so
            // Delete, Print and Post start disabled.
            ControlsState();
        }

        #endregion

        // =============================================================================
        // METHODES PRIVEES
        // =============================================================================

        #region ControlsState()

        /// <summary>
        /// Active ou desactive les controles suivant des conditions
        /// </summary>
        private void ControlsState()
        {
            // Adding needs a current file: AppData.Id_File equal to -1 means no file is selected,
            // and the new item would have no Id_File to store.
            if (AppData.Id_File != -1)
                ControlAddState.Enabled = true;
            else
                ControlAddState.Enabled = false;

            // Delete and record-sheet printing share one rule. For example, right after AddData
            // gives Id = 57, both become enabled at the next ControlsState call, and with Id = -1
            // both are disabled.
            if (Id != -1)
            {
                ControlDeleteState.Enabled = true;
                ControlPrintFichState.Enabled = true;
            }
            else
            {
                ControlDeleteState.Enabled = false;
                ControlPrintFichState.Enabled = false;
            }

            // IsMod is set only by Ed_TextChanged in the code shown, so Post stays disabled until
            // a field has been edited.
            if (IsMod)
            {
                ControlPostState.Enabled = true;
            }
            else
            {
                ControlPostState.Enabled = false;
            }

            // External links are optional, so each one is null-checked; only the linked ones
            // receive the state values.
            if (ControlAdd != null)
            {
                ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
            }

            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
            }

            if (ControlPost != null)
            {
                ControlPost.Enabled = ControlPostState.Enabled;
                ControlPost.Visible = ControlPostState.Visible;
            }

            if (ControlFirst != null)
            {
                ControlFirst.Enabled = ControlFirstState.Enabled;
                ControlFirst.Visible = ControlFirstState.Visible;
            }

            if (ControlPrior != null)
            {
                ControlPrior.Enabled = ControlPriorState.Enabled;
                ControlPrior.Visible = ControlPriorState.Visible;
            }

            if (ControlNext != null)
            {
                ControlNext.Enabled = ControlNextState.Enabled;
                ControlNext.Visible = ControlNextState.Visible;
            }

            if (ControlLast != null)
            {
                ControlLast.Enabled = ControlLastState.Enabled;
                ControlLast.Visible = ControlLastState.Visible;
            }

            if (ControlPrintFich != null)
            {
                ControlPrintFich.Enabled = ControlPrintFichState.Enabled;
                ControlPrintFich.Visible = ControlPrintFichState.Visible;
            }

            // The internal image buttons always exist, so they receive the same Enabled and
            // Visible values with no null check, which keeps the button bar and any external links
            // in step.
            Btn_Item_Add.Enabled = ControlAddState.Enabled;
            Btn_Item_Add.Visible = ControlAddState.Visible;
            Btn_Item_Delete.Enabled = ControlDeleteState.Enabled;
            Btn_Item_Delete.Visible = ControlDeleteState.Visible;
            Btn_Item_Post.Enabled = ControlPostState.Enabled;
            Btn_Item_Post.Visible = ControlPostState.Visible;
            Btn_Item_First.Enabled = ControlFirstState.Enabled;
            Btn_Item_First.Visible = ControlFirstState.Visible;
            Btn_Item_Prior.Enabled = ControlPriorState.Enabled;
            Btn_Item_Prior.Visible = ControlPriorState.Visible;
            Btn_Item_Next.Enabled = ControlNextState.Enabled;
            Btn_Item_Next.Visible = ControlNextState.Visible;
            Btn_Item_Last.Enabled = ControlLastState.Enabled;
            Btn_Item_Last.Visible = ControlLastState.Visible;
            Btn_Item_PrintFich.Enabled = ControlPrintFichState.Enabled;
            Btn_Item_PrintFich.Visible = ControlPrintFichState.Visible;
        }

        #endregion

        // =============================================================================
        // METHODES PUBLIQUES
        // =============================================================================

        #region ValidityCheck()

        /// <summary>
        /// Vérifie la validité des éléments saisis
        /// </summary>
        public bool ValidityCheck()
        {
            // Valid only when the title combo box has text; any other field may be empty. A title
            // made only of spaces still counts as filled, because the comparison is with the empty
            // string only.
            var OK = false;
            if (!Cb_Title.Text.Equals("")) OK = true;
            return OK;
        }

        #endregion

        #region Ed_TextChanged(sender,e)

        /// <summary>
        /// Evénement saisie de texte d'une zone d'édition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            // IsMod is set before ControlsState so that the same call enables Post. Once set,
            // nothing shown here clears it.
            IsMod = true;
            // The thumbnail caption follows the title on every keystroke in any edit field wired
            // to this handler, not only on changes to the title.
            Thumbs_Image.ImgText = Cb_Title.Text;
            ControlsState();
            RefreshTitle();
            // The event reports the current Id and both flags to the host, so it can react, for
            // example by enabling its own Save button, without reading private state.
            OnAfterChange(new CtrlEventArgs(Id, IsAdd, IsMod));
        }

        #endregion

        /// <summary>
        /// Evénement dimensionnement du controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The tab header text area is placed 30 pixels down, 16 high, and 5 pixels narrower
            // than the tab control.
            TabsPanelsCtrl.TextBound = new Rectangle(0, 30, TabsPanelsCtrl.Width - 5, 16);
            // SelectStatusCtrl is the right-hand anchor of the layout: it sits a scaled 10 pixels
            // inside GedTabsCtrl's right edge. The quantity box, the title combo box and the
            // category column are all placed relative to it, so it must be positioned first.
            SelectStatusCtrl.Left = GedTabsCtrl.Left + GedTabsCtrl.Width - SelectStatusCtrl.Width - Factor.ToInt(10);
            Lab_Status.Left = SelectStatusCtrl.Left; 
            // Widths are fractions of GedTabsCtrl. With a width of 800, the quantity box gets
            // (int)(800 × 0.1) = 80 and the code box (int)(800 × 0.14) = 112, with the cast
            // dropping any fraction.
            Ed_Quantity.Width = (int)(GedTabsCtrl.Width * 0.1);
            Ed_Quantity.Left = SelectStatusCtrl.Left - Ed_Quantity.Width - Factor.ToInt(10);
            Lab_Quantity.Left = Ed_Quantity.Left;

            Ed_Code.Width = (int) (GedTabsCtrl.Width*0.14);

            Cb_Title.Left = Ed_Code.Left + Ed_Code.Width + Factor.ToInt(10);

            // The title combo box fills the gap between the code box and the quantity box. It
            // depends on Ed_Quantity.Left having been computed above, so these lines must stay in
            // this order.
            Cb_Title.Width = Ed_Quantity.Left - Cb_Title.Left - Factor.ToInt(10);
            SelectCategoryCtrl.Width = SelectStatusCtrl.Left - SelectCategoryCtrl.Left - Factor.ToInt(10);
            SelectLocationCtrl.Width = SelectCategoryCtrl.Width;
            // Brand and model split the category width into two columns with a 10-pixel gap. With
            // SelectCategoryCtrl.Width = 410 and Factor.ToInt(10) = 10, each gets (410 − 10) / 2 =
            // 200, and model is right-aligned at Left + 210, leaving the gap between them.
            Cb_Brand.Width = (SelectCategoryCtrl.Width - Factor.ToInt(10))/2;
            Cb_Model.Width = Cb_Brand.Width;
            Cb_Model.Left = SelectCategoryCtrl.Left + SelectCategoryCtrl.Width - Cb_Model.Width;
            // Condition, level and serial number form three columns with two gaps. For a width of
            // 410, condition and level get (410 − 20) / 3 = 130 each, level starts 140 after
            // condition, and the serial field takes whatever remains up to the category column's
            // right edge, so rounding losses are absorbed there.
            Cb_Condition.Width = (SelectCategoryCtrl.Width - Factor.ToInt(20))/3;
            Cb_ItemLevel.Width = Cb_Condition.Width;
            Cb_ItemLevel.Left = Cb_Condition.Left + Cb_Condition.Width + Factor.ToInt(10);
            Ed_SerialNo.Left = Cb_ItemLevel.Left + Cb_ItemLevel.Width + Factor.ToInt(10);
            Ed_SerialNo.Width = SelectCategoryCtrl.Left + SelectCategoryCtrl.Width - Ed_SerialNo.Left;
            Lab_SerialNo.Left = Ed_SerialNo.Left;

            // The image label, the thumbnail and the market value list share the status control's
            // left edge, forming a right-hand column.
            Lab_Image.Left = SelectStatusCtrl.Left;
            Thumbs_Image.Left = SelectStatusCtrl.Left;
            this.EdMarketValueListCtrl.Left = SelectStatusCtrl.Left;

            // The people-list panel height follows the control width, not its height: a
            // 1000-pixel-wide control gives a 230-pixel panel. The user and owner lists each take
            // (panel width − 10) / 2.
            Pan_ItemPeopleList.Height = (int) (this.Width*0.23);
            Pan_ItemPeopleUserList.Width = (Pan_ItemPeopleList.Width - Factor.ToInt(10))/2;
            Pan_ItemPeopleOwnerList.Width = Pan_ItemPeopleUserList.Width;

            Ed_Description.Width = SelectCategoryCtrl.Width;

            // The detail label and box are stacked below the description. The box height runs to
            // 10 pixels above the people-list panel, so it depends on Pan_ItemPeopleList's
            // position after its height changes above. A negative result is possible when the
            // control is very short.
            Lab_Detail.Top = Ed_Description.Top + Ed_Description.Height + Factor.ToInt(5);
            Ed_Detail.Top = Lab_Detail.Top + Factor.ToInt(15);

            Ed_Detail.Width = Width - Factor.ToInt(20);
            Ed_Detail.Height = Pan_ItemPeopleList.Top - Ed_Detail.Top - Factor.ToInt(10);

            // Inside the purchase group, price is right-aligned, the date picker sits 10 pixels to
            // its left, and the supplier selector stretches to fill the rest, so these lines must
            // run right to left in this order.
            Ed_PurchasePrice.Left = Goup_Purchase.Width - Ed_PurchasePrice.Width - Factor.ToInt(10);
            lab_PurchasePrice.Left = Ed_PurchasePrice.Left;
            DateTime_PurchaseDate.Left = Ed_PurchasePrice.Left - DateTime_PurchaseDate.Width - Factor.ToInt(10);
            SelectSupplierCtrl.Width = DateTime_PurchaseDate.Left - SelectSupplierCtrl.Left - Factor.ToInt(10);

            // The button bar is pinned to the top-right corner of the tab control, 5 scaled pixels
            // below its top.
            Pan_Btn.Left = TabsPanelsCtrl.Left + TabsPanelsCtrl.Width - Pan_Btn.Width;
            Pan_Btn.Top = TabsPanelsCtrl.Top + Factor.ToInt(5);
        }

        /// <summary>
        /// Initialisation des données
        /// </summary>
        public void DataInitialization()
        {
            // The main tab is shown again on every call, even when the one-time setup below is
            // skipped.
            TabsPanelsCtrl.PageIndex = 0;

            // One-time setup: Query_Enter gets its SQL lines inside this block, so later calls
            // find them and skip it. Nothing runs in the designer or with the database closed. If
            // an exception occurs before the lines are added, the block runs again on the next
            // call.
            if (!DesignMode && Connection.DBIsOpen() && Query_Enter.Sql.Lines.Count == 0)
            {
                // The combo boxes' item lists are loaded before any record, so values read by
                // LoadData can match their entries.
                DBComboBox.RefreshItemsForAllDataComboBoxCtrl(this);

                // The custom fields panel and the document tabs are keyed to the item table, so
                // they show the fields and documents that belong to items.
                CustomFieldsPanel.DataTag = Item.ToString();
                GedTabsCtrl.DataTag = Item.Tag();
                ItemPeopleUserListCtrl.CreateDataSet();
                ItemPeopleOwnerListCtrl.CreateDataSet();
                EventJournalListCtrl.CreateDataSet();

                try
                {
                    // This USERLOG query is opened and closed immediately and its rows are never
                    // read. Its only effect here is that a failure when opening it jumps to the
                    // catch, which leaves Query_Enter without SQL.
                    QueryDataSet Query = new QueryDataSet();
                    Query.Sql.Lines.Add("SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM USERLOG");
                    Query.Open();
                    Query.Close();
                    Query.Dispose();

                    DownTable.Create("FILE");

                    // Query_Enter lists every ITEM column explicitly, and the WHERE clause with Id
                    // -1 is a placeholder that matches no row. AddData swaps that last line for
                    // the real Id through ReplaceWhereLine, so the WHERE clause must stay on its
                    // own line.
                    Query_Enter.Sql.Lines.Add("SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Status], [ITEM].[Id_Supplier], [ITEM].[Id_GuaranteeContract], [ITEM].[Id_MaintenanceContract], [ITEM].[Id_InsuranceContract], [ITEM].[Id_RentContract], [ITEM].[Id_Category], [ITEM].[Id_Location], [ITEM].[Code], [ITEM].[BarCode], [ITEM].[Title], [ITEM].[Quantity], [ITEM].[Brand], [ITEM].[Model], [ITEM].[SerialNo], [ITEM].[Category], [ITEM].[Location], [ITEM].[Condition], [ITEM].[ItemLevel], [ITEM].[Description], [ITEM].[Detail], [ITEM].[PurchaseNo], [ITEM].[PurchaseDate], [ITEM].[PurchasePrice], [ITEM].[Comment], [ITEM].[WebSite], [ITEM].[Img], [ITEM].[Misc01], [ITEM].[Misc02], [ITEM].[Misc03], [ITEM].[Misc04], [ITEM].[Misc05], [ITEM].[Misc06], [ITEM].[Misc07], [ITEM].[Misc08], [ITEM].[Misc09], [ITEM].[Misc10], [ITEM].[Misc11], [ITEM].[Misc12], [ITEM].[Add_Date], [ITEM].[Mod_Date]");
                    Query_Enter.Sql.Lines.Add("FROM [ITEM]");
                    Query_Enter.Sql.Lines.Add("WHERE [ITEM].[Id]=-1");

                    if (Direct.IsEmpty(ImgFileName))
                    {
                        Query_Enter.Sql.Lines[0] = Query_Enter.Sql.Lines[0].Replace("m]", "me");
                    }
                }
                catch (Exception)
                {
                    // The error is only reported; execution continues, and any part of the setup
                    // not reached stays undone until the next call.
                    MessageBox.Show("LE LOGICIEL A RENCONTRE UNE ERREUR DANS LA BASE DE DONNEES.\r\n\r\nINSTALLEZ LA DERNIERE MISE A JOUR QUE VOUS POURREZ TELECHARGER SUR LE SITE :\r\n\r\nwww.logiciel-inventaire.example");
                }
            }
        }

        /// <summary>
        /// Affiche un enregistrement déterminé par son id
        /// </summary>
        public void Set(int aId)
        {
            // The single-argument form always calls Post before switching, so pending edits are
            // handled before another record is shown.
            Set(aId, true);
        }

        /// <summary>
        /// Affiche un enregistrement
        /// </summary>
        public void Set(int aId, bool aPost)
        {
            // Passing false switches records without calling Post. Id is assigned before LoadData
            // because LoadData works from the current Id.
            if (aPost)
                Post();

            Id = aId;
            LoadData();
        }

        /// <summary>
        /// Ajoute un nouvel enregistrement
        /// </summary>
        public void Add()
        {
            // Order matters: the fields are cleared first, then AddData creates the row and sets
            // Id, then LoadData displays that new row.
            ClearData();
            AddData();
            LoadData();
        }

        /// <summary>
        /// Ajoute un nouvel enregistrement
        /// </summary>
        public void AddData()
        {
            // IsAdd is raised here and passed to the host through the CtrlEventArgs in
            // Ed_TextChanged; none of the shown methods resets it.
            IsAdd = true;
            // The row is inserted empty first, and the defaults below are then written through
            // Query_Enter. AddNewEmptyRecord's return value becomes the current Id.
            Id = Tools.AddNewEmptyRecord("ITEM");
            // This requires DataInitialization to have built Query_Enter's SQL; the placeholder
            // WHERE line is replaced so that the query selects only the new row.
            Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]=" + Id);
            Query_Enter.Open();
            // The new item belongs to the current file. ControlsState enables Add only when
            // AppData.Id_File is not -1, so in normal use this is a real file Id.
            Query_Enter.SetField("Id_File", AppData.Id_File);
            Query_Enter.SetField("Id_Status", Status.GetIntoServiceId());
            // Each link (supplier, contracts, category, location) starts at -1, the same "none"
            // value this class uses for Id.
            Query_Enter.SetField("Id_Supplier", -1);
            Query_Enter.SetField("Id_GuaranteeContract", -1);
            Query_Enter.SetField("Id_MaintenanceContract", -1);
            Query_Enter.SetField("Id_InsuranceContract", -1);
            Query_Enter.SetField("Id_RentContract", -1);
            Query_Enter.SetField("Id_Category", -1);
            Query_Enter.SetField("Id_Location", -1);
            // Creation and modification dates start equal. Quantity starts at 1 so a new record
            // counts as one unit, and price starts at 0 instead of empty.
            Query_Enter.SetField("Add_Date", DateTime.Now);
            Query_Enter.SetField("Mod_Date", DateTime.Now);
            Query_Enter.SetField("Quantity", 1);
            Query_Enter.SetField("PurchasePrice", 0);

            // Codes are assigned automatically only when the code counter is enabled for items;
            // otherwise the code stays empty for the user to type.
            if (CodeCounter.Enabled(Item.ToString()))
            {
                Query_Enter.SetField("Code", CodeCounter.CurrentString(Item.ToString()));
            }

            // The defaults are written with Post and the query is closed, so LoadData in Add reads
            // the stored row and does not reuse this open query.
            Query_Enter.Post();
            Query_Enter.Close();
        }


        /// <summary>
        /// Actualise le titre
        /// </summary>
        public void RefreshTitle()
        {
            // The title shows only while a record is loaded. With code "A12" and title "Chaise" it
            // reads "A12 - Chaise", with no code just "Chaise", and with no title "A12 -
            // Désignation inconnue".
            if (Id != -1)
            {
                Lab_Title.Text = (Ed_Code.Text !=
                                    string.Empty ? Ed_Code.Text + " - " : "") +
                                    (Cb_Title.Text !=
                                     string.Empty ? Cb_Title.Text : "Désignation inconnue");
            }
            else
            {
                Lab_Title.Text = "";
            }
        }

        /// <summary>
        /// Met à jour les controles des valeurs multiples
        /// </summary>
        public void RefreshComboBox()
        {
            // Values
            CustomFieldsPanel.RefreshCtrl();

            // Données principales
            foreach (Control C in tab_main.Controls)
                if (C.GetType() == typeof (DataComboBox))
                    ((DataComboBox) C).RefreshDropDownList();
        }

        /// <summary>
        /// Reapplies the currency symbol and chooses the price label according to whether item
        /// purchase prices are set as unit prices, so it can be called after those settings change
        /// without reloading the control.
        /// </summary>
        public void RefreshProperties()
        {
            Ed_PurchasePrice.Symbol = Culture.CurrencySymbolString;
            if (Item.PurchasePrice.IsUnitary())
                lab_PurchasePrice.Text = "Prix d'achat unitaire";
            else
                lab_PurchasePrice.Text = "Prix d'achat";
        }
    }
}
