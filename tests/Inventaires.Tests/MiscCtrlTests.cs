/*
 * Checks three kinds of custom controls. DecimalSpan and DateTimeSpan keep their minimum at or
 * below their maximum by moving the other bound. DataComboBox keeps a separate list per folder,
 * seeded from the defaults, and the search form builds its list from column values instead. The
 * options editor changes the template lists that new folders copy. Items reads the combo box's
 * private inner ComboBox through the Field helper, because the DataComboBox itself does not expose
 * its entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataBaseLib;
using MiscCtrl;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    public class MiscCtrlTests
    {
        static List<string> Items(DataComboBox cb)
        {
            List<string> l = new List<string>();
            // Each entry becomes a string with ToString, so the assertions below compare display
            // texts only.
            foreach (object o in Field<ComboBox>(cb, "Cb_List").Items) l.Add(o.ToString());
            return l;
        }

        [Fact]
        public void SpansKeepTheirMinimumBelowTheirMaximum()
        {
            DecimalSpan span = new DecimalSpan();
            int changes = 0;
            span.ValueChanged += (s, e) => changes++;
            span.MinValue = 10; span.MaxValue = 20;
            span.MinValue = 50;                          // a minimum above the maximum raises it
            Assert.Equal(50m, span.MaxValue);
            span.MaxValue = 5;                           // a maximum below the minimum lowers it
            Assert.Equal(5m, span.MinValue);
            // There are four assignments and four events: 10, 20, 50, then 5. Moving the opposite
            // bound to keep the order raises no extra ValueChanged.
            Assert.Equal(4, changes);

            DateTimeSpan dates = new DateTimeSpan { MinDateValue = new DateTime(2020, 1, 1), MaxDateValue = new DateTime(2020, 12, 31) };
            dates.MinDateValue = new DateTime(2021, 6, 1);
            // The same rule applies to dates: a minimum set later than the maximum carries the
            // maximum along with it.
            Assert.Equal(new DateTime(2021, 6, 1), dates.MaxDateValue);
            dates.MaxDateValue = new DateTime(2019, 3, 1);
            Assert.Equal(new DateTime(2019, 3, 1), dates.MinDateValue);
        }

        [Fact]
        public void DataComboBoxListsBelongToTheirFolder()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                int a = env.CreateFolder("A");
                // UseFileId ties the list to the open folder. CanEdit lets a typed value that is
                // not in the list be kept.
                DataComboBox cb = new DataComboBox { DataFieldName = "Civility", UseFileId = true, CanEdit = true };
                cb.RefreshDropDownList();
                Assert.Contains("M.", Items(cb));        // defaults copied into the new folder

                // A value typed in an editable list is added to the folder's list when the field is left.
                cb.Text = "Pr";
                // The private handler is invoked directly, since no focus change happens in a
                // test.
                Call(cb, "AddTypedValue");
                cb.RefreshDropDownList();
                Assert.Contains("Pr", Items(cb));
                // Storing the new value leaves the control's text as it was typed.
                Assert.Equal("Pr", cb.Text);

                env.OpenFolder(a);                       // reopening does not copy the defaults again
                // Exactly one "M." entry in folder A shows that DefaultComboBoxData(a) skips a
                // folder that already has its lists.
                Assert.Single(DBComboBox.GetItems("Civility", a).FindAll(v => v == "M."));

                // CreateFolder also opens the new folder. The same control then shows folder B's
                // list: B has the defaults but none of folder A's additions.
                env.CreateFolder("B");
                cb.RefreshDropDownList();
                Assert.Contains("M.", Items(cb));
                Assert.DoesNotContain("Pr", Items(cb));

                // The search form lists the values in use instead ("[ITEM].[Brand]").
                Row("ITEM", "Brand", "Marque X");
                // With DataBaseBuildListField set, the entries come from the values stored in that
                // column. The one ITEM row gives a one-entry list.
                DataComboBox brands = new DataComboBox { DataFieldName = "Item_Brand", DataBaseBuildListField = "[ITEM].[Brand]", UseFileId = true };
                brands.RefreshDropDownList();
                Assert.Equal(new List<string> { "Marque X" }, Items(brands));
            }
        }

        [Fact]
        public void OptionsEditorChangesTheListsGivenToNewFolders()
        {
            using (TestEnvironment env = new TestEnvironment())
            using (EnterProperties f = new EnterProperties(0))
            {
                // Enter_Load fills the editor before its controls are used. Without it, ListNames
                // and List_Lists would be empty.
                Call(f, "Enter_Load");
                DataComboBoxContentEditorCtrl ed = Field<DataComboBoxContentEditorCtrl>(f, "DataComboBoxContentEditorCtrl");
                ListBox lists = Field<ListBox>(ed, "List_Lists");
                // The list box is assumed to hold ListNames in the same order, so the name's index
                // selects the matching list.
                lists.SelectedIndex = Field<List<string>>(ed, "ListNames").IndexOf("Country");
                Field<TextBox>(ed, "Ed_Value").Text = "Portugal";
                Press(Field<Button>(ed, "Btn_Add"));
                // Folder id -1 holds the template lists that the editor changes.
                Assert.Contains("Portugal", DBComboBox.GetItems("Country", -1));

                int id = env.CreateFolder();
                // A folder created after the edit copies the template, so it receives the added
                // value.
                Assert.Contains("Portugal", DBComboBox.GetItems("Country", id));
            }
        }
    }
}
