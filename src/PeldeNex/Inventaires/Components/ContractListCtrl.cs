/*
 * Lists the contracts of the open file with their company, optionally restricted to one contract
 * type picked from tabs. It feeds the shared list with its query pieces and filters, and
 * ContractType drives both the tab look and the type condition read at each reload. Commands open
 * the contract dialog, delete, export or print, then reload the list.
 */
using System;
using System.Data;
using System.Drawing;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Liste des contrats (table CONTRACT et sa société) du dossier ouvert, d'un type (garantie,
    /// maintenance, assurance, location) ou de tous, avec onglets de type.
    /// </summary>
    public class ContractListCtrl : RecordListCtrl
    {
        /// <summary>
        /// None means all types: no type condition is added, and CanAdd refuses adding.
        /// </summary>
        private Contract.Type _ContractType = Contract.Type.None;
        private static readonly Contract.Type[] Types = { Contract.Type.None, Contract.Type.Guarantee, Contract.Type.Maintenance, Contract.Type.Insurance, Contract.Type.Rent };

        public ContractListCtrl()
        {
            // Tab clicks go through the ContractType setter, so the field, the tab look and the
            // control states change together.
            SetTypeTabs(Types, "Tous", Contract.ToString, Contract.Color, t => ContractType = t);
        }

        public Contract.Type ContractType
        {
            get { return _ContractType; }
            // No reload here; AddFilters picks up the new type at the next RefreshList.
            set { _ContractType = value; SelectStateTab(value); ControlsState(); }
        }

        protected override string[] DataColumns
        {
            get
            {
                // In BuildColumns, ':d' columns become DateTime shown as dd/MM/yyyy, and ':m'
                // columns become decimal shown with two decimals and right-aligned. Every name
                // must be returned by the Select command.
                return new[] { "Id:i", "Id_Company:i", "ContractType:i", "Code", "ContractNo", "ContractRef", "BeginDate:d", "EndDate:d", "Amount:m",
                    "Comment", "CompanyDesc", "CompanyCityDesc" };
            }
        }

        protected override string SelectCommand() { return Sql.Expression.Contract.Command.Select.ToString(); }
        protected override string FromCommand() { return Sql.Expression.Contract.Command.From.ToString(); }
        protected override string OrderByCommand() { return Sql.Expression.Contract.Command.OrderBy; }

        protected override void AddFileFilter(SqlFilter aFilter)
        {
            aFilter.Add("[CONTRACT].[Id_File]=" + aFilter.P(AppLib.AppData.Id_File));
        }

        protected override void AddFilters(SqlFilter aFilter)
        {
            // The enum is bound as an integer parameter, numbered after the file filter when that
            // one is included.
            if (_ContractType != Contract.Type.None) aFilter.Add("[CONTRACT].[ContractType]=" + aFilter.P(Convert.ToInt32(_ContractType)));
        }

        /// <summary>
        /// The letter tabs fall back from the company name to the person name, then to the contract
        /// number, when the earlier values are NULL or the company name is empty.
        /// </summary>
        protected override string AlphaExpression() { return "COALESCE(NULLIF([COMPANY].[CompanyName], ''), [COMPANY].[Name], [CONTRACT].[ContractNo])"; }

        protected override string[] DefaultKeywordExpressions()
        {
            // The last entry lets keywords match the company description expression as well as the
            // contract's own fields.
            return new[] { "[CONTRACT].[Code]", "[CONTRACT].[ContractNo]", "[CONTRACT].[ContractRef]", "[CONTRACT].[Comment]", Sql.Expression.Company.Desc.ToString(false) };
        }

        /// <summary>
        /// Tag is not a data column; the base CellPainting draws it as a bar in the contract type's
        /// colour.
        /// </summary>
        protected override string[] DefaultVisibleColumns() { return new[] { "Tag", "Code", "ContractNo", "ContractRef", "CompanyDesc", "BeginDate", "EndDate", "Amount" }; }

        private static Contract.Type RowType(DataRow aRow)
        {
            // A NULL type reads as None instead of failing the integer cast.
            return aRow["ContractType"] == DBNull.Value ? Contract.Type.None : (Contract.Type)Convert.ToInt32(aRow["ContractType"]);
        }

        protected override Color TagColor(DataRow aRow) { return Contract.Color(RowType(aRow)); }

        /// <summary>
        /// The all-types tab cannot add, since a new contract needs a type.
        /// </summary>
        protected override bool CanAdd() { return base.CanAdd() && _ContractType != Contract.Type.None; }

        protected override void DoAdd()
        {
            int id = -1;
            // -1 asks for a new contract; on success the dialog returns its id, which the reload
            // then selects.
            if (Dialog.EnterContract.Show(ref id, _ContractType)) RefreshList(id);
        }

        protected override void DoEdit()
        {
            int id = Id;
            // The dialog receives the contract's stored type, not the tab's type, which may be
            // None.
            if (Dialog.EnterContract.Show(ref id, Contract.GetType(id))) RefreshList(id);
        }

        protected override void DoDelete()
        {
            if (ConfirmDelete("ce contrat", "Delete_Contract"))
            {
                Contract.Delete(Id);
                // -1 matches no row, so the first row becomes current after the reload.
                RefreshList(-1);
            }
        }

        protected override void DoExport()
        {
            // Export receives the conditions including the file filter, as literal SQL text.
            Contract.Data.Export.Dialog.Show(BuildFilter(true).Text(), CurrentOrderBy(), _ContractType);
        }

        protected override void DoPrintFich() { Reports.Contract.Fich(Id, Contract.GetType(Id)); }
        /// <summary>
        /// The printed list receives the conditions without the file filter; the type is passed
        /// separately.
        /// </summary>
        protected override void DoPrintList() { Reports.Contract.List(_ContractType, BuildFilter(false).Text(), CurrentOrderBy()); }
    }
}
