/*
 * Runs a modal item search: on load it reads the saved field filters, keyword text and query list
 * from Item.Data into the controls, runs one search, and only then lets change events count. Every
 * filter control routes its change event to CtrlChanged, which only arms the search button. Search
 * then builds an SQL filter string from the Filtres tab and hands it to ItemListCtrl with the
 * keywords, the saved queries and the letter tab, then refreshes the list. ItemListCtrl owns the
 * selection: its Id decides whether OK is enabled and is copied into the form's Id on
 * confirmation. Storage is written only on confirmation and on reset.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using CommonLib;
using CommonForm;
using PeldeNex.Inventaires.Components;
using MiscCtrl;
using GfxLib;
using static GfxLib.Screen;
using DataBaseLib.Sql.SQLite;

namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Search dialog for items. It restores the last saved filters, keywords and queries, shows the
    /// matching list and returns the chosen item in Id.
    /// </summary>
    public class ItemQueryList : Form
    {
        public string Title = "";
        /// <summary>
        /// Read only in Enter_Load, where it is passed to ItemListCtrl, and in the double-click
        /// handler, so it must be set before the form is shown.
        /// </summary>
        public bool SelectMode = false;
        /// <summary>
        /// Like SelectMode, this is copied to ItemListCtrl once in Enter_Load; changing it after
        /// loading has no effect on the list.
        /// </summary>
        public bool DoubleClickEdit = true;
        /// <summary>
        /// The item to preselect on opening and the item chosen after OK; -1 means none.
        /// </summary>
        public int Id=-1;
        /// <summary>
        /// Set to false once at the end of Enter_Load and never set back. Later reloads, as in
        /// Btn_Restore_Click, therefore raise CtrlChanged normally, and the Search that follows
        /// disarms the button again.
        /// </summary>
        private bool Loading = true;
        private MiscCtrl.LabelPlus Lab_Result ;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private PeldeNex.Inventaires.Components.ItemListCtrl ItemListCtrl;
        /// <summary>
        /// Cached once on load and handed to EnterQueryListCtrl as its field description.
        /// </summary>
        private string XmlDataBaseFieldsModel = "";
        private TextBox Ed_KeyWordSearch;
        private Label label4;
        private EnterQueryListCtrl EnterQueryListCtrl;
        private Panel panel1;
        private ModPanel modPanel1;
        private CharTabsCtrl CharTabsCtrl;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private ImageBtn Btn_Print;
        private GlassCtrl.GlassSeparator glassSeparator4;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Edit;
        private ImageBtn Btn_Add;
        private ImageBtn Btn_Export;
        private ImageBtn Btn_Restore;
        private SmartTabsControls.TabsPanels Tabs_Search;
        private SmartTabsControls.PageTab Tab_Fields;
        private SmartTabsControls.PageTab Tab_Keyword;
        private SmartTabsControls.PageTab Tab_Query;
        private ImageBtn Btn_Keyword_DeleteAll;
        private ImageBtn Btn_Keyword_Setting;
        private TextBox Ed_Code;
        private SelectLocationCtrl SelectLocationCtrl;
        private SelectCategoryCtrl SelectCategoryCtrl;
        private Label label3;
        private DataComboBox Cb_Title;
        private WebFlatBtn Btn_Search;
        private PeopleSelectSingleLineCtrl SelectUserCtrl;
        private DecimalSpan DecimalSpan_Quantity;
        private DataComboBox Cb_ItemLevel;
        private DataComboBox Cb_Condition;
        private TextBox Ed_SerialNo;
        private Label label9;
        private DataComboBox Cb_Model;
        private DataComboBox Cb_Brand;
        private DecimalSpan DecimalSpan_PurchasePrice;
        private DateTimeSpan DateTimeSpan_PurchaseDate;
        private DecimalSpan DecimalSpan_MarketValues;
        private TextBox Ed_PurchaseNo;
        private Label label11;
        private PeopleSelectSingleLineCtrl SelectOwnerCtrl;
        private CompanySelectSingleLineCtrl SelectSupplierCtrl;
        private StatusComboBoxCtrl StatusCtrl;
        private CheckedGroupBox CheckBox_Quantity;
        private CheckedGroupBox CheckBox_PurchaseDate;
        private CheckedGroupBox CheckBox_PurchasePrice;
        private CheckedGroupBox CheckBox_MarketValues;
        private WebFlatBtn webFlatBtn1;
        /// <summary>
        /// Owns the tooltip and the three PageTab objects created with it in InitializeComponent,
        /// and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ItemQueryList()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the scaler walks the Controls collection that
            // InitializeComponent fills.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        #region "Form"

        /// <summary>
        /// Loading stays true until the end, so CtrlChanged ignores the change events raised while
        /// the controls are filled with saved values.
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            // Field model string
            XmlDataBaseFieldsModel = Item.Data.GetXmlDataBaseFieldsModelString();

            // Create data set
            ItemListCtrl.CreateDataSet();

            // Fill list control
            ItemListCtrl.XmlDataBaseFieldsModel = Item.Data.GetXmlDataBaseFieldsModelString();
            // Assigned before the first RefreshList so the opening list already applies the saved
            // queries.
            ItemListCtrl.QueryList = Item.Data.Query.Load();
            // Both mode flags must reach the list control before RefreshList, because that call
            // builds the rows the user first sees.
            ItemListCtrl.SelectMode = SelectMode;
            ItemListCtrl.DoubleClickEdit = DoubleClickEdit;
            // Passing the caller's Id preselects that item in the list.
            ItemListCtrl.RefreshList(Id);

            // Load
            LoadSearchField();
            // Filled while Loading is still true, so the TextChanged event this raises does not
            // arm the search button.
            Ed_KeyWordSearch.Text = Item.Data.Keyword.Load();
            // The field model and the tag name must be set before LoadData.
            EnterQueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModel;
            EnterQueryListCtrl.DataTagName = "Item";
            // LoadData is called only after both properties above are set.
            EnterQueryListCtrl.LoadData();

            // Search
            Search();

            // Controls state
            Loading = false;
            // Cleared only after Search has run, so no change event raised during loading can arm
            // the button that Search just disabled.
            ControlsState();
            ControlsSize();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Only DialogResult is set. Id keeps whatever value the caller assigned, and nothing is
        /// saved.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Result
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Also wired to Btn_Close.Click in InitializeComponent, and Btn_Close is not disabled by
        /// ControlsState. Closing with no selected row therefore still returns OK, with Id -1.
        /// Focusing the clicked control first takes focus away from any filter control still being
        /// edited.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            // Filters, keywords and queries are saved only here, so the next opening restores
            // them. Cancel saves nothing.
            SaveSearchField();
            Item.Data.Keyword.Save(Ed_KeyWordSearch.Text);
            EnterQueryListCtrl.SaveData();

            // This is -1 when no row is selected.
            Id = ItemListCtrl.Id;

            // Result
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Shared handler for every filter control. It only re-enables the search button and makes
        /// it blink; the list is not refreshed until Search runs.
        /// </summary>
        private void CtrlChanged(object sender, EventArgs e)
        {
            // Controls state
            if (!Loading)
            {
                // Blink button
                Btn_Search.Enabled = true;
                // The blinking button tells the user that the shown list no longer matches the
                // filters. Search turns the blink off again.
                Btn_Search.BlinkImage = true;
                // Called here so OK reflects the current selection. The filters themselves do not
                // change ItemListCtrl.Id until the next refresh.
                ControlsState();
            }
        }

        /// <summary>
        /// OK is allowed only while a row is selected.
        /// </summary>
        private void ControlsState()
        {
            // ItemListCtrl uses -1 for no selected row, the same convention as the form's Id.
            if (ItemListCtrl.Id != -1)
            {
                Btn_Ok.Enabled = true;
            }
            else
            {
                Btn_Ok.Enabled = false;
            }
        }

        private void ControlsSize()
        {
        }
        #endregion

        #region "PeldeNex.Inventaires - List"
        private void ItemListCtrl_SelectionChanged(object sender, ItemListCtrl.ListEventArgs e)
        {
        }

        private void ItemListCtrl_RefreshGrid(object sender, ItemListCtrl.ListEventArgs e)
        {
            // Raised after each list refresh, so the count and the OK state follow every search.
            // For example, RowCount 3 gives "Résultat : 3 trouvé(s)".
            Lab_Result.Text = "Résultat : " + ItemListCtrl.RowCount.ToString() + " trouvé(s)";
            ControlsState();
        }

        private void ItemListCtrl_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts as OK only when the form is opened to select an item.
            if (SelectMode) Btn_Ok_Click(sender, e);
        }
        #endregion

        #region "CommonForm - KeywordSearchSetting"
        /// <summary>
        /// Fields.Load must run before the fields are read, so the controls show the last saved
        /// search.
        /// </summary>
        private void LoadSearchField()
        {
            // Load custom criteria
            Item.Data.Fields.Load();

            // Find fields
            StatusCtrl.Id = Item.Data.Fields.StatusId;
            Ed_Code.Text = Item.Data.Fields.Code;
            Cb_Title.Text = Item.Data.Fields.Title;
            // Each range filter is stored as a check flag plus two bounds. The bounds are restored
            // even when the box is unchecked, so they reappear once it is ticked.
            CheckBox_Quantity.Checked = Item.Data.Fields.Quantity;
            DecimalSpan_Quantity.MinValue = Item.Data.Fields.QuantityMin;
            DecimalSpan_Quantity.MaxValue = Item.Data.Fields.QuantityMax;
            Cb_Brand.Text = Item.Data.Fields.Brand;
            Cb_Model.Text = Item.Data.Fields.Model;
            Ed_SerialNo.Text = Item.Data.Fields.SerialNo;
            Cb_Condition.Text = Item.Data.Fields.Condition;
            Cb_ItemLevel.Text = Item.Data.Fields.ItemLevel;
            SelectCategoryCtrl.Id = Item.Data.Fields.CategoryId;
            SelectLocationCtrl.Id = Item.Data.Fields.LocationId;
            CheckBox_MarketValues.Checked = Item.Data.Fields.MarketValue;
            DecimalSpan_MarketValues.MinValue = Item.Data.Fields.MarketValueMin;
            DecimalSpan_MarketValues.MaxValue = Item.Data.Fields.MarketValueMax;
            Ed_PurchaseNo.Text = Item.Data.Fields.PurchaseNo;
            CheckBox_PurchaseDate.Checked = Item.Data.Fields.PurchaseDate;
            // The span takes DateTime values here, while SaveSearchField reads the same properties
            // back through Convert.ToDateTime.
            DateTimeSpan_PurchaseDate.MinDateValue = Item.Data.Fields.PurchaseDateMin;
            DateTimeSpan_PurchaseDate.MaxDateValue = Item.Data.Fields.PurchaseDateMax;
            CheckBox_PurchasePrice.Checked = Item.Data.Fields.PurchasePrice;
            DecimalSpan_PurchasePrice.MinValue = Item.Data.Fields.PurchasePriceMin;
            DecimalSpan_PurchasePrice.MaxValue = Item.Data.Fields.PurchasePriceMax;
            SelectUserCtrl.Id = Item.Data.Fields.UserId;
            SelectOwnerCtrl.Id = Item.Data.Fields.OwnerId;
            SelectSupplierCtrl.Id = Item.Data.Fields.SupplierId;
        }

        private void SaveSearchField()
        {
            // For ItemListCtrl
            // --------------------------------
            Item.Data.Fields.StatusId = StatusCtrl.Id;
            // This mirrors LoadSearchField field for field. A new filter needs a line here, a line
            // there and a clause in FieldSearchSqlExpression, or it will not persist or will not
            // filter.
            Item.Data.Fields.Code = Ed_Code.Text;
            Item.Data.Fields.Title = Cb_Title.Text;
            Item.Data.Fields.Quantity = CheckBox_Quantity.Checked;
            Item.Data.Fields.QuantityMin = DecimalSpan_Quantity.MinValue;
            Item.Data.Fields.QuantityMax = DecimalSpan_Quantity.MaxValue;
            Item.Data.Fields.Brand = Cb_Brand.Text;
            Item.Data.Fields.Model = Cb_Model.Text;
            Item.Data.Fields.SerialNo = Ed_SerialNo.Text;
            Item.Data.Fields.Condition = Cb_Condition.Text;
            Item.Data.Fields.ItemLevel = Cb_ItemLevel.Text;
            Item.Data.Fields.CategoryId = SelectCategoryCtrl.Id;
            Item.Data.Fields.LocationId = SelectLocationCtrl.Id;
            Item.Data.Fields.MarketValue = CheckBox_MarketValues.Checked;
            Item.Data.Fields.MarketValueMin = DecimalSpan_MarketValues.MinValue;
            Item.Data.Fields.MarketValueMax = DecimalSpan_MarketValues.MaxValue;
            Item.Data.Fields.PurchaseNo = Ed_PurchaseNo.Text;
            Item.Data.Fields.PurchaseDate = CheckBox_PurchaseDate.Checked;
            // The span stores its bounds in a form that Convert.ToDateTime turns into a DateTime.
            Item.Data.Fields.PurchaseDateMin = Convert.ToDateTime(DateTimeSpan_PurchaseDate.MinDateValue);
            Item.Data.Fields.PurchaseDateMax = Convert.ToDateTime(DateTimeSpan_PurchaseDate.MaxDateValue);
            Item.Data.Fields.PurchasePrice = CheckBox_PurchasePrice.Checked;
            Item.Data.Fields.PurchasePriceMin = DecimalSpan_PurchasePrice.MinValue;
            Item.Data.Fields.PurchasePriceMax = DecimalSpan_PurchasePrice.MaxValue;
            Item.Data.Fields.UserId = SelectUserCtrl.Id;
            Item.Data.Fields.OwnerId = SelectOwnerCtrl.Id;
            Item.Data.Fields.SupplierId = SelectSupplierCtrl.Id;

            // Until this call the values exist only in Item.Data.Fields in memory.
            Item.Data.Fields.Save();
        }

        /// <summary>
        /// Builds the filter clause from the Filtres tab. Each part starts with " AND " so it can
        /// be appended to an existing condition. The result is empty when no filter is set. Text
        /// fields match as a prefix through like 'value%'.
        /// </summary>
        private string FieldSearchSqlExpression()
        {
            // Clauses are appended in a fixed order, so with only status 3 and supplier 7 set the
            // result is " AND [ITEM].[Id_Supplier]=7 AND [ITEM].[Id_Status]=3".
            string Retour = "";
            // Item
            // --------------------------------
            if (Ed_Code.Text != string.Empty) Retour += " AND [ITEM].[Code] like '" + Strings.DoubleQuote(Ed_Code.Text) + "%'";
            if (Cb_Title.Text != string.Empty) Retour += " AND [ITEM].[Title] like '" + Strings.DoubleQuote(Cb_Title.Text) + "%'";
            // Decimal.ToString follows the current culture, which may write a comma as the decimal
            // separator, while the SQL text needs a dot. For example 12,5 becomes 12.5. The same
            // conversion is applied to market value and purchase price.
            if (CheckBox_Quantity.Checked) Retour += " AND [Quantity] >= " + DecimalSpan_Quantity.MinValue.ToString().Replace(",", ".") + " AND [Quantity] <= " + DecimalSpan_Quantity.MaxValue.ToString().Replace(",", ".");
            if (Cb_Brand.Text != string.Empty) Retour += " AND [ITEM].[Brand] like '" + Strings.DoubleQuote(Cb_Brand.Text) + "%'";
            if (Cb_Model.Text != string.Empty) Retour += " AND [ITEM].[Model] like '" + Strings.DoubleQuote(Cb_Model.Text) + "%'";
            if (Ed_SerialNo.Text != string.Empty) Retour += " AND [ITEM].[SerialNo] like '" + Strings.DoubleQuote(Ed_SerialNo.Text) + "%'";
            if (Cb_Condition.Text != string.Empty) Retour += " AND [ITEM].[Condition] like '" + Strings.DoubleQuote(Cb_Condition.Text) + "%'";
            if (Cb_ItemLevel.Text != string.Empty) Retour += " AND [ITEM].[ItemLevel] like '" + Strings.DoubleQuote(Cb_ItemLevel.Text) + "%'";
            // Matching on a full-path prefix also takes in every node whose path starts with the
            // selected category's path. Location works the same way.
            if (SelectCategoryCtrl.Id != -1) Retour += " AND [TREE_CATEGORY].[NodeFullPath] like '" + Strings.DoubleQuote(SelectCategoryCtrl.FullPath) + "%'";
            if (SelectLocationCtrl.Id != -1) Retour += " AND [TREE_LOCATION].[NodeFullPath] like '" + Strings.DoubleQuote(SelectLocationCtrl.FullPath) + "%'";
            // Both bounds are inclusive. Min 100 and max 250 keep values from 100 to 250, and a
            // minimum above the maximum matches no row.
            if (CheckBox_MarketValues.Checked) Retour += " AND [MarketValue] >= " + DecimalSpan_MarketValues.MinValue.ToString().Replace(",", ".") + " AND [MarketValue] <= " + DecimalSpan_MarketValues.MaxValue.ToString().Replace(",", ".");
            if (Ed_PurchaseNo.Text != string.Empty) Retour += " AND [ITEM].[PurchaseNo] like '" + Strings.DoubleQuote(Ed_PurchaseNo.Text) + "%'";
            // Both date bounds are rebuilt at 00:00:00, so any time part held by the span control
            // is dropped before the comparison expression is built.
            if (CheckBox_PurchaseDate.Checked) Retour += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[PurchaseDate]", ">=", new DateTime(Convert.ToDateTime(DateTimeSpan_PurchaseDate.MinDateValue).Year, Convert.ToDateTime(DateTimeSpan_PurchaseDate.MinDateValue).Month, Convert.ToDateTime(DateTimeSpan_PurchaseDate.MinDateValue).Day, 0, 0, 0, 0));
            if (CheckBox_PurchaseDate.Checked) Retour += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[PurchaseDate]", "<=", new DateTime(Convert.ToDateTime(DateTimeSpan_PurchaseDate.MaxDateValue).Year, Convert.ToDateTime(DateTimeSpan_PurchaseDate.MaxDateValue).Month, Convert.ToDateTime(DateTimeSpan_PurchaseDate.MaxDateValue).Day, 0, 0, 0, 0));
            if (CheckBox_PurchasePrice.Checked) Retour += " AND [ITEM].[PurchasePrice] >= " + DecimalSpan_PurchasePrice.MinValue.ToString().Replace(",", ".") + " AND [ITEM].[PurchasePrice] <= " + DecimalSpan_PurchasePrice.MaxValue.ToString().Replace(",", ".");
            // ITEM to PEOPLE
            if (SelectUserCtrl.Id != -1) Retour += " AND EXISTS (SELECT 1 FROM [ITEMPEOPLELIST] AS IPL WHERE IPL.[Id_Item]=[ITEM].[Id] AND IPL.[PeopleType]=" + Convert.ToInt32(People.Type.User).ToString() + " AND IPL.[Id_People]=" + SelectUserCtrl.Id.ToString() + ")";
            // Same test as for the user, but restricted to links of the owner type.
            if (SelectOwnerCtrl.Id != -1) Retour += " AND EXISTS (SELECT 1 FROM [ITEMPEOPLELIST] AS IPL WHERE IPL.[Id_Item]=[ITEM].[Id] AND IPL.[PeopleType]=" + Convert.ToInt32(People.Type.Owner).ToString() + " AND IPL.[Id_People]=" + SelectOwnerCtrl.Id.ToString() + ")";
            // An Id of -1 means no selection, and the criterion is left out.
            if (SelectSupplierCtrl.Id != -1) Retour += " AND [ITEM].[Id_Supplier]=" + SelectSupplierCtrl.Id.ToString();
            // The status filter compares the stored status Id directly. Like the other Id filters,
            // -1 leaves it out.
            if (StatusCtrl.Id != -1) Retour += " AND [ITEM].[Id_Status]=" + StatusCtrl.Id.ToString();
            return Retour;
        }

        private void Btn_Keyword_Setting_MouseUp(object sender, MouseEventArgs e)
        {
            // Search reloads Item.Data.Keyword.Fields on every run rather than caching it, so the
            // next search reads the field list anew.
            CommonForm.Dialog.KeywordSearchSetting.Show(Item.Data.GetXmlDataBaseFieldsModelString(), "Item", CommonLib.DataList.GetDefaultColumnsXml(Item.Data.Keyword.Fields.Default()));
        }

        private void Btn_Keyword_DeleteAll_Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which arms the search button through
            // CtrlChanged. The list itself is not refreshed here.
            if (MessageBox.Show("Souhaitez-vous supprimer tous les mots clés ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This only empties the box. The keywords stay stored until OK saves them.
                Ed_KeyWordSearch.Text = "";
            }
        }

        private void CharTabsCtrl_CharTabChanged(object sender, CharTabsCtrl.CharTabEventArgs e)
        {
            // Changing the letter tab searches at once, without the blinking button.
            Search();
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // A manual click and a letter-tab change both go through the same Search.
            Search();
        }
        private void Search()
        {
            // The order matters: the current query tab is saved and then reloaded, so queries
            // edited but not yet confirmed still apply to this search.
            ItemListCtrl.SqlExpression = FieldSearchSqlExpression();
            // Loaded fresh on each search, so field-list changes made in the keyword settings
            // dialog are picked up without reopening the form.
            ItemListCtrl.KeyWordFieldsList = Item.Data.Keyword.Fields.Load();
            // The keyword box is multiline and keywords are separated by spaces, so line breaks
            // are turned into spaces.
            ItemListCtrl.SearchKeyWord = Ed_KeyWordSearch.Text.Replace("\r\n", " ");
            // SaveData has to run before Query.Load, or the list would use the queries saved
            // before the user's last edits.
            EnterQueryListCtrl.SaveData();
            ItemListCtrl.QueryList = Item.Data.Query.Load();
            // The current letter tab narrows the list further, on top of the SQL filters, the
            // keywords and the queries.
            ItemListCtrl.AlphaCharFilter = CharTabsCtrl.Char;
            // Refreshing with the current Id keeps the selected row when it still matches the new
            // filters.
            ItemListCtrl.RefreshList(ItemListCtrl.Id);
            // The RefreshGrid handler also calls ControlsState. Calling it here covers a refresh
            // after which that event is not raised.
            ControlsState();

            // Blink button
            Btn_Search.Enabled = false;
            // Disarmed last, so an edit made during the refresh would still count as pending only
            // if it arrives after this point.
            Btn_Search.BlinkImage = false;
        }

        private void Btn_Restore_Click(object sender, EventArgs e)
        {
            // The reset is saved at once, so the defaults remain even if the form is then
            // cancelled. The query list is cleared and saved too, because Search reloads queries
            // from storage.
            if (MessageBox.Show("Souhaitez-vous réinitialiser la recherche ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // LoadSearchField calls Fields.Load itself, so the reset values must be saved
                // first. Otherwise the reload would bring back the old filters.
                Item.Data.Fields.Reset();
                Item.Data.Fields.Save();
                LoadSearchField();
                // Only the on-screen keywords are cleared. Their stored copy changes only when OK
                // saves it.
                Ed_KeyWordSearch.Text = "";
                EnterQueryListCtrl.Clear();
                EnterQueryListCtrl.SaveData();
                // Search runs with the cleared queries already saved, because it calls SaveData
                // and Query.Load again before refreshing.
                Search();
            }
        }

        /// <summary>
        /// The menu shown belongs to ItemListCtrl. The form only positions it at the cursor,
        /// converted to client coordinates.
        /// </summary>
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // The negative offset of the menu height opens the report menu above the cursor.
            CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(ItemListCtrl.ContextMenuReport), this, ItemListCtrl.ContextMenuReport, e, PointToClient(System.Windows.Forms.Cursor.Position).X, PointToClient(System.Windows.Forms.Cursor.Position).Y);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container holds the tooltip and the page tabs. base.Dispose then
            // disposes the child controls of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires each filter control's change event to
        /// CtrlChanged. It also hides Ok, Cancel, Add, Edit, Delete, Export and the letter tabs,
        /// and leaves Btn_Search disabled until a filter changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemQueryList));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Btn_Export = new MiscCtrl.ImageBtn();
            this.Btn_Restore = new MiscCtrl.ImageBtn();
            this.Btn_Keyword_DeleteAll = new MiscCtrl.ImageBtn();
            this.Btn_Keyword_Setting = new MiscCtrl.ImageBtn();
            this.Btn_Search = new MiscCtrl.WebFlatBtn();
            this.webFlatBtn1 = new MiscCtrl.WebFlatBtn();
            this.ItemListCtrl = new PeldeNex.Inventaires.Components.ItemListCtrl();
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.CharTabsCtrl = new MiscCtrl.CharTabsCtrl();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.glassSeparator4 = new GlassCtrl.GlassSeparator();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.Tabs_Search = new SmartTabsControls.TabsPanels();
            this.Tab_Fields = new SmartTabsControls.PageTab(this.components);
            this.CheckBox_PurchaseDate = new MiscCtrl.CheckedGroupBox();
            this.DateTimeSpan_PurchaseDate = new MiscCtrl.DateTimeSpan();
            this.CheckBox_PurchasePrice = new MiscCtrl.CheckedGroupBox();
            this.DecimalSpan_PurchasePrice = new MiscCtrl.DecimalSpan();
            this.CheckBox_MarketValues = new MiscCtrl.CheckedGroupBox();
            this.DecimalSpan_MarketValues = new MiscCtrl.DecimalSpan();
            this.CheckBox_Quantity = new MiscCtrl.CheckedGroupBox();
            this.DecimalSpan_Quantity = new MiscCtrl.DecimalSpan();
            this.StatusCtrl = new PeldeNex.Inventaires.Components.StatusComboBoxCtrl();
            this.SelectSupplierCtrl = new PeldeNex.Inventaires.Components.CompanySelectSingleLineCtrl();
            this.SelectOwnerCtrl = new PeldeNex.Inventaires.Components.PeopleSelectSingleLineCtrl();
            this.Ed_PurchaseNo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Cb_ItemLevel = new MiscCtrl.DataComboBox();
            this.Cb_Condition = new MiscCtrl.DataComboBox();
            this.Ed_SerialNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Cb_Model = new MiscCtrl.DataComboBox();
            this.Cb_Brand = new MiscCtrl.DataComboBox();
            this.SelectUserCtrl = new PeldeNex.Inventaires.Components.PeopleSelectSingleLineCtrl();
            this.Ed_Code = new System.Windows.Forms.TextBox();
            this.SelectLocationCtrl = new MiscCtrl.SelectLocationCtrl();
            this.SelectCategoryCtrl = new MiscCtrl.SelectCategoryCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.Cb_Title = new MiscCtrl.DataComboBox();
            this.Tab_Keyword = new SmartTabsControls.PageTab(this.components);
            this.Ed_KeyWordSearch = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Tab_Query = new SmartTabsControls.PageTab(this.components);
            this.EnterQueryListCtrl = new MiscCtrl.EnterQueryListCtrl();
            this.Lab_Result = new MiscCtrl.LabelPlus();
            this.modPanel1.SuspendLayout();
            this.Tabs_Search.SuspendLayout();
            this.Tab_Fields.SuspendLayout();
            this.CheckBox_PurchaseDate.SuspendLayout();
            this.CheckBox_PurchasePrice.SuspendLayout();
            this.CheckBox_MarketValues.SuspendLayout();
            this.CheckBox_Quantity.SuspendLayout();
            this.Tab_Keyword.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Tab_Query.SuspendLayout();
            this.SuspendLayout();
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
            this.Btn_Print.Location = new System.Drawing.Point(143, 5);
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
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // Btn_Export
            // 
            this.Btn_Export.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Export.BlinkImage = null;
            this.Btn_Export.Checked = false;
            this.Btn_Export.CheckedImage = null;
            this.Btn_Export.CheckedToolTip = "";
            this.Btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Export.DisableImageAlpha = -100;
            this.Btn_Export.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Export.EnabledLeaveTimer = false;
            this.Btn_Export.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Export.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Export.Image")));
            this.Btn_Export.ImageAlpha = -20;
            this.Btn_Export.ImageBlink = false;
            this.Btn_Export.ImageBlinkInterval = 700;
            this.Btn_Export.ImageGrey = false;
            this.Btn_Export.ImageGreyAlpha = -80;
            this.Btn_Export.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Export.ImageShadowAlpha = -150;
            this.Btn_Export.ImageShadowWidth = 1;
            this.Btn_Export.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Export.Location = new System.Drawing.Point(35, 5);
            this.Btn_Export.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Export.Name = "Btn_Export";
            this.Btn_Export.OverImage = null;
            this.Btn_Export.OverImageAlpha = 0;
            this.Btn_Export.OverImageGrey = false;
            this.Btn_Export.OverImageGreyAlpha = -80;
            this.Btn_Export.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Export.OverImageShadowAlpha = -150;
            this.Btn_Export.OverImageShadowWidth = 1;
            this.Btn_Export.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Export.PressImage = null;
            this.Btn_Export.PressImageAlpha = 0;
            this.Btn_Export.PressImageGrey = false;
            this.Btn_Export.PressImageGreyAlpha = -80;
            this.Btn_Export.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Export.PressImageShadowAlpha = -150;
            this.Btn_Export.PressImageShadowWidth = 0;
            this.Btn_Export.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Export.SecondImage = null;
            this.Btn_Export.SecondImageBlink = false;
            this.Btn_Export.SecondImageBlinkInterval = 700;
            this.Btn_Export.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Export.SecondImageVisible = true;
            this.Btn_Export.Size = new System.Drawing.Size(25, 20);
            this.Btn_Export.StretchImage = false;
            this.Btn_Export.TabIndex = 213;
            this.Btn_Export.TabStop = false;
            this.Btn_Export.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Export.TextBlink = false;
            this.Btn_Export.TextBlinkInterval = 700;
            this.Btn_Export.TextColor = System.Drawing.Color.Black;
            this.Btn_Export.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Export.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Export.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Export.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Export.TextShadowDepth = 1;
            this.Btn_Export.TextShape = true;
            this.Btn_Export.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Export.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Export.TextShapeShadowDepth = 1;
            this.Btn_Export.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Export, "Exporter");
            this.Btn_Export.UnCheckedToolTip = "";
            this.Btn_Export.Visible = false;
            // 
            // Btn_Restore
            // 
            this.Btn_Restore.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Restore.BlinkImage = null;
            this.Btn_Restore.Checked = false;
            this.Btn_Restore.CheckedImage = null;
            this.Btn_Restore.CheckedToolTip = "";
            this.Btn_Restore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Restore.DisableImageAlpha = -100;
            this.Btn_Restore.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Restore.EnabledLeaveTimer = false;
            this.Btn_Restore.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Restore.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Restore.Image")));
            this.Btn_Restore.ImageAlpha = -20;
            this.Btn_Restore.ImageBlink = false;
            this.Btn_Restore.ImageBlinkInterval = 700;
            this.Btn_Restore.ImageGrey = false;
            this.Btn_Restore.ImageGreyAlpha = -80;
            this.Btn_Restore.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Restore.ImageShadowAlpha = -150;
            this.Btn_Restore.ImageShadowWidth = 1;
            this.Btn_Restore.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Restore.Location = new System.Drawing.Point(10, 5);
            this.Btn_Restore.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Restore.Name = "Btn_Restore";
            this.Btn_Restore.OverImage = null;
            this.Btn_Restore.OverImageAlpha = 0;
            this.Btn_Restore.OverImageGrey = false;
            this.Btn_Restore.OverImageGreyAlpha = -80;
            this.Btn_Restore.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Restore.OverImageShadowAlpha = -150;
            this.Btn_Restore.OverImageShadowWidth = 1;
            this.Btn_Restore.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Restore.PressImage = null;
            this.Btn_Restore.PressImageAlpha = 0;
            this.Btn_Restore.PressImageGrey = false;
            this.Btn_Restore.PressImageGreyAlpha = -80;
            this.Btn_Restore.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Restore.PressImageShadowAlpha = -150;
            this.Btn_Restore.PressImageShadowWidth = 0;
            this.Btn_Restore.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Restore.SecondImage = null;
            this.Btn_Restore.SecondImageBlink = false;
            this.Btn_Restore.SecondImageBlinkInterval = 700;
            this.Btn_Restore.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Restore.SecondImageVisible = true;
            this.Btn_Restore.Size = new System.Drawing.Size(25, 20);
            this.Btn_Restore.StretchImage = false;
            this.Btn_Restore.TabIndex = 214;
            this.Btn_Restore.TabStop = false;
            this.Btn_Restore.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Restore.TextBlink = false;
            this.Btn_Restore.TextBlinkInterval = 700;
            this.Btn_Restore.TextColor = System.Drawing.Color.Black;
            this.Btn_Restore.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Restore.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Restore.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Restore.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Restore.TextShadowDepth = 1;
            this.Btn_Restore.TextShape = true;
            this.Btn_Restore.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Restore.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Restore.TextShapeShadowDepth = 1;
            this.Btn_Restore.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Restore, "Valeurs par défaut");
            this.Btn_Restore.UnCheckedToolTip = "";
            this.Btn_Restore.Click += new System.EventHandler(this.Btn_Restore_Click);
            // 
            // Btn_Keyword_DeleteAll
            // 
            this.Btn_Keyword_DeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Keyword_DeleteAll.BlinkImage = null;
            this.Btn_Keyword_DeleteAll.Checked = false;
            this.Btn_Keyword_DeleteAll.CheckedImage = null;
            this.Btn_Keyword_DeleteAll.CheckedToolTip = "";
            this.Btn_Keyword_DeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Keyword_DeleteAll.DisableImageAlpha = -100;
            this.Btn_Keyword_DeleteAll.EnabledLeaveTimer = false;
            this.Btn_Keyword_DeleteAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Keyword_DeleteAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Keyword_DeleteAll.Image")));
            this.Btn_Keyword_DeleteAll.ImageAlpha = -20;
            this.Btn_Keyword_DeleteAll.ImageBlink = false;
            this.Btn_Keyword_DeleteAll.ImageBlinkInterval = 700;
            this.Btn_Keyword_DeleteAll.ImageGrey = false;
            this.Btn_Keyword_DeleteAll.ImageGreyAlpha = -80;
            this.Btn_Keyword_DeleteAll.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Keyword_DeleteAll.ImageShadowAlpha = -150;
            this.Btn_Keyword_DeleteAll.ImageShadowWidth = 1;
            this.Btn_Keyword_DeleteAll.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Keyword_DeleteAll.Location = new System.Drawing.Point(5, 25);
            this.Btn_Keyword_DeleteAll.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Keyword_DeleteAll.Name = "Btn_Keyword_DeleteAll";
            this.Btn_Keyword_DeleteAll.OverImage = null;
            this.Btn_Keyword_DeleteAll.OverImageAlpha = 0;
            this.Btn_Keyword_DeleteAll.OverImageGrey = false;
            this.Btn_Keyword_DeleteAll.OverImageGreyAlpha = -80;
            this.Btn_Keyword_DeleteAll.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Keyword_DeleteAll.OverImageShadowAlpha = -150;
            this.Btn_Keyword_DeleteAll.OverImageShadowWidth = 1;
            this.Btn_Keyword_DeleteAll.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Keyword_DeleteAll.PressImage = null;
            this.Btn_Keyword_DeleteAll.PressImageAlpha = 0;
            this.Btn_Keyword_DeleteAll.PressImageGrey = false;
            this.Btn_Keyword_DeleteAll.PressImageGreyAlpha = -80;
            this.Btn_Keyword_DeleteAll.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Keyword_DeleteAll.PressImageShadowAlpha = -150;
            this.Btn_Keyword_DeleteAll.PressImageShadowWidth = 0;
            this.Btn_Keyword_DeleteAll.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Keyword_DeleteAll.SecondImage = null;
            this.Btn_Keyword_DeleteAll.SecondImageBlink = false;
            this.Btn_Keyword_DeleteAll.SecondImageBlinkInterval = 700;
            this.Btn_Keyword_DeleteAll.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Keyword_DeleteAll.SecondImageVisible = true;
            this.Btn_Keyword_DeleteAll.Size = new System.Drawing.Size(20, 20);
            this.Btn_Keyword_DeleteAll.StretchImage = false;
            this.Btn_Keyword_DeleteAll.TabIndex = 252;
            this.Btn_Keyword_DeleteAll.TabStop = false;
            this.Btn_Keyword_DeleteAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Keyword_DeleteAll.TextBlink = false;
            this.Btn_Keyword_DeleteAll.TextBlinkInterval = 700;
            this.Btn_Keyword_DeleteAll.TextColor = System.Drawing.Color.Black;
            this.Btn_Keyword_DeleteAll.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Keyword_DeleteAll.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Keyword_DeleteAll.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Keyword_DeleteAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Keyword_DeleteAll.TextShadowDepth = 1;
            this.Btn_Keyword_DeleteAll.TextShape = true;
            this.Btn_Keyword_DeleteAll.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Keyword_DeleteAll.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Keyword_DeleteAll.TextShapeShadowDepth = 1;
            this.Btn_Keyword_DeleteAll.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Keyword_DeleteAll, "Supprimer la sélection");
            this.Btn_Keyword_DeleteAll.UnCheckedToolTip = "";
            this.Btn_Keyword_DeleteAll.Click += new System.EventHandler(this.Btn_Keyword_DeleteAll_Click);
            // 
            // Btn_Keyword_Setting
            // 
            this.Btn_Keyword_Setting.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Keyword_Setting.BlinkImage = null;
            this.Btn_Keyword_Setting.Checked = false;
            this.Btn_Keyword_Setting.CheckedImage = null;
            this.Btn_Keyword_Setting.CheckedToolTip = "";
            this.Btn_Keyword_Setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Keyword_Setting.DisableImageAlpha = -100;
            this.Btn_Keyword_Setting.EnabledLeaveTimer = false;
            this.Btn_Keyword_Setting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Keyword_Setting.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Keyword_Setting.Image")));
            this.Btn_Keyword_Setting.ImageAlpha = -20;
            this.Btn_Keyword_Setting.ImageBlink = false;
            this.Btn_Keyword_Setting.ImageBlinkInterval = 700;
            this.Btn_Keyword_Setting.ImageGrey = false;
            this.Btn_Keyword_Setting.ImageGreyAlpha = -80;
            this.Btn_Keyword_Setting.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Keyword_Setting.ImageShadowAlpha = -150;
            this.Btn_Keyword_Setting.ImageShadowWidth = 1;
            this.Btn_Keyword_Setting.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Keyword_Setting.Location = new System.Drawing.Point(5, 0);
            this.Btn_Keyword_Setting.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Keyword_Setting.Name = "Btn_Keyword_Setting";
            this.Btn_Keyword_Setting.OverImage = null;
            this.Btn_Keyword_Setting.OverImageAlpha = 0;
            this.Btn_Keyword_Setting.OverImageGrey = false;
            this.Btn_Keyword_Setting.OverImageGreyAlpha = -80;
            this.Btn_Keyword_Setting.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Keyword_Setting.OverImageShadowAlpha = -150;
            this.Btn_Keyword_Setting.OverImageShadowWidth = 1;
            this.Btn_Keyword_Setting.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Keyword_Setting.PressImage = null;
            this.Btn_Keyword_Setting.PressImageAlpha = 0;
            this.Btn_Keyword_Setting.PressImageGrey = false;
            this.Btn_Keyword_Setting.PressImageGreyAlpha = -80;
            this.Btn_Keyword_Setting.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Keyword_Setting.PressImageShadowAlpha = -150;
            this.Btn_Keyword_Setting.PressImageShadowWidth = 0;
            this.Btn_Keyword_Setting.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Keyword_Setting.SecondImage = null;
            this.Btn_Keyword_Setting.SecondImageBlink = false;
            this.Btn_Keyword_Setting.SecondImageBlinkInterval = 700;
            this.Btn_Keyword_Setting.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Keyword_Setting.SecondImageVisible = true;
            this.Btn_Keyword_Setting.Size = new System.Drawing.Size(20, 20);
            this.Btn_Keyword_Setting.StretchImage = false;
            this.Btn_Keyword_Setting.TabIndex = 251;
            this.Btn_Keyword_Setting.TabStop = false;
            this.Btn_Keyword_Setting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Keyword_Setting.TextBlink = false;
            this.Btn_Keyword_Setting.TextBlinkInterval = 700;
            this.Btn_Keyword_Setting.TextColor = System.Drawing.Color.Black;
            this.Btn_Keyword_Setting.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Keyword_Setting.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Keyword_Setting.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Keyword_Setting.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Keyword_Setting.TextShadowDepth = 1;
            this.Btn_Keyword_Setting.TextShape = true;
            this.Btn_Keyword_Setting.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Keyword_Setting.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Keyword_Setting.TextShapeShadowDepth = 1;
            this.Btn_Keyword_Setting.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Keyword_Setting, "Ajouter une ligne");
            this.Btn_Keyword_Setting.UnCheckedToolTip = "";
            this.Btn_Keyword_Setting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Btn_Keyword_Setting_MouseUp);
            // 
            // Btn_Search
            // 
            this.Btn_Search.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
            this.Btn_Search.BlinkHideImage = true;
            this.Btn_Search.BlinkImage = false;
            this.Btn_Search.BlinkInterval = 700;
            this.Btn_Search.BlinkText = false;
            this.Btn_Search.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Search.Borders.BottomVisible = false;
            this.Btn_Search.Borders.BottomWidth = 1;
            this.Btn_Search.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Search.Borders.LeftVisible = false;
            this.Btn_Search.Borders.LeftWidth = 1;
            this.Btn_Search.Borders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Search.Borders.RightVisible = false;
            this.Btn_Search.Borders.RightWidth = 1;
            this.Btn_Search.Borders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Search.Borders.TopVisible = false;
            this.Btn_Search.Borders.TopWidth = 1;
            this.Btn_Search.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(153)))), ((int)(((byte)(189)))));
            this.Btn_Search.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Search.ClickBorders.BottomVisible = false;
            this.Btn_Search.ClickBorders.BottomWidth = 1;
            this.Btn_Search.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Search.ClickBorders.LeftVisible = false;
            this.Btn_Search.ClickBorders.LeftWidth = 1;
            this.Btn_Search.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Search.ClickBorders.RightVisible = false;
            this.Btn_Search.ClickBorders.RightWidth = 1;
            this.Btn_Search.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Search.ClickBorders.TopVisible = false;
            this.Btn_Search.ClickBorders.TopWidth = 1;
            this.Btn_Search.ClickImage = null;
            this.Btn_Search.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Search.ClickImageOpacity = 100;
            this.Btn_Search.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Search.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_Search.ClickTextFont = null;
            this.Btn_Search.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Search.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Search.DisabledBackColor = System.Drawing.Color.Silver;
            this.Btn_Search.DisabledImageGrayScale = -100;
            this.Btn_Search.DisabledTextOpacity = 100;
            this.Btn_Search.Enabled = false;
            this.Btn_Search.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.Btn_Search.ForeColor = System.Drawing.Color.White;
            this.Btn_Search.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Search.Image")));
            this.Btn_Search.Image2TextSpacing = 0;
            this.Btn_Search.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Search.ImageOpacity = 100;
            this.Btn_Search.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Search.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_Search.Location = new System.Drawing.Point(935, 0);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(163)))), ((int)(((byte)(199)))));
            this.Btn_Search.OverBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Search.OverBorders.BottomVisible = false;
            this.Btn_Search.OverBorders.BottomWidth = 1;
            this.Btn_Search.OverBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Search.OverBorders.LeftVisible = false;
            this.Btn_Search.OverBorders.LeftWidth = 1;
            this.Btn_Search.OverBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Search.OverBorders.RightVisible = false;
            this.Btn_Search.OverBorders.RightWidth = 1;
            this.Btn_Search.OverBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Search.OverBorders.TopVisible = false;
            this.Btn_Search.OverBorders.TopWidth = 1;
            this.Btn_Search.OverImage = null;
            this.Btn_Search.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Search.OverImageOpacity = 100;
            this.Btn_Search.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Search.OverTextColor = System.Drawing.Color.Black;
            this.Btn_Search.OverTextFont = null;
            this.Btn_Search.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Search.Size = new System.Drawing.Size(59, 30);
            this.Btn_Search.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Search.TabIndex = 249;
            this.Btn_Search.TabStop = false;
            this.Btn_Search.Text2 = "";
            this.Btn_Search.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Search.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_Search.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_Search.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_Search.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Search.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Search.Text2ShadowDepth = 0;
            this.Btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Search.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Search.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Search.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Search.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Search, "Cliquez pour\r\nchercher");
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // webFlatBtn1
            // 
            this.webFlatBtn1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.webFlatBtn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
            this.webFlatBtn1.BlinkHideImage = true;
            this.webFlatBtn1.BlinkImage = false;
            this.webFlatBtn1.BlinkInterval = 700;
            this.webFlatBtn1.BlinkText = false;
            this.webFlatBtn1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.Borders.BottomVisible = false;
            this.webFlatBtn1.Borders.BottomWidth = 1;
            this.webFlatBtn1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.Borders.LeftVisible = false;
            this.webFlatBtn1.Borders.LeftWidth = 1;
            this.webFlatBtn1.Borders.RightColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.Borders.RightVisible = false;
            this.webFlatBtn1.Borders.RightWidth = 1;
            this.webFlatBtn1.Borders.TopColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.Borders.TopVisible = false;
            this.webFlatBtn1.Borders.TopWidth = 1;
            this.webFlatBtn1.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(153)))), ((int)(((byte)(189)))));
            this.webFlatBtn1.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.ClickBorders.BottomVisible = false;
            this.webFlatBtn1.ClickBorders.BottomWidth = 1;
            this.webFlatBtn1.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.ClickBorders.LeftVisible = false;
            this.webFlatBtn1.ClickBorders.LeftWidth = 1;
            this.webFlatBtn1.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.ClickBorders.RightVisible = false;
            this.webFlatBtn1.ClickBorders.RightWidth = 1;
            this.webFlatBtn1.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.ClickBorders.TopVisible = false;
            this.webFlatBtn1.ClickBorders.TopWidth = 1;
            this.webFlatBtn1.ClickImage = null;
            this.webFlatBtn1.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.webFlatBtn1.ClickImageOpacity = 100;
            this.webFlatBtn1.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.webFlatBtn1.ClickTextColor = System.Drawing.Color.Black;
            this.webFlatBtn1.ClickTextFont = null;
            this.webFlatBtn1.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.webFlatBtn1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.webFlatBtn1.DisabledBackColor = System.Drawing.Color.Silver;
            this.webFlatBtn1.DisabledImageGrayScale = -100;
            this.webFlatBtn1.DisabledTextOpacity = 100;
            this.webFlatBtn1.Enabled = false;
            this.webFlatBtn1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.webFlatBtn1.ForeColor = System.Drawing.Color.White;
            this.webFlatBtn1.Image = ((System.Drawing.Bitmap)(resources.GetObject("webFlatBtn1.Image")));
            this.webFlatBtn1.Image2TextSpacing = 0;
            this.webFlatBtn1.ImageLocation = new System.Drawing.Point(0, 0);
            this.webFlatBtn1.ImageOpacity = 100;
            this.webFlatBtn1.ImageSize = new System.Drawing.Size(-1, -1);
            this.webFlatBtn1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.webFlatBtn1.Location = new System.Drawing.Point(468, 335);
            this.webFlatBtn1.Name = "webFlatBtn1";
            this.webFlatBtn1.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(163)))), ((int)(((byte)(199)))));
            this.webFlatBtn1.OverBorders.BottomColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.OverBorders.BottomVisible = false;
            this.webFlatBtn1.OverBorders.BottomWidth = 1;
            this.webFlatBtn1.OverBorders.LeftColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.OverBorders.LeftVisible = false;
            this.webFlatBtn1.OverBorders.LeftWidth = 1;
            this.webFlatBtn1.OverBorders.RightColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.OverBorders.RightVisible = false;
            this.webFlatBtn1.OverBorders.RightWidth = 1;
            this.webFlatBtn1.OverBorders.TopColor = System.Drawing.Color.Gray;
            this.webFlatBtn1.OverBorders.TopVisible = false;
            this.webFlatBtn1.OverBorders.TopWidth = 1;
            this.webFlatBtn1.OverImage = null;
            this.webFlatBtn1.OverImageLocation = new System.Drawing.Point(0, 0);
            this.webFlatBtn1.OverImageOpacity = 100;
            this.webFlatBtn1.OverImageSize = new System.Drawing.Size(-1, -1);
            this.webFlatBtn1.OverTextColor = System.Drawing.Color.Black;
            this.webFlatBtn1.OverTextFont = null;
            this.webFlatBtn1.OverTextLocation = new System.Drawing.Point(0, 0);
            this.webFlatBtn1.Size = new System.Drawing.Size(290, 30);
            this.webFlatBtn1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.webFlatBtn1.TabIndex = 250;
            this.webFlatBtn1.TabStop = false;
            this.webFlatBtn1.Text = "ffffffffffffffffffff";
            this.webFlatBtn1.Text2 = "";
            this.webFlatBtn1.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.webFlatBtn1.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.webFlatBtn1.Text2Color = System.Drawing.Color.SteelBlue;
            this.webFlatBtn1.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.webFlatBtn1.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.webFlatBtn1.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.webFlatBtn1.Text2ShadowDepth = 0;
            this.webFlatBtn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.webFlatBtn1.TextLocation = new System.Drawing.Point(0, 0);
            this.webFlatBtn1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.webFlatBtn1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.webFlatBtn1.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.webFlatBtn1, "Cliquez pour\r\nchercher");
            this.webFlatBtn1.Visible = false;
            // 
            // ItemListCtrl
            // 
            this.ItemListCtrl.AdjustedColumnSize = "";
            this.ItemListCtrl.AlphaCharFilter = "";
            this.ItemListCtrl.AlphaTabsVisible = true;
            this.ItemListCtrl.ButtonBarTitle = "LISTE DES BIENS";
            this.ItemListCtrl.ButtonBarVisible = false;
            this.ItemListCtrl.CompanyId = -1;
            this.ItemListCtrl.ContractId = -1;
            this.ItemListCtrl.ControlAdd = null;
            this.ItemListCtrl.ControlAddState.Enabled = true;
            this.ItemListCtrl.ControlAddState.Visible = false;
            this.ItemListCtrl.ControlDelete = null;
            this.ItemListCtrl.ControlDeleteState.Enabled = true;
            this.ItemListCtrl.ControlDeleteState.Visible = true;
            this.ItemListCtrl.ControlEdit = null;
            this.ItemListCtrl.ControlEditState.Enabled = true;
            this.ItemListCtrl.ControlEditState.Visible = true;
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
            this.ItemListCtrl.Location = new System.Drawing.Point(0, 232);
            this.ItemListCtrl.Name = "ItemListCtrl";
            this.ItemListCtrl.OwnerId = -1;
            this.ItemListCtrl.PeopleType = PeldeNex.Inventaires.People.Type.None;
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
            this.ItemListCtrl.Size = new System.Drawing.Size(994, 439);
            this.ItemListCtrl.SortFieldsList = null;
            this.ItemListCtrl.SqlExpression = null;
            this.ItemListCtrl.TabIndex = 242;
            this.ItemListCtrl.UserId = -1;
            this.ItemListCtrl.VisibleColumns = new string[0];
            this.ItemListCtrl.XmlDataBaseFieldsModel = null;
            this.ItemListCtrl.SelectionChanged += new PeldeNex.Inventaires.Components.ItemListCtrl.SelectionChangedEventHandler(this.ItemListCtrl_SelectionChanged);
            this.ItemListCtrl.RefreshGrid += new PeldeNex.Inventaires.Components.ItemListCtrl.RefreshGridEventHandler(this.ItemListCtrl_RefreshGrid);
            this.ItemListCtrl.DoubleClick += new System.EventHandler(this.ItemListCtrl_DoubleClick);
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
            this.modPanel1.Controls.Add(this.CharTabsCtrl);
            this.modPanel1.Controls.Add(this.Btn_Ok);
            this.modPanel1.Controls.Add(this.emptyCtrl1);
            this.modPanel1.Controls.Add(this.Btn_Cancel);
            this.modPanel1.Controls.Add(this.Btn_Close);
            this.modPanel1.Controls.Add(this.Btn_Print);
            this.modPanel1.Controls.Add(this.glassSeparator4);
            this.modPanel1.Controls.Add(this.Btn_Delete);
            this.modPanel1.Controls.Add(this.Btn_Edit);
            this.modPanel1.Controls.Add(this.Btn_Add);
            this.modPanel1.Controls.Add(this.Btn_Export);
            this.modPanel1.Controls.Add(this.Btn_Restore);
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel1.GradientBackground.Enabled = false;
            this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel1.Location = new System.Drawing.Point(0, 671);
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
            this.modPanel1.Size = new System.Drawing.Size(994, 30);
            this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel1.TabIndex = 244;
            this.modPanel1.TopColor = System.Drawing.Color.White;
            // 
            // CharTabsCtrl
            // 
            this.CharTabsCtrl.CanCollapse = false;
            this.CharTabsCtrl.CharTabIndex = 0;
            this.CharTabsCtrl.CharTabTopMargin = 5;
            this.CharTabsCtrl.CollapseBackColor = System.Drawing.Color.Gray;
            this.CharTabsCtrl.CollapseSpeed = 5;
            this.CharTabsCtrl.CollapseWidth = 20;
            this.CharTabsCtrl.ExpandBackColor = System.Drawing.Color.White;
            this.CharTabsCtrl.ExpandSpeed = 15;
            this.CharTabsCtrl.ExpandWidth = 290;
            this.CharTabsCtrl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CharTabsCtrl.Location = new System.Drawing.Point(315, 5);
            this.CharTabsCtrl.Name = "CharTabsCtrl";
            this.CharTabsCtrl.OverTabColorLineWidth = 1;
            this.CharTabsCtrl.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.CharTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.CharTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 7F);
            this.CharTabsCtrl.SelectedTabColorLineWidth = 2;
            this.CharTabsCtrl.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.CharTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
            this.CharTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CharTabsCtrl.Size = new System.Drawing.Size(290, 20);
            this.CharTabsCtrl.TabIndex = 193;
            this.CharTabsCtrl.TabStop = false;
            this.CharTabsCtrl.TabTextColor = System.Drawing.Color.Black;
            this.CharTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 7F);
            this.CharTabsCtrl.Visible = false;
            this.CharTabsCtrl.CharTabChanged += new MiscCtrl.CharTabsCtrl.CharTabEventHandler(this.CharTabsCtrl_CharTabChanged);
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
            this.Btn_Ok.Location = new System.Drawing.Point(716, 5);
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
            this.emptyCtrl1.Location = new System.Drawing.Point(802, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(812, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(898, 5);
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
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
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
            this.glassSeparator4.Location = new System.Drawing.Point(135, 5);
            this.glassSeparator4.Name = "glassSeparator4";
            this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator4.RightMargin = 1;
            this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator4.TabIndex = 211;
            this.glassSeparator4.TabStop = false;
            this.glassSeparator4.TopMargin = 1;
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
            this.Btn_Delete.Location = new System.Drawing.Point(110, 5);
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
            this.Btn_Delete.TabIndex = 201;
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
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Visible = false;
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
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.EnabledLeaveTimer = false;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.ImageAlpha = -20;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.ImageGrey = false;
            this.Btn_Edit.ImageGreyAlpha = -80;
            this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Edit.ImageShadowAlpha = -150;
            this.Btn_Edit.ImageShadowWidth = 1;
            this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.Location = new System.Drawing.Point(85, 5);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.OverImage = null;
            this.Btn_Edit.OverImageAlpha = 0;
            this.Btn_Edit.OverImageGrey = false;
            this.Btn_Edit.OverImageGreyAlpha = -80;
            this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Edit.OverImageShadowAlpha = -150;
            this.Btn_Edit.OverImageShadowWidth = 1;
            this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.PressImage = null;
            this.Btn_Edit.PressImageAlpha = 0;
            this.Btn_Edit.PressImageGrey = false;
            this.Btn_Edit.PressImageGreyAlpha = -80;
            this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Edit.PressImageShadowAlpha = -150;
            this.Btn_Edit.PressImageShadowWidth = 0;
            this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.SecondImage = null;
            this.Btn_Edit.SecondImageBlink = false;
            this.Btn_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Edit.SecondImageVisible = true;
            this.Btn_Edit.Size = new System.Drawing.Size(25, 20);
            this.Btn_Edit.StretchImage = false;
            this.Btn_Edit.TabIndex = 202;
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
            this.Btn_Edit.UnCheckedToolTip = "";
            this.Btn_Edit.Visible = false;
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
            this.Btn_Add.Location = new System.Drawing.Point(60, 5);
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
            this.Btn_Add.UnCheckedToolTip = "";
            this.Btn_Add.Visible = false;
            // 
            // Tabs_Search
            // 
            this.Tabs_Search.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.Tabs_Search.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.Tabs_Search.AutoTabsColor = true;
            this.Tabs_Search.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tabs_Search.BlinkInterval = 700;
            this.Tabs_Search.BlinkText = false;
            this.Tabs_Search.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Search.Border.BottomVisible = false;
            this.Tabs_Search.Border.BottomWidth = 1;
            this.Tabs_Search.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Search.Border.LeftVisible = false;
            this.Tabs_Search.Border.LeftWidth = 1;
            this.Tabs_Search.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Search.Border.RightVisible = false;
            this.Tabs_Search.Border.RightWidth = 1;
            this.Tabs_Search.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Search.Border.TopVisible = false;
            this.Tabs_Search.Border.TopWidth = 1;
            this.Tabs_Search.Controls.Add(this.Tab_Fields);
            this.Tabs_Search.Controls.Add(this.Tab_Keyword);
            this.Tabs_Search.Controls.Add(this.Tab_Query);
            this.Tabs_Search.Controls.Add(this.Btn_Search);
            this.Tabs_Search.Controls.Add(this.Lab_Result);
            this.Tabs_Search.Cursor = System.Windows.Forms.Cursors.Default;
            this.Tabs_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tabs_Search.EmptySpaceWidth = 0;
            this.Tabs_Search.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Tabs_Search.ForceFirstTab = true;
            this.Tabs_Search.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Tabs_Search.Location = new System.Drawing.Point(0, 0);
            this.Tabs_Search.Name = "Tabs_Search";
            this.Tabs_Search.PageIndex = 0;
            this.Tabs_Search.PagesTabs.Add(this.Tab_Fields);
            this.Tabs_Search.PagesTabs.Add(this.Tab_Keyword);
            this.Tabs_Search.PagesTabs.Add(this.Tab_Query);
            this.Tabs_Search.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.Tabs_Search.Shadow.BottomIntensity = 0;
            this.Tabs_Search.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.Tabs_Search.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.Tabs_Search.Shadow.BottomVisible = true;
            this.Tabs_Search.Shadow.LeftBottomImage = null;
            this.Tabs_Search.Shadow.LeftImage = null;
            this.Tabs_Search.Shadow.LeftIntensity = 0;
            this.Tabs_Search.Shadow.LeftTopImage = null;
            this.Tabs_Search.Shadow.LeftVisible = false;
            this.Tabs_Search.Shadow.RightBottomImage = null;
            this.Tabs_Search.Shadow.RightImage = null;
            this.Tabs_Search.Shadow.RightIntensity = 0;
            this.Tabs_Search.Shadow.RightTopImage = null;
            this.Tabs_Search.Shadow.RightVisible = false;
            this.Tabs_Search.Shadow.TopImage = null;
            this.Tabs_Search.Shadow.TopIntensity = 0;
            this.Tabs_Search.Shadow.TopLeftImage = null;
            this.Tabs_Search.Shadow.TopRightImage = null;
            this.Tabs_Search.Shadow.TopVisible = false;
            this.Tabs_Search.ShadowBackColor = System.Drawing.Color.WhiteSmoke;
            this.Tabs_Search.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Tabs_Search.ShadowDepth = 1;
            this.Tabs_Search.ShowTabs = true;
            this.Tabs_Search.Size = new System.Drawing.Size(994, 232);
            this.Tabs_Search.TabColorInc = 10;
            this.Tabs_Search.TabIndex = 241;
            this.Tabs_Search.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.Tabs_Search.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.Tabs_Search.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Tabs_Search.TabsShadowWidth = 2;
            this.Tabs_Search.TabStop = false;
            this.Tabs_Search.TabsWidth = 40;
            this.Tabs_Search.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tabs_Search.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.Tabs_Search.TextColor = System.Drawing.Color.Gray;
            this.Tabs_Search.TextFont = new System.Drawing.Font("Arial", 6F);
            this.Tabs_Search.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Tabs_Search.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Tabs_Search.TextShadowDepth = 0;
            this.Tabs_Search.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Tabs_Search.TextVisible = false;
            this.Tabs_Search.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.Tabs_Search.WebFlatAppearance.AutoTabsWidth = false;
            this.Tabs_Search.WebFlatAppearance.GripCount = 5;
            this.Tabs_Search.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.Tabs_Search.WebFlatAppearance.GripSpace = 4;
            this.Tabs_Search.WebFlatAppearance.GripVisible = true;
            this.Tabs_Search.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.Tabs_Search.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.Tabs_Search.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.Tabs_Search.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Tabs_Search.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.Tabs_Search.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Tabs_Search.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.Tabs_Search.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.Tabs_Search.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.Tabs_Search.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Tabs_Search.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.Tabs_Search.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Tabs_Search.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.Tabs_Search.WebFlatAppearance.TabsSize = new System.Drawing.Size(150, 30);
            this.Tabs_Search.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tabs_Search.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Tabs_Search.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tabs_Search.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // Tab_Fields
            // 
            this.Tab_Fields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tab_Fields.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Tab_Fields.Controls.Add(this.CheckBox_PurchaseDate);
            this.Tab_Fields.Controls.Add(this.CheckBox_PurchasePrice);
            this.Tab_Fields.Controls.Add(this.CheckBox_MarketValues);
            this.Tab_Fields.Controls.Add(this.CheckBox_Quantity);
            this.Tab_Fields.Controls.Add(this.StatusCtrl);
            this.Tab_Fields.Controls.Add(this.SelectSupplierCtrl);
            this.Tab_Fields.Controls.Add(this.SelectOwnerCtrl);
            this.Tab_Fields.Controls.Add(this.Ed_PurchaseNo);
            this.Tab_Fields.Controls.Add(this.label11);
            this.Tab_Fields.Controls.Add(this.Cb_ItemLevel);
            this.Tab_Fields.Controls.Add(this.Cb_Condition);
            this.Tab_Fields.Controls.Add(this.Ed_SerialNo);
            this.Tab_Fields.Controls.Add(this.label9);
            this.Tab_Fields.Controls.Add(this.Cb_Model);
            this.Tab_Fields.Controls.Add(this.Cb_Brand);
            this.Tab_Fields.Controls.Add(this.SelectUserCtrl);
            this.Tab_Fields.Controls.Add(this.Ed_Code);
            this.Tab_Fields.Controls.Add(this.SelectLocationCtrl);
            this.Tab_Fields.Controls.Add(this.SelectCategoryCtrl);
            this.Tab_Fields.Controls.Add(this.label3);
            this.Tab_Fields.Controls.Add(this.Cb_Title);
            this.Tab_Fields.Location = new System.Drawing.Point(0, 40);
            this.Tab_Fields.Name = "Tab_Fields";
            this.Tab_Fields.Size = new System.Drawing.Size(994, 192);
            this.Tab_Fields.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Tab_Fields.TabIndex = 0;
            this.Tab_Fields.TabText = "Filtres";
            this.Tab_Fields.TabText2 = "";
            this.Tab_Fields.TabText2Color = System.Drawing.Color.Black;
            this.Tab_Fields.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Tab_Fields.TabTextColor = System.Drawing.Color.Black;
            this.Tab_Fields.TabTextFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Tab_Fields.TabVisible = true;
            // 
            // CheckBox_PurchaseDate
            // 
            this.CheckBox_PurchaseDate.CheckBoxAutoSize = true;
            this.CheckBox_PurchaseDate.CheckBoxAutoWidth = false;
            this.CheckBox_PurchaseDate.CheckBoxSize = new System.Drawing.Size(118, 18);
            this.CheckBox_PurchaseDate.Checked = false;
            this.CheckBox_PurchaseDate.CheckVisible = true;
            this.CheckBox_PurchaseDate.Controls.Add(this.DateTimeSpan_PurchaseDate);
            this.CheckBox_PurchaseDate.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_PurchaseDate.Location = new System.Drawing.Point(215, 125);
            this.CheckBox_PurchaseDate.Name = "CheckBox_PurchaseDate";
            this.CheckBox_PurchaseDate.ReadOnly = false;
            this.CheckBox_PurchaseDate.Size = new System.Drawing.Size(285, 55);
            this.CheckBox_PurchaseDate.TabIndex = 15;
            this.CheckBox_PurchaseDate.Title = "Date de facturation";
            this.CheckBox_PurchaseDate.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.CheckBox_PurchaseDate.TitleVisible = true;
            this.CheckBox_PurchaseDate.CheckedChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // DateTimeSpan_PurchaseDate
            // 
            this.DateTimeSpan_PurchaseDate.CustomFormat = "d MMM yyyy";
            this.DateTimeSpan_PurchaseDate.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTimeSpan_PurchaseDate.EventsEnabled = true;
            this.DateTimeSpan_PurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimeSpan_PurchaseDate.HideMaxLab = false;
            this.DateTimeSpan_PurchaseDate.HideMinLab = false;
            this.DateTimeSpan_PurchaseDate.HideTitle = true;
            this.DateTimeSpan_PurchaseDate.HideTitles = true;
            this.DateTimeSpan_PurchaseDate.Location = new System.Drawing.Point(10, 25);
            this.DateTimeSpan_PurchaseDate.MaxDateValue = new System.DateTime(2012, 3, 9, 0, 0, 0, 0);
            this.DateTimeSpan_PurchaseDate.MaxEdLeft = 130;
            this.DateTimeSpan_PurchaseDate.MaxEdWidth = 95;
            this.DateTimeSpan_PurchaseDate.MaxLabLeft = 115;
            this.DateTimeSpan_PurchaseDate.MaxTitle = "Au";
            this.DateTimeSpan_PurchaseDate.MinDateValue = new System.DateTime(2012, 3, 9, 0, 0, 0, 0);
            this.DateTimeSpan_PurchaseDate.MinEdLeft = 15;
            this.DateTimeSpan_PurchaseDate.MinEdWidth = 95;
            this.DateTimeSpan_PurchaseDate.MinLabLeft = 0;
            this.DateTimeSpan_PurchaseDate.MinTitle = "Du";
            this.DateTimeSpan_PurchaseDate.Name = "DateTimeSpan_PurchaseDate";
            this.DateTimeSpan_PurchaseDate.ReadOnly = false;
            this.DateTimeSpan_PurchaseDate.Size = new System.Drawing.Size(228, 20);
            this.DateTimeSpan_PurchaseDate.TabIndex = 278;
            this.DateTimeSpan_PurchaseDate.Title = "";
            this.DateTimeSpan_PurchaseDate.DateChanged += new MiscCtrl.DateTimeSpan.DateChangedHandler(this.CtrlChanged);
            // 
            // CheckBox_PurchasePrice
            // 
            this.CheckBox_PurchasePrice.CheckBoxAutoSize = true;
            this.CheckBox_PurchasePrice.CheckBoxAutoWidth = false;
            this.CheckBox_PurchasePrice.CheckBoxSize = new System.Drawing.Size(82, 18);
            this.CheckBox_PurchasePrice.Checked = false;
            this.CheckBox_PurchasePrice.CheckVisible = true;
            this.CheckBox_PurchasePrice.Controls.Add(this.DecimalSpan_PurchasePrice);
            this.CheckBox_PurchasePrice.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_PurchasePrice.Location = new System.Drawing.Point(510, 125);
            this.CheckBox_PurchasePrice.Name = "CheckBox_PurchasePrice";
            this.CheckBox_PurchasePrice.ReadOnly = false;
            this.CheckBox_PurchasePrice.Size = new System.Drawing.Size(225, 55);
            this.CheckBox_PurchasePrice.TabIndex = 16;
            this.CheckBox_PurchasePrice.Title = "Prix d\'achat";
            this.CheckBox_PurchasePrice.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.CheckBox_PurchasePrice.TitleVisible = true;
            this.CheckBox_PurchasePrice.CheckedChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // DecimalSpan_PurchasePrice
            // 
            this.DecimalSpan_PurchasePrice.HideTitle = true;
            this.DecimalSpan_PurchasePrice.Location = new System.Drawing.Point(10, 25);
            this.DecimalSpan_PurchasePrice.MaxEdLeft = 85;
            this.DecimalSpan_PurchasePrice.MaxEdWidth = 65;
            this.DecimalSpan_PurchasePrice.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DecimalSpan_PurchasePrice.MinEdLeft = 0;
            this.DecimalSpan_PurchasePrice.MinEdWidth = 65;
            this.DecimalSpan_PurchasePrice.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DecimalSpan_PurchasePrice.Name = "DecimalSpan_PurchasePrice";
            this.DecimalSpan_PurchasePrice.NumericFont = new System.Drawing.Font("Arial", 8.25F);
            this.DecimalSpan_PurchasePrice.OperatorLabLeft = 65;
            this.DecimalSpan_PurchasePrice.ReadOnly = false;
            this.DecimalSpan_PurchasePrice.Size = new System.Drawing.Size(150, 20);
            this.DecimalSpan_PurchasePrice.Symbol = "€";
            this.DecimalSpan_PurchasePrice.TabIndex = 279;
            this.DecimalSpan_PurchasePrice.Title = "";
            this.DecimalSpan_PurchasePrice.ValueChanged += new MiscCtrl.DecimalSpan.ValueChangedHandler(this.CtrlChanged);
            // 
            // CheckBox_MarketValues
            // 
            this.CheckBox_MarketValues.CheckBoxAutoSize = true;
            this.CheckBox_MarketValues.CheckBoxAutoWidth = false;
            this.CheckBox_MarketValues.CheckBoxSize = new System.Drawing.Size(114, 18);
            this.CheckBox_MarketValues.Checked = false;
            this.CheckBox_MarketValues.CheckVisible = true;
            this.CheckBox_MarketValues.Controls.Add(this.DecimalSpan_MarketValues);
            this.CheckBox_MarketValues.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_MarketValues.Location = new System.Drawing.Point(745, 125);
            this.CheckBox_MarketValues.Name = "CheckBox_MarketValues";
            this.CheckBox_MarketValues.ReadOnly = false;
            this.CheckBox_MarketValues.Size = new System.Drawing.Size(240, 55);
            this.CheckBox_MarketValues.TabIndex = 17;
            this.CheckBox_MarketValues.Title = "Valeur marchande";
            this.CheckBox_MarketValues.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.CheckBox_MarketValues.TitleVisible = true;
            this.CheckBox_MarketValues.CheckedChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // DecimalSpan_MarketValues
            // 
            this.DecimalSpan_MarketValues.HideTitle = true;
            this.DecimalSpan_MarketValues.Location = new System.Drawing.Point(10, 25);
            this.DecimalSpan_MarketValues.MaxEdLeft = 85;
            this.DecimalSpan_MarketValues.MaxEdWidth = 65;
            this.DecimalSpan_MarketValues.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DecimalSpan_MarketValues.MinEdLeft = 0;
            this.DecimalSpan_MarketValues.MinEdWidth = 65;
            this.DecimalSpan_MarketValues.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DecimalSpan_MarketValues.Name = "DecimalSpan_MarketValues";
            this.DecimalSpan_MarketValues.NumericFont = new System.Drawing.Font("Arial", 8.25F);
            this.DecimalSpan_MarketValues.OperatorLabLeft = 65;
            this.DecimalSpan_MarketValues.ReadOnly = false;
            this.DecimalSpan_MarketValues.Size = new System.Drawing.Size(150, 20);
            this.DecimalSpan_MarketValues.Symbol = "€";
            this.DecimalSpan_MarketValues.TabIndex = 282;
            this.DecimalSpan_MarketValues.Title = "";
            this.DecimalSpan_MarketValues.ValueChanged += new MiscCtrl.DecimalSpan.ValueChangedHandler(this.CtrlChanged);
            // 
            // CheckBox_Quantity
            // 
            this.CheckBox_Quantity.CheckBoxAutoSize = true;
            this.CheckBox_Quantity.CheckBoxAutoWidth = false;
            this.CheckBox_Quantity.CheckBoxSize = new System.Drawing.Size(66, 18);
            this.CheckBox_Quantity.Checked = false;
            this.CheckBox_Quantity.CheckVisible = true;
            this.CheckBox_Quantity.Controls.Add(this.DecimalSpan_Quantity);
            this.CheckBox_Quantity.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_Quantity.Location = new System.Drawing.Point(10, 125);
            this.CheckBox_Quantity.Name = "CheckBox_Quantity";
            this.CheckBox_Quantity.ReadOnly = false;
            this.CheckBox_Quantity.Size = new System.Drawing.Size(196, 55);
            this.CheckBox_Quantity.TabIndex = 14;
            this.CheckBox_Quantity.Title = "Quantité";
            this.CheckBox_Quantity.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.CheckBox_Quantity.TitleVisible = true;
            this.CheckBox_Quantity.CheckedChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // DecimalSpan_Quantity
            // 
            this.DecimalSpan_Quantity.HideTitle = true;
            this.DecimalSpan_Quantity.Location = new System.Drawing.Point(10, 25);
            this.DecimalSpan_Quantity.MaxEdLeft = 70;
            this.DecimalSpan_Quantity.MaxEdWidth = 50;
            this.DecimalSpan_Quantity.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DecimalSpan_Quantity.MinEdLeft = 0;
            this.DecimalSpan_Quantity.MinEdWidth = 50;
            this.DecimalSpan_Quantity.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DecimalSpan_Quantity.Name = "DecimalSpan_Quantity";
            this.DecimalSpan_Quantity.NumericFont = new System.Drawing.Font("Arial", 8.25F);
            this.DecimalSpan_Quantity.OperatorLabLeft = 50;
            this.DecimalSpan_Quantity.ReadOnly = false;
            this.DecimalSpan_Quantity.Size = new System.Drawing.Size(120, 20);
            this.DecimalSpan_Quantity.Symbol = "";
            this.DecimalSpan_Quantity.TabIndex = 271;
            this.DecimalSpan_Quantity.Title = "";
            this.DecimalSpan_Quantity.ValueChanged += new MiscCtrl.DecimalSpan.ValueChangedHandler(this.CtrlChanged);
            // 
            // StatusCtrl
            // 
            this.StatusCtrl.ActiveToolTip = true;
            this.StatusCtrl.Appearance = PeldeNex.Inventaires.Components.StatusComboBoxCtrl.Appearances.OwnerDraw;
            this.StatusCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.StatusCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.StatusCtrl.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.StatusCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.StatusCtrl.ComboBoxItemHeight = 14;
            this.StatusCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.StatusCtrl.HideLabel = false;
            this.StatusCtrl.Id = -1;
            this.StatusCtrl.Location = new System.Drawing.Point(835, 0);
            this.StatusCtrl.Name = "StatusCtrl";
            this.StatusCtrl.ReadOnly = false;
            this.StatusCtrl.Size = new System.Drawing.Size(150, 35);
            this.StatusCtrl.TabIndex = 4;
            this.StatusCtrl.Title = "Statut";
            this.StatusCtrl.Changed += new PeldeNex.Inventaires.Components.StatusComboBoxCtrl.ChangedEventHandler(this.CtrlChanged);
            // 
            // SelectSupplierCtrl
            // 
            this.SelectSupplierCtrl.AddBtnVisible = false;
            this.SelectSupplierCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectSupplierCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectSupplierCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectSupplierCtrl.BorderVisible = true;
            this.SelectSupplierCtrl.CompanyType = PeldeNex.Inventaires.Company.Type.Supplier;
            this.SelectSupplierCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectSupplierCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectSupplierCtrl.DeleteBtnVisible = true;
            this.SelectSupplierCtrl.EditBtnVisible = false;
            this.SelectSupplierCtrl.Id = -1;
            this.SelectSupplierCtrl.Location = new System.Drawing.Point(115, 80);
            this.SelectSupplierCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectSupplierCtrl.Name = "SelectSupplierCtrl";
            this.SelectSupplierCtrl.ReadOnly = false;
            this.SelectSupplierCtrl.SelectBtnVisible = true;
            this.SelectSupplierCtrl.Size = new System.Drawing.Size(310, 35);
            this.SelectSupplierCtrl.TabIndex = 11;
            this.SelectSupplierCtrl.TabStop = false;
            this.SelectSupplierCtrl.Title = "Fournisseur";
            this.SelectSupplierCtrl.TitleVisible = true;
            this.SelectSupplierCtrl.SelectionChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // SelectOwnerCtrl
            // 
            this.SelectOwnerCtrl.AddBtnVisible = false;
            this.SelectOwnerCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectOwnerCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectOwnerCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectOwnerCtrl.BorderVisible = true;
            this.SelectOwnerCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectOwnerCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectOwnerCtrl.DeleteBtnVisible = true;
            this.SelectOwnerCtrl.EditBtnVisible = false;
            this.SelectOwnerCtrl.Id = -1;
            this.SelectOwnerCtrl.Location = new System.Drawing.Point(715, 80);
            this.SelectOwnerCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectOwnerCtrl.Name = "SelectOwnerCtrl";
            this.SelectOwnerCtrl.PeopleType = PeldeNex.Inventaires.People.Type.Owner;
            this.SelectOwnerCtrl.ReadOnly = false;
            this.SelectOwnerCtrl.SelectBtnVisible = true;
            this.SelectOwnerCtrl.Size = new System.Drawing.Size(270, 35);
            this.SelectOwnerCtrl.TabIndex = 13;
            this.SelectOwnerCtrl.TabStop = false;
            this.SelectOwnerCtrl.Title = "Propriétaire";
            this.SelectOwnerCtrl.TitleVisible = true;
            this.SelectOwnerCtrl.SelectionChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // Ed_PurchaseNo
            // 
            this.Ed_PurchaseNo.AcceptsReturn = true;
            this.Ed_PurchaseNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PurchaseNo.Location = new System.Drawing.Point(10, 95);
            this.Ed_PurchaseNo.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PurchaseNo.Name = "Ed_PurchaseNo";
            this.Ed_PurchaseNo.Size = new System.Drawing.Size(95, 20);
            this.Ed_PurchaseNo.TabIndex = 10;
            this.Ed_PurchaseNo.TextChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 80);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 14);
            this.label11.TabIndex = 284;
            this.label11.Text = "N° de facture";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_ItemLevel
            // 
            this.Cb_ItemLevel.ActiveToolTip = true;
            this.Cb_ItemLevel.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_ItemLevel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cb_ItemLevel.CanEdit = false;
            this.Cb_ItemLevel.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_ItemLevel.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_ItemLevel.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_ItemLevel.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_ItemLevel.ComboBoxItemHeight = 14;
            this.Cb_ItemLevel.DataBaseBuildListField = "[ITEM].[ItemLevel]";
            this.Cb_ItemLevel.DataFieldName = "Item_Level";
            this.Cb_ItemLevel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_ItemLevel.ForeColor = System.Drawing.Color.Black;
            this.Cb_ItemLevel.HideLabel = false;
            this.Cb_ItemLevel.IsFlat = false;
            this.Cb_ItemLevel.Location = new System.Drawing.Point(685, 0);
            this.Cb_ItemLevel.Name = "Cb_ItemLevel";
            this.Cb_ItemLevel.NoSelectionText = "Sélectionnez ...";
            this.Cb_ItemLevel.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_ItemLevel.NoSelectionVisible = false;
            this.Cb_ItemLevel.ReadOnly = false;
            this.Cb_ItemLevel.Size = new System.Drawing.Size(140, 35);
            this.Cb_ItemLevel.Sorted = true;
            this.Cb_ItemLevel.TabIndex = 3;
            this.Cb_ItemLevel.Title = "Niveau";
            this.Cb_ItemLevel.UseFileId = true;
            this.Cb_ItemLevel.ValueChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // Cb_Condition
            // 
            this.Cb_Condition.ActiveToolTip = true;
            this.Cb_Condition.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Condition.CanEdit = false;
            this.Cb_Condition.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Condition.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Condition.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Condition.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Condition.ComboBoxItemHeight = 14;
            this.Cb_Condition.DataBaseBuildListField = "[ITEM].[Condition]";
            this.Cb_Condition.DataFieldName = "Item_Condition";
            this.Cb_Condition.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Condition.ForeColor = System.Drawing.Color.Black;
            this.Cb_Condition.HideLabel = false;
            this.Cb_Condition.IsFlat = false;
            this.Cb_Condition.Location = new System.Drawing.Point(535, 0);
            this.Cb_Condition.Name = "Cb_Condition";
            this.Cb_Condition.NoSelectionText = "Sélectionnez ...";
            this.Cb_Condition.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Condition.NoSelectionVisible = false;
            this.Cb_Condition.ReadOnly = false;
            this.Cb_Condition.Size = new System.Drawing.Size(140, 35);
            this.Cb_Condition.Sorted = true;
            this.Cb_Condition.TabIndex = 2;
            this.Cb_Condition.Title = "Etat";
            this.Cb_Condition.UseFileId = true;
            this.Cb_Condition.ValueChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // Ed_SerialNo
            // 
            this.Ed_SerialNo.AcceptsReturn = true;
            this.Ed_SerialNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_SerialNo.Location = new System.Drawing.Point(10, 55);
            this.Ed_SerialNo.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_SerialNo.Name = "Ed_SerialNo";
            this.Ed_SerialNo.Size = new System.Drawing.Size(95, 20);
            this.Ed_SerialNo.TabIndex = 5;
            this.Ed_SerialNo.TextChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 40);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 14);
            this.label9.TabIndex = 272;
            this.label9.Text = "N° de série";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_Model
            // 
            this.Cb_Model.ActiveToolTip = true;
            this.Cb_Model.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Model.CanEdit = false;
            this.Cb_Model.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Model.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Model.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Model.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Model.ComboBoxItemHeight = 14;
            this.Cb_Model.DataBaseBuildListField = "[ITEM].[Model]";
            this.Cb_Model.DataFieldName = "Item_Model";
            this.Cb_Model.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Model.ForeColor = System.Drawing.Color.Black;
            this.Cb_Model.HideLabel = false;
            this.Cb_Model.IsFlat = false;
            this.Cb_Model.Location = new System.Drawing.Point(275, 40);
            this.Cb_Model.Name = "Cb_Model";
            this.Cb_Model.NoSelectionText = "Sélectionnez ...";
            this.Cb_Model.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Model.NoSelectionVisible = false;
            this.Cb_Model.ReadOnly = false;
            this.Cb_Model.Size = new System.Drawing.Size(150, 35);
            this.Cb_Model.Sorted = true;
            this.Cb_Model.TabIndex = 7;
            this.Cb_Model.Title = "Modèle";
            this.Cb_Model.UseFileId = true;
            this.Cb_Model.ValueChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // Cb_Brand
            // 
            this.Cb_Brand.ActiveToolTip = true;
            this.Cb_Brand.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Brand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cb_Brand.CanEdit = false;
            this.Cb_Brand.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Brand.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Brand.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Brand.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Brand.ComboBoxItemHeight = 14;
            this.Cb_Brand.DataBaseBuildListField = "[ITEM].[Brand]";
            this.Cb_Brand.DataFieldName = "Item_Brand";
            this.Cb_Brand.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Brand.ForeColor = System.Drawing.Color.Black;
            this.Cb_Brand.HideLabel = false;
            this.Cb_Brand.IsFlat = false;
            this.Cb_Brand.Location = new System.Drawing.Point(115, 40);
            this.Cb_Brand.Name = "Cb_Brand";
            this.Cb_Brand.NoSelectionText = "Sélectionnez ...";
            this.Cb_Brand.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Brand.NoSelectionVisible = false;
            this.Cb_Brand.ReadOnly = false;
            this.Cb_Brand.Size = new System.Drawing.Size(150, 35);
            this.Cb_Brand.Sorted = true;
            this.Cb_Brand.TabIndex = 5;
            this.Cb_Brand.Title = "Marque";
            this.Cb_Brand.UseFileId = true;
            this.Cb_Brand.ValueChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // SelectUserCtrl
            // 
            this.SelectUserCtrl.AddBtnVisible = false;
            this.SelectUserCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectUserCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectUserCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectUserCtrl.BorderVisible = true;
            this.SelectUserCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectUserCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectUserCtrl.DeleteBtnVisible = true;
            this.SelectUserCtrl.EditBtnVisible = false;
            this.SelectUserCtrl.Id = -1;
            this.SelectUserCtrl.Location = new System.Drawing.Point(435, 80);
            this.SelectUserCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectUserCtrl.Name = "SelectUserCtrl";
            this.SelectUserCtrl.PeopleType = PeldeNex.Inventaires.People.Type.User;
            this.SelectUserCtrl.ReadOnly = false;
            this.SelectUserCtrl.SelectBtnVisible = true;
            this.SelectUserCtrl.Size = new System.Drawing.Size(270, 35);
            this.SelectUserCtrl.TabIndex = 12;
            this.SelectUserCtrl.TabStop = false;
            this.SelectUserCtrl.Title = "Utilisateur";
            this.SelectUserCtrl.TitleVisible = true;
            this.SelectUserCtrl.SelectionChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // Ed_Code
            // 
            this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Code.Location = new System.Drawing.Point(10, 15);
            this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(95, 20);
            this.Ed_Code.TabIndex = 0;
            this.Ed_Code.TextChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // SelectLocationCtrl
            // 
            this.SelectLocationCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectLocationCtrl.FullPath = "";
            this.SelectLocationCtrl.Id = -1;
            this.SelectLocationCtrl.Location = new System.Drawing.Point(715, 40);
            this.SelectLocationCtrl.Name = "SelectLocationCtrl";
            this.SelectLocationCtrl.Size = new System.Drawing.Size(270, 35);
            this.SelectLocationCtrl.TabIndex = 9;
            this.SelectLocationCtrl.Title = "Localisation";
            this.SelectLocationCtrl.TitleVisible = true;
            this.SelectLocationCtrl.SelectionChanged += new MiscCtrl.SelectLocationCtrl.SelectionChangedHandler(this.CtrlChanged);
            // 
            // SelectCategoryCtrl
            // 
            this.SelectCategoryCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectCategoryCtrl.FullPath = "";
            this.SelectCategoryCtrl.Id = -1;
            this.SelectCategoryCtrl.Location = new System.Drawing.Point(435, 40);
            this.SelectCategoryCtrl.Name = "SelectCategoryCtrl";
            this.SelectCategoryCtrl.Size = new System.Drawing.Size(270, 35);
            this.SelectCategoryCtrl.TabIndex = 8;
            this.SelectCategoryCtrl.Title = "Catégorie";
            this.SelectCategoryCtrl.TitleVisible = true;
            this.SelectCategoryCtrl.SelectionChanged += new MiscCtrl.SelectCategoryCtrl.SelectionChangedHandler(this.CtrlChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 259;
            this.label3.Text = "Code";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_Title
            // 
            this.Cb_Title.ActiveToolTip = false;
            this.Cb_Title.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Title.CanEdit = true;
            this.Cb_Title.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Title.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Title.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Title.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ComboBoxItemHeight = 14;
            this.Cb_Title.DataBaseBuildListField = "";
            this.Cb_Title.DataFieldName = "Item_Title";
            this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ForeColor = System.Drawing.Color.Black;
            this.Cb_Title.HideLabel = false;
            this.Cb_Title.IsFlat = false;
            this.Cb_Title.Location = new System.Drawing.Point(115, 0);
            this.Cb_Title.Name = "Cb_Title";
            this.Cb_Title.NoSelectionText = "Sélectionnez ...";
            this.Cb_Title.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Title.NoSelectionVisible = false;
            this.Cb_Title.ReadOnly = false;
            this.Cb_Title.Size = new System.Drawing.Size(410, 35);
            this.Cb_Title.Sorted = true;
            this.Cb_Title.TabIndex = 1;
            this.Cb_Title.Title = "Désignation";
            this.Cb_Title.UseFileId = true;
            this.Cb_Title.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.CtrlChanged);
            // 
            // Tab_Keyword
            // 
            this.Tab_Keyword.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Tab_Keyword.Controls.Add(this.Ed_KeyWordSearch);
            this.Tab_Keyword.Controls.Add(this.panel1);
            this.Tab_Keyword.Controls.Add(this.label4);
            this.Tab_Keyword.Location = new System.Drawing.Point(0, 40);
            this.Tab_Keyword.Name = "Tab_Keyword";
            this.Tab_Keyword.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.Tab_Keyword.Size = new System.Drawing.Size(994, 192);
            this.Tab_Keyword.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Tab_Keyword.TabIndex = 0;
            this.Tab_Keyword.TabText = "Mots-clés";
            this.Tab_Keyword.TabText2 = "";
            this.Tab_Keyword.TabText2Color = System.Drawing.Color.Black;
            this.Tab_Keyword.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Tab_Keyword.TabTextColor = System.Drawing.Color.Black;
            this.Tab_Keyword.TabTextFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Tab_Keyword.TabVisible = true;
            // 
            // Ed_KeyWordSearch
            // 
            this.Ed_KeyWordSearch.BackColor = System.Drawing.SystemColors.Window;
            this.Ed_KeyWordSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_KeyWordSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_KeyWordSearch.Location = new System.Drawing.Point(10, 15);
            this.Ed_KeyWordSearch.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_KeyWordSearch.Multiline = true;
            this.Ed_KeyWordSearch.Name = "Ed_KeyWordSearch";
            this.Ed_KeyWordSearch.Size = new System.Drawing.Size(950, 167);
            this.Ed_KeyWordSearch.TabIndex = 244;
            this.Ed_KeyWordSearch.TextChanged += new System.EventHandler(this.CtrlChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Btn_Keyword_DeleteAll);
            this.panel1.Controls.Add(this.Btn_Keyword_Setting);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(960, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(24, 167);
            this.panel1.TabIndex = 251;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(974, 15);
            this.label4.TabIndex = 246;
            this.label4.Text = "Liste des mots-clés (séparés par un espace)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tab_Query
            // 
            this.Tab_Query.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Tab_Query.Controls.Add(this.EnterQueryListCtrl);
            this.Tab_Query.Location = new System.Drawing.Point(0, 40);
            this.Tab_Query.Name = "Tab_Query";
            this.Tab_Query.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.Tab_Query.Size = new System.Drawing.Size(994, 192);
            this.Tab_Query.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Tab_Query.TabIndex = 0;
            this.Tab_Query.TabText = "Requêtes";
            this.Tab_Query.TabText2 = "";
            this.Tab_Query.TabText2Color = System.Drawing.Color.Black;
            this.Tab_Query.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Tab_Query.TabTextColor = System.Drawing.Color.Black;
            this.Tab_Query.TabTextFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Tab_Query.TabVisible = true;
            this.Tab_Query.Text = "pageTab1";
            // 
            // EnterQueryListCtrl
            // 
            this.EnterQueryListCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.EnterQueryListCtrl.DataTagName = "";
            this.EnterQueryListCtrl.DefaultValue = "";
            this.EnterQueryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnterQueryListCtrl.Location = new System.Drawing.Point(10, 0);
            this.EnterQueryListCtrl.Name = "EnterQueryListCtrl";
            this.EnterQueryListCtrl.ObjAttribute = "";
            this.EnterQueryListCtrl.Size = new System.Drawing.Size(974, 182);
            this.EnterQueryListCtrl.SqlFromCommandString = "";
            this.EnterQueryListCtrl.TabIndex = 1;
            this.EnterQueryListCtrl.XmlFieldsDataSetString = "";
            this.EnterQueryListCtrl.XmlQueryString = "";
            this.EnterQueryListCtrl.Changed += new MiscCtrl.EnterQueryListCtrl.ChangedEventHandler(this.CtrlChanged);
            // 
            // Lab_Result
            // 
            this.Lab_Result.AutoSlide = false;
            this.Lab_Result.AutoSlideLatentTime = 200;
            this.Lab_Result.AutoSlideSpeed = 10;
            this.Lab_Result.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Result.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.BottomVisible = false;
            this.Lab_Result.Borders.BottomWidth = 1;
            this.Lab_Result.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.LeftVisible = false;
            this.Lab_Result.Borders.LeftWidth = 1;
            this.Lab_Result.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.RightVisible = false;
            this.Lab_Result.Borders.RightWidth = 1;
            this.Lab_Result.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.TopVisible = false;
            this.Lab_Result.Borders.TopWidth = 1;
            this.Lab_Result.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Result.BorderWidth = 1;
            this.Lab_Result.Checkable = false;
            this.Lab_Result.Checked = false;
            this.Lab_Result.CheckedText = "";
            this.Lab_Result.CheckedToolTip = "";
            this.Lab_Result.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_Result.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
            this.Lab_Result.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Result.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Result.GradientBackground.Enabled = false;
            this.Lab_Result.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Result.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Result.Image = null;
            this.Lab_Result.Image2TextSpacing = 0;
            this.Lab_Result.ImageBlink = false;
            this.Lab_Result.ImageBlinkInterval = 700;
            this.Lab_Result.LinkActive = false;
            this.Lab_Result.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Result.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Result.Location = new System.Drawing.Point(497, 5);
            this.Lab_Result.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Result.MiddleHorizontalLine = false;
            this.Lab_Result.Name = "Lab_Result";
            this.Lab_Result.ShowBottomBorder = false;
            this.Lab_Result.ShowLeftBorder = false;
            this.Lab_Result.ShowRightBorder = false;
            this.Lab_Result.ShowTopBorder = false;
            this.Lab_Result.Size = new System.Drawing.Size(435, 21);
            this.Lab_Result.TabIndex = 204;
            this.Lab_Result.Text = "Résultat : 10 trouvé(s)";
            this.Lab_Result.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Result.TextBlink = false;
            this.Lab_Result.TextBlinkInterval = 700;
            this.Lab_Result.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Result.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Result.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Result.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Result.TextShadowDepth = 1;
            this.Lab_Result.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Result.UnCheckedToolTip = "";
            // 
            // ItemQueryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(994, 701);
            this.Controls.Add(this.webFlatBtn1);
            this.Controls.Add(this.ItemListCtrl);
            this.Controls.Add(this.modPanel1);
            this.Controls.Add(this.Tabs_Search);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemQueryList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Recherche ";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.modPanel1.ResumeLayout(false);
            this.Tabs_Search.ResumeLayout(false);
            this.Tab_Fields.ResumeLayout(false);
            this.Tab_Fields.PerformLayout();
            this.CheckBox_PurchaseDate.ResumeLayout(false);
            this.CheckBox_PurchaseDate.PerformLayout();
            this.CheckBox_PurchasePrice.ResumeLayout(false);
            this.CheckBox_PurchasePrice.PerformLayout();
            this.CheckBox_MarketValues.ResumeLayout(false);
            this.CheckBox_MarketValues.PerformLayout();
            this.CheckBox_Quantity.ResumeLayout(false);
            this.CheckBox_Quantity.PerformLayout();
            this.Tab_Keyword.ResumeLayout(false);
            this.Tab_Keyword.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Tab_Query.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
