/*
 * Lists the people of the open file through RecordListCtrl, taking its select, from and order-by
 * SQL from Sql.Expression.People and restricting rows to the open file. Three type tabs (all,
 * owners, users) set PeopleType, which AddFilters turns into a count of owned or used items above
 * zero. Tags are coloured from those same counts. Add and edit open Dialog.EnterPeople and
 * reselect the returned id. Delete, export and both reports act on the current Id or on the filter
 * from BuildFilter.
 */
using System;
using System.Data;
using System.Drawing;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Liste des personnes (table PEOPLE) du dossier ouvert ; onglets Toutes/Propriétaires/
    /// Utilisateurs (personnes ayant au moins un bien à ce titre).
    /// </summary>
    public class PeopleListCtrl : RecordListCtrl
    {
        private People.Type _PeopleType = People.Type.None;

        public PeopleListCtrl()
        {
            // People.Type.None comes first and becomes the "all" tab. A click on a tab stores its
            // type through PeopleType.
            SetTypeTabs(new[] { People.Type.None, People.Type.Owner, People.Type.User }, People.ToString(People.Type.None, true),
                People.ToString, People.Color, t => PeopleType = t);
        }

        public People.Type PeopleType
        {
            get { return _PeopleType; }
            // The setter also selects the matching tab, so the type set in code and the tab shown
            // stay the same.
            set { _PeopleType = value; SelectStateTab(value); }
        }

        protected override string[] DataColumns
        {
            get
            {
                // TagColor reads PeopleItemOwnerCount and PeopleItemUserCount from every row, so
                // those two names have to stay in this list.
                return new[] { "Id:i", "Code", "CompanyName", "Civility", "Name", "ForeName", "Address1", "Address2", "PostCode", "City", "Country",
                    "Phone1", "Phone2", "Fax", "Email1", "Email2", "WebSite", "Comment", "PeoplePhoneDesc", "PeoplePhoneMultipleLinesDesc",
                    "PeopleEmailDesc", "PeopleEmailMultipleLinesDesc", "PeopleCityDesc", "PeopleCityMultipleLinesDesc", "PeopleDesc",
                    "PeopleItemCount:i", "PeopleItemOwnerCount:i", "PeopleItemUserCount:i" };
            }
        }

        protected override string SelectCommand() { return Sql.Expression.People.Command.Select.ToString(); }
        protected override string FromCommand() { return Sql.Expression.People.Command.From.ToString(); }
        protected override string OrderByCommand() { return Sql.Expression.People.Command.OrderBy; }

        protected override void AddFileFilter(SqlFilter aFilter)
        {
            aFilter.Add("[PEOPLE].[Id_File]=" + aFilter.P(AppLib.AppData.Id_File));
        }

        protected override void AddFilters(SqlFilter aFilter)
        {
            // People.Type.None adds no condition here, so the "all" tab lists every person of the
            // file.
            if (_PeopleType == People.Type.Owner) aFilter.Add(Sql.Expression.People.Items.Count.Owner.ToString(false) + " > 0");
            if (_PeopleType == People.Type.User) aFilter.Add(Sql.Expression.People.Items.Count.User.ToString(false) + " > 0");
        }

        /// <summary>
        /// NULLIF turns an empty CompanyName into NULL, so COALESCE falls back to Name. A company
        /// sorts under its company name, anyone else under Name; for example CompanyName '' with
        /// Name 'X' sorts under 'X'.
        /// </summary>
        protected override string AlphaExpression() { return "COALESCE(NULLIF([PEOPLE].[CompanyName], ''), [PEOPLE].[Name])"; }

        protected override string[] DefaultKeywordExpressions()
        {
            return new[] { "[PEOPLE].[Code]", "[PEOPLE].[CompanyName]", "[PEOPLE].[Name]", "[PEOPLE].[ForeName]", "[PEOPLE].[City]",
                "[PEOPLE].[Email1]", "[PEOPLE].[Phone1]", "[PEOPLE].[Comment]" };
        }

        protected override string[] DefaultVisibleColumns() { return new[] { "Tag", "Code", "PeopleDesc", "PeopleCityMultipleLinesDesc", "PeoplePhoneMultipleLinesDesc" }; }

        protected override Color TagColor(DataRow aRow)
        {
            // The owner count is tested first, so a person who is both owner and user gets the
            // owner colour. Someone with neither gets Color.Empty.
            if (aRow["PeopleItemOwnerCount"] != DBNull.Value && Convert.ToInt32(aRow["PeopleItemOwnerCount"]) > 0) return People.Color(People.Type.Owner);
            if (aRow["PeopleItemUserCount"] != DBNull.Value && Convert.ToInt32(aRow["PeopleItemUserCount"]) > 0) return People.Color(People.Type.User);
            return Color.Empty;
        }

        protected override void DoAdd()
        {
            // -1 asks the dialog for a new person. Once it is validated, id holds the new Id and
            // the refreshed list selects it.
            int id = -1;
            if (Dialog.EnterPeople.Show(ref id)) RefreshList(id);
        }

        protected override void DoEdit()
        {
            int id = Id;
            if (Dialog.EnterPeople.Show(ref id)) RefreshList(id);
        }

        protected override void DoDelete()
        {
            if (ConfirmDelete("cette personne", "Delete_People"))
            {
                People.Delete(Id);
                // The deleted row no longer exists, so the refresh keeps no selection.
                RefreshList(-1);
            }
        }

        protected override void DoExport()
        {
            People.Data.Export.Dialog.Show(BuildFilter(true).Text(), CurrentOrderBy());
        }

        protected override void DoPrintFich() { Reports.People.Fich(Id); }
        protected override void DoPrintList() { Reports.People.List(BuildFilter(false).Text(), CurrentOrderBy()); }
    }
}
