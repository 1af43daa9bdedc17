using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using MiscCtrl;
using Xunit;

namespace PeldeNex.Inventaires.Tests
{
    public class MiscCtrlTests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static List<string> Items(DataComboBox cb)
        {
            List<string> l = new List<string>();
            foreach (object o in Field<ComboBox>(cb, "Cb_List").Items) l.Add(o.ToString());
            return l;
        }

        [Fact]
        public void NumericTextBoxReadsStoredAmountsAndKeepsItsRules()
        {
            // As the cards load an amount: Text = GetField("Amount").ToString(), saved back from Value.
            NumericTextBox ed = new NumericTextBox { DigitsCount = 2, Symbol = "€" };
            ed.Text = 1234.567m.ToString();
            Assert.Equal(1234.57m, ed.Value);
            ed.Text = "1 234,5 €";
            Assert.Equal(1234.5m, ed.Value);
            ed.Text = "12.25";
            Assert.Equal(12.25m, ed.Value);
            ed.Text = "";
            Assert.Equal(0m, ed.Value);

            ed.Text = "-8";
            Assert.Equal(8m, ed.Value);                 // no negative value unless accepted
            ed.AcceptNegativeValue = true;
            ed.Text = "-8";
            Assert.Equal(-8m, ed.Value);

            ed.MinMaxEnabled = true; ed.Minimum = 0; ed.Maximum = 100;
            ed.Value = 250;
            Assert.Equal(100m, ed.Value);
            ed.Value = -3;
            Assert.Equal(0m, ed.Value);
        }

        [Fact]
        public void DecimalSpanKeepsMinimumBelowMaximum()
        {
            DecimalSpan span = new DecimalSpan();
            int changes = 0;
            span.ValueChanged += (s, e) => changes++;
            span.MinValue = 10; span.MaxValue = 20;
            span.MinValue = 50;                          // a minimum above the maximum raises it
            Assert.Equal(50m, span.MinValue);
            Assert.Equal(50m, span.MaxValue);
            span.MaxValue = 5;                           // a maximum below the minimum lowers it
            Assert.Equal(5m, span.MinValue);
            Assert.Equal(5m, span.MaxValue);
            Assert.Equal(4, changes);
        }

        [Fact]
        public void DateTimeSpanKeepsStartBeforeEnd()
        {
            DateTimeSpan span = new DateTimeSpan();
            span.MinDateValue = new DateTime(2020, 1, 1);
            span.MaxDateValue = new DateTime(2020, 12, 31);
            span.MinDateValue = new DateTime(2021, 6, 1);
            Assert.Equal(new DateTime(2021, 6, 1), span.MaxDateValue);
            span.MaxDateValue = new DateTime(2019, 3, 1);
            Assert.Equal(new DateTime(2019, 3, 1), span.MinDateValue);
        }

        [Fact]
        public void DataComboBoxListsBelongToTheirFolder()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                int a = env.CreateFolder("A");
                DataComboBox cb = new DataComboBox { DataFieldName = "Civility", UseFileId = true, CanEdit = true };
                cb.RefreshDropDownList();
                Assert.Contains("M.", Items(cb));        // defaults copied into the new folder

                // A value typed in an editable list is added to the folder's list when the field is left.
                cb.Text = "Pr";
                typeof(DataComboBox).GetMethod("AddTypedValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cb, null);
                cb.RefreshDropDownList();
                Assert.Contains("Pr", Items(cb));
                Assert.Equal("Pr", cb.Text);

                env.OpenFolder(a);                       // reopening does not copy the defaults again
                Assert.Single(DBComboBox.GetItems("Civility", a).FindAll(v => v == "M."));

                env.CreateFolder("B");
                cb.RefreshDropDownList();
                Assert.Contains("M.", Items(cb));
                Assert.DoesNotContain("Pr", Items(cb));

                // The search form lists the values in use instead ("[ITEM].[Brand]").
                int item = DB.Tools.AddNewEmptyRecord("ITEM");
                DB.Direct.SetField("ITEM", "Id_File", item, AppLib.AppData.Id_File);
                DB.Direct.SetField("ITEM", "Brand", item, "Marque X");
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
                f.GetType().GetMethod("Enter_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                DataComboBoxContentEditorCtrl ed = Field<DataComboBoxContentEditorCtrl>(f, "DataComboBoxContentEditorCtrl");
                ListBox lists = Field<ListBox>(ed, "List_Lists");
                lists.SelectedIndex = Field<List<string>>(ed, "ListNames").IndexOf("Country");
                Field<TextBox>(ed, "Ed_Value").Text = "Portugal";
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Button>(ed, "Btn_Add"), new object[] { EventArgs.Empty });
                Assert.Contains("Portugal", DBComboBox.GetItems("Country", -1));

                int id = env.CreateFolder();
                Assert.Contains("Portugal", DBComboBox.GetItems("Country", id));
            }
        }
    }
}
