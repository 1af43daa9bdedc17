/*
 * Drives the item search form and the end-user reporting viewer against a fresh test database.
 * Each test opens a TestEnvironment, creates a folder before inserting any rows, and adds rows
 * through the Helpers Row function, which returns the new id. The forms are worked from outside:
 * private controls are fetched with Field and set, and private handlers are invoked with Call, as
 * a user's clicks would be. The tests then check grid row counts, the id a dialog returns,
 * criteria that survive a Save/Load round-trip, and what the viewer shows on a second opening or
 * in its chart data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>Item search (ItemQueryList), its saved criteria, and the end-user query viewer.</summary>
    public class SearchTests
    {
        /// <summary>
        /// Inserts one ITEM row in the open folder and returns its id; only title, purchase date,
        /// price and status are set, so each test picks values that one criterion will separate.
        /// </summary>
        static int AddItem(string title, DateTime purchaseDate, int statusId, decimal price) =>
            Row("ITEM", "Title", title, "PurchaseDate", purchaseDate, "PurchasePrice", price, "Id_Status", statusId);

        /// <summary>
        /// The four items are built so each criterion shuts out exactly one: Makita by its 2019
        /// date, Ryobi by its broken status, the saw by its title. Only the Bosch drill passes all
        /// of them.
        /// </summary>
        [Fact]
        public void SearchByTitleDateRangeAndStatusThenFermerReturnsTheItem()
        {
            using (var env = new TestEnvironment())
            {
                env.CreateFolder();
                int inService = Status.GetIntoServiceId();
                // Finds the broken status by title, limited to the current file, so the lookup
                // cannot hit a status row of another file.
                int broken = DB.Command.GetId("STATUS", "[Title]='En panne' AND [Id_File]=" + AppLib.AppData.Id_File);
                int found = AddItem("Perceuse Bosch", new DateTime(2020, 6, 15), inService, 120m);
                AddItem("Perceuse Makita", new DateTime(2019, 6, 15), inService, 90m);
                AddItem("Perceuse Ryobi", new DateTime(2020, 3, 1), broken, 80m);
                AddItem("Scie sauteuse", new DateTime(2020, 6, 15), inService, 150m);

                using (var form = new ItemQueryList())
                {
                    form.Show();
                    Field<MiscCtrl.DataComboBox>(form, "Cb_Title").Text = "Perc";
                    // The date span counts only while this group box is ticked; the test unticks
                    // it further down to drop the date criterion.
                    Field<MiscCtrl.CheckedGroupBox>(form, "CheckBox_PurchaseDate").Checked = true;
                    Field<MiscCtrl.DateTimeSpan>(form, "DateTimeSpan_PurchaseDate").MinDateValue = new DateTime(2020, 1, 1);
                    Field<MiscCtrl.DateTimeSpan>(form, "DateTimeSpan_PurchaseDate").MaxDateValue = new DateTime(2020, 12, 31);
                    Field<Components.StatusComboBoxCtrl>(form, "StatusCtrl").Id = inService;
                    Call(form, "Btn_Search_Click");

                    var list = Field<Components.ItemListCtrl>(form, "ItemListCtrl");
                    Assert.Equal(1, list.RowCount);
                    // The list is passed as sender; the form is expected to close with OK and
                    // expose the selected item's id, here the Bosch drill.
                    Call(form, "Btn_Ok_Click", list, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(found, form.Id);

                    // Only the title changes while the date and status stay set, so zero rows
                    // shows the title is still part of the filter.
                    Field<MiscCtrl.DataComboBox>(form, "Cb_Title").Text = "Tondeuse";
                    Call(form, "Btn_Search_Click");
                    Assert.Equal(0, list.RowCount);

                    // Keywords alone, over the fields the search setting names.
                    Field<MiscCtrl.DataComboBox>(form, "Cb_Title").Text = "";
                    Field<MiscCtrl.CheckedGroupBox>(form, "CheckBox_PurchaseDate").Checked = false;
                    // Id -1 is what the test sets to clear the status criterion, so the keyword is
                    // left as the only filter.
                    Field<Components.StatusComboBoxCtrl>(form, "StatusCtrl").Id = -1;
                    // Lower-case "makita" is expected to match "Perceuse Makita", one row.
                    Field<TextBox>(form, "Ed_KeyWordSearch").Text = "makita";
                    Call(form, "Btn_Search_Click");
                    Assert.Equal(1, list.RowCount);

                    // A user and an owner together: each is looked up in its own link row.
                    int user = Row("PEOPLE", "Name", "Durand"), owner = Row("PEOPLE", "Name", "Dupont");
                    // Both link rows point at the same item and differ only in PeopleType, so the
                    // search must match each person against the row of the right type.
                    Row("ITEMPEOPLELIST", "Id_Item", found, "Id_People", user, "PeopleType", (int)People.Type.User);
                    Row("ITEMPEOPLELIST", "Id_Item", found, "Id_People", owner, "PeopleType", (int)People.Type.Owner);
                    Field<TextBox>(form, "Ed_KeyWordSearch").Text = "";
                    Field<Components.PeopleSelectSingleLineCtrl>(form, "SelectUserCtrl").Id = user;
                    Field<Components.PeopleSelectSingleLineCtrl>(form, "SelectOwnerCtrl").Id = owner;
                    Call(form, "Btn_Search_Click");
                    Assert.Equal(1, list.RowCount);
                }

                // Opened by Chercher, the saved criteria come back and a double-click picks the row.
                int picked = -1;
                // Run opens the dialog with the first lambda and works on its form with the
                // second; picked takes the id the dialog returns. The search runs on the criteria
                // kept from the form above, and the double-click on cell (0,0) picks the first
                // row.
                Run(() => picked = Dialog.ItemQueryList.Show(true, true), f =>
                {
                    Call(f, "Btn_Search_Click");
                    var list = Field<Components.ItemListCtrl>(f, "ItemListCtrl");
                    Call(list, "Grid_CellDoubleClick", list, new DataGridViewCellEventArgs(0, 0));
                });
                Assert.Equal(found, picked);
            }
        }

        [Fact]
        public void SavedSearchCriteriaComeBack()
        {
            using (var env = new TestEnvironment())
            {
                env.CreateFolder();
                // Reset first, so a value left over from another test cannot make the assertions
                // pass.
                Item.Data.Fields.Reset();
                Item.Data.Fields.Title = "Perceuse";
                // The status id is only stored and read back; no status row with that id is
                // needed.
                Item.Data.Fields.StatusId = 3;
                Item.Data.Fields.PurchaseDate = true;
                Item.Data.Fields.PurchaseDateMin = new DateTime(2020, 1, 1);
                Item.Data.Fields.PurchasePriceMax = 249.90m;
                Item.Data.Fields.Save();

                // Clearing before Load proves the values come back from storage and not from
                // memory.
                Item.Data.Fields.Reset();
                Item.Data.Fields.Load();

                Assert.Equal("Perceuse", Item.Data.Fields.Title);
                Assert.Equal(3, Item.Data.Fields.StatusId);
                Assert.True(Item.Data.Fields.PurchaseDate);
                Assert.Equal(new DateTime(2020, 1, 1), Item.Data.Fields.PurchaseDateMin);
                Assert.Equal(249.90m, Item.Data.Fields.PurchasePriceMax);
            }
        }

        [Fact]
        public void SavedQueryShowsCodeTitleAndPriceOfTheFolderItemsOverAPrice()
        {
            using (var env = new TestEnvironment())
            {
                // The folder id is kept so the test can switch back to this folder after creating
                // a second one.
                int folder = env.CreateFolder();
                int status = Status.GetIntoServiceId();
                AddItem("Perceuse", new DateTime(2020, 6, 15), status, 120m);
                AddItem("Tournevis", new DateTime(2020, 6, 15), status, 8m);
                env.CreateFolder("Autre dossier");
                // This item is created while the second folder is open, so it belongs there even
                // though its price is over 100.
                AddItem("Scie", new DateTime(2020, 6, 15), Status.GetIntoServiceId(), 300m);
                // With the first folder open again, only the drill at 120 should pass; the
                // screwdriver at 8 is under the limit.
                env.OpenFolder(folder);
                int node = Row("REPORTING_QUERY_TREE", "NodeTitle", "Biens de plus de 100");
                // The data row tied to the tree node is where the viewer keeps the query that the
                // first run saves.
                Row("REPORTING_QUERY_DATA", "Id_Tree", node);

                // First opening: pick the columns and the filter, run (which saves the query).
                using (var viewer = Viewer())
                {
                    var columns = Field<CheckedListBox>(Field<MiscCtrl.SelectQueryColumnsListCtrl>(viewer, "SelectColumnsCtrl"), "List_Fields");
                    for (int i = 0; i < columns.Items.Count; i++)
                        if (new[] { "Code", "Désignation", "Prix d'achat" }.Contains(columns.Items[i].ToString())) columns.SetItemChecked(i, true);
                    var filters = Field<MiscCtrl.EnterQueryListCtrl>(viewer, "EnterQueryListCtrl");
                    var field = Field<ComboBox>(filters, "Cb_Field");
                    foreach (object f in field.Items) if (f.ToString() == "Prix d'achat") field.SelectedItem = f;
                    Field<ComboBox>(filters, "Cb_Operator").SelectedIndex = 2;
                    Field<TextBox>(filters, "Ed_Value").Text = "100";
                    // Adds the field, operator and value as one filter row; the run then uses it.
                    Call(filters, "Btn_Add_Click", filters, EventArgs.Empty);
                    Call(viewer, "Btn_Run_Click", viewer, EventArgs.Empty);
                }
                // Second opening: the saved query runs at once.
                using (var viewer = Viewer())
                {
                    var grid = Field<DataGridView>(viewer, "Grid_Result");
                    // The columns come back in the order they were checked, so cell 1 of a row is
                    // the title.
                    Assert.Equal(new[] { "Code", "Désignation", "Prix d'achat" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("Perceuse", grid.Rows[0].Cells[1].Value);
                }
            }
        }

        [Fact]
        public void ChartCountsTheItemsPerCategory()
        {
            using (var env = new TestEnvironment())
            {
                env.CreateFolder();
                int status = Status.GetIntoServiceId();
                // Two categories get three items below: two tools and one computer.
                int tools = DB.Tools.AddNewEmptyRecord("TREE_CATEGORY"), computers = DB.Tools.AddNewEmptyRecord("TREE_CATEGORY");
                DB.Direct.SetField("TREE_CATEGORY", "NodeTitle", tools, "Outillage");
                DB.Direct.SetField("TREE_CATEGORY", "NodeTitle", computers, "Informatique");
                foreach (int category in new[] { tools, tools, computers })
                    DB.Direct.SetField("ITEM", "Id_Category", AddItem("Bien", new DateTime(2020, 1, 1), status, 10m), category);
                int node = Row("REPORTING_CHART_TREE");
                // Links a new chart data row to the chart node, as the query test does for its
                // saved query.
                DB.Direct.SetField("REPORTING_CHART_DATA", "Id_Tree", DB.Tools.AddNewEmptyRecord("REPORTING_CHART_DATA"), node);

                using (var viewer = Viewer(ReportingLib.ReportingType.Chart))
                {
                    var groupBy = Field<ComboBox>(viewer, "Cb_GroupBy");
                    foreach (object f in groupBy.Items) if (f.ToString() == "Catégorie") groupBy.SelectedItem = f;
                    Call(viewer, "Btn_Run_Click", viewer, EventArgs.Empty);
                    // ChartData holds one pair per group, the category title and its item count;
                    // the assertion expects the tools category, with two items, first.
                    var counts = Field<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, long>>>(viewer, "ChartData");
                    Assert.Equal(new[] { "Outillage:2", "Informatique:1" }, counts.Select(c => c.Key + ":" + c.Value).ToArray());
                }
            }
        }

        /// <summary>
        /// Builds the viewer over the item query's FROM clause, with the item id column naming each
        /// row, and shows it before returning so its controls can be read; callers dispose of it.
        /// </summary>
        static CommonForm.EndUserReportingViewer Viewer(ReportingLib.ReportingType type = ReportingLib.ReportingType.Query)
        {
            var viewer = new CommonForm.EndUserReportingViewer { ReportingType = type, FromCommand = Sql.Expression.Item.Command.From.ToString(), IdColumn = "[ITEM].[Id]" };
            viewer.Show();
            return viewer;
        }
    }
}
