/*
 * Shows the COMPANY rows of the open file in the shared list grid, optionally narrowed to one
 * company type chosen through the type tabs. The base list calls the Select/From/OrderBy pieces
 * and the filter hooks below to build its query, and AddFilters reads CompanyType at each reload.
 * Setting CompanyType therefore changes both the highlighted tab and the type condition used by
 * the next refresh. Add, edit and delete open the company dialog or remove the record, then reload
 * the list positioned on the affected row. Export and print hand the same conditions to the export
 * dialog and the reports.
 */
using System;
using System.Data;
using System.Drawing;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Liste des sociétés (table COMPANY) du dossier ouvert, d'un type (fournisseurs, maintenance,
    /// assurance, location) ou de tous, avec onglets de type.
    /// </summary>
    public class CompanyListCtrl : RecordListCtrl
    {
        /// <summary>
        /// None means every type: AddFilters then adds no type condition, and CanAdd refuses adding
        /// because a new company needs a concrete type.
        /// </summary>
        private Company.Type _CompanyType = Company.Type.None;
        /// <summary>
        /// Tab order handed to SetTypeTabs, with the all-types entry None first.
        /// </summary>
        private static readonly Company.Type[] Types = { Company.Type.None, Company.Type.Supplier, Company.Type.Maintenance, Company.Type.Insurance, Company.Type.Rent };

        public CompanyListCtrl()
        {
            // A tab click goes through the CompanyType setter, so the field, the tab look and the
            // linked control states stay in step.
            SetTypeTabs(Types, "Toutes", Company.ToString, Company.Color, t => CompanyType = t);
        }

        public Company.Type CompanyType
        {
            get { return _CompanyType; }
            // The setter does not reload; the new type only reaches the query when AddFilters runs
            // at the next refresh.
            set { _CompanyType = value; SelectStateTab(value); ControlsState(); }
        }

        protected override string[] DataColumns
        {
            get
            {
                // Each name must be returned by the Select command under that name. ':i' columns
                // become long values and the others text. Id is what the base list uses to track
                // the current row.
                return new[] { "Id:i", "CompanyType:i", "Code", "CompanyName", "Civility", "Name", "ForeName", "Address1", "Address2", "PostCode", "City",
                    "Country", "Phone1", "Phone2", "Fax", "Email1", "Email2", "WebSite", "Comment", "CompanyPhoneDesc", "CompanyPhoneMultipleLinesDesc",
                    "CompanyEmailDesc", "CompanyEmailMultipleLinesDesc", "CompanyCityDesc", "CompanyCityMultipleLinesDesc", "CompanyDesc" };
            }
        }

        protected override string SelectCommand() { return Sql.Expression.Company.Command.Select.ToString(); }
        protected override string FromCommand() { return Sql.Expression.Company.Command.From.ToString(); }
        protected override string OrderByCommand() { return Sql.Expression.Company.Command.OrderBy; }

        protected override void AddFileFilter(SqlFilter aFilter)
        {
            // The file id goes through P, so it is bound as a parameter here and written as a
            // literal by SqlFilter.Text for exports.
            aFilter.Add("[COMPANY].[Id_File]=" + aFilter.P(AppLib.AppData.Id_File));
        }

        protected override void AddFilters(SqlFilter aFilter)
        {
            // The type is stored as an integer. Example: Supplier adds [COMPANY].[CompanyType]=@p1
            // when the file filter already took @p0, or @p0 when the filter is built without the
            // file condition.
            if (_CompanyType != Company.Type.None) aFilter.Add("[COMPANY].[CompanyType]=" + aFilter.P(Convert.ToInt32(_CompanyType)));
        }

        /// <summary>
        /// The letter tabs test the company name, or the person name when the company name is NULL
        /// or empty; NULLIF turns '' into NULL so that COALESCE skips it.
        /// </summary>
        protected override string AlphaExpression() { return "COALESCE(NULLIF([COMPANY].[CompanyName], ''), [COMPANY].[Name])"; }

        protected override string[] DefaultKeywordExpressions()
        {
            // Used for keyword search only when the saved field list yields no SQL expression.
            return new[] { "[COMPANY].[Code]", "[COMPANY].[CompanyName]", "[COMPANY].[Name]", "[COMPANY].[ForeName]", "[COMPANY].[City]",
                "[COMPANY].[Email1]", "[COMPANY].[Phone1]", "[COMPANY].[Comment]" };
        }

        protected override string[] DefaultVisibleColumns() { return new[] { "CompanyType", "Code", "CompanyDesc", "CompanyCityMultipleLinesDesc" }; }

        private static Company.Type RowType(DataRow aRow)
        {
            // A NULL type reads as None instead of failing the integer cast.
            return aRow["CompanyType"] == DBNull.Value ? Company.Type.None : (Company.Type)Convert.ToInt32(aRow["CompanyType"]);
        }

        protected override Color TagColor(DataRow aRow) { return Company.Color(RowType(aRow)); }

        protected override void Grid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // La colonne du type montre le nom du type sur sa couleur.
            if (e.RowIndex < 0 || Grid.Columns[e.ColumnIndex].DataPropertyName != "CompanyType") return;
            // Rows not bound to a DataRowView keep the default formatting.
            DataRowView drv = Grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (drv == null) return;
            Company.Type t = RowType(drv.Row);
            // The stored number is replaced by the type's label. FormattingApplied stops the grid
            // from formatting the long value itself.
            e.Value = Company.ToString(t);
            e.CellStyle.BackColor = Company.Color(t);
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Adding needs a concrete type, so it is refused on the all-types tab.
        /// </summary>
        protected override bool CanAdd() { return base.CanAdd() && _CompanyType != Company.Type.None; }

        protected override void DoAdd()
        {
            // -1 asks the dialog for a new record; on success it holds the new id, which
            // RefreshList then selects.
            int id = -1;
            if (Dialog.EnterCompany.Show(ref id, _CompanyType)) RefreshList(id);
        }

        protected override void DoEdit()
        {
            int id = Id;
            // The dialog gets the company's stored type rather than the tab's type, which may be
            // None.
            if (Dialog.EnterCompany.Show(ref id, Company.GetType(id))) RefreshList(id);
        }

        protected override void DoDelete()
        {
            if (ConfirmDelete("cette société", "Delete_Company"))
            {
                Company.Delete(Id);
                // The deleted id no longer matches a row, so SelectRow falls back to the first
                // row.
                RefreshList(Id);
            }
        }

        protected override void DoExport()
        {
            // The export gets the conditions including the file filter, written as literals by
            // Text, together with the base order.
            Company.Data.Export.Dialog.Show(BuildFilter(true).Text(), CurrentOrderBy(), _CompanyType);
        }

        protected override void DoPrintFich() { Reports.Company.Fich(Id, Company.GetType(Id)); }
        /// <summary>
        /// The printed list gets the conditions without the file filter; the type is passed
        /// separately.
        /// </summary>
        protected override void DoPrintList() { Reports.Company.List(_CompanyType, BuildFilter(false).Text(), CurrentOrderBy()); }
    }
}
