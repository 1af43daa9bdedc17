/*
 * Lists the journal events of one record and supplies the DataRowsListCtrl hooks for it. SelectSql
 * feeds the list and reads RefId, and AddData, EditData and DeleteData write EVENTJOURNAL rows,
 * using the EnterEventJournal dialog for input. Setting RefId reloads the list.
 */
using System;

namespace MiscCtrl
{
    /// <summary>
    /// Journal of the events of a record (EVENTJOURNAL rows with Id_Ref = RefId), newest first:
    /// each event has a date and a text.
    /// </summary>
    public class EventJournalListCtrl : DataRowsListCtrl
    {
        private int _RefId = -1;

        /// <summary>The record whose events are shown; setting it reloads the list.</summary>
        public int RefId
        {
            get { return _RefId; }
            // The reload is skipped in the designer and until the grid has columns.
            set { _RefId = value; if (!DesignMode && Grid.Columns.Count > 0) RefreshList(-1); }
        }

        protected override string SelectSql(out object[] args)
        {
            // The values bind in order to @p0 and @p1.
            args = new object[] { AppLib.AppData.Id_File, _RefId };
            // Events with the same date are ordered by Id descending, so the one added last shows
            // first.
            return "SELECT [Id],[EventDate],[EventDesc] FROM [EVENTJOURNAL] WHERE [Id_File]=@p0 AND [Id_Ref]=@p1 ORDER BY [EventDate] DESC, [Id] DESC";
        }

        protected override string HeaderText(string field)
        {
            return field == "EventDate" ? "Date" : field == "EventDesc" ? "Evénement" : field;
        }

        protected override string FormatValue(string field, object value)
        {
            if (field == "EventDate" && value != null && value != DBNull.Value)
                return Convert.ToDateTime(value).ToString("g");
            return base.FormatValue(field, value);
        }

        /// <summary>
        /// Adding is only possible once RefId names a record.
        /// </summary>
        protected override bool CanAdd() { return _RefId != -1; }

        protected override int AddData()
        {
            using (EnterEventJournal dlg = new EnterEventJournal())
            {
                // On cancel, -1 is returned and nothing is written.
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return -1;
                // @p4 is used twice, so Add_Date and Mod_Date start equal.
                return SqlParam.Insert("INSERT INTO [EVENTJOURNAL] ([Id_File],[Id_Ref],[EventDate],[EventDesc],[Add_Date],[Mod_Date]) VALUES (@p0,@p1,@p2,@p3,@p4,@p4)",
                    AppLib.AppData.Id_File, _RefId, dlg.EventDate, dlg.EventDesc, DateTime.Now);
            }
        }

        protected override bool EditData(int id)
        {
            using (EnterEventJournal dlg = new EnterEventJournal())
            {
                SqlParam.Read("SELECT [EventDate],[EventDesc] FROM [EVENTJOURNAL] WHERE [Id]=@p0", dr =>
                {
                    // A NULL date leaves the dialog at its default, the current date and time.
                    if (dr["EventDate"] != DBNull.Value) dlg.EventDate = Convert.ToDateTime(dr["EventDate"]);
                    dlg.EventDesc = SqlParam.ToStr(dr["EventDesc"]);
                }, id);
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return false;
                // Add_Date is left unchanged; only Mod_Date is set to now.
                SqlParam.Exec("UPDATE [EVENTJOURNAL] SET [EventDate]=@p0,[EventDesc]=@p1,[Mod_Date]=@p2 WHERE [Id]=@p3", dlg.EventDate, dlg.EventDesc, DateTime.Now, id);
                return true;
            }
        }

        protected override void DeleteData(int id)
        {
            SqlParam.Exec("DELETE FROM [EVENTJOURNAL] WHERE [Id]=@p0", id);
        }

        protected override string DeleteQuestion { get { return "Confirmez-vous la suppression de cet événement ?"; } }
    }
}
