/*
 * Static helpers for the STATUS table, limited to the rows of the current file
 * (AppLib.AppData.Id_File). Reading or deleting a status first makes sure the file has statuses,
 * inserting five defaults if it has none. The nested List fills a ComboBox with the file's
 * statuses and reads back the selected Id.
 */
using System;
using System.Drawing;
using System.Collections.Generic;


namespace PeldeNex.Inventaires
{
    public class Status
    {
        #region each
        /// <summary>
        /// The row is removed before the replacement Id is looked up, so GetIntoServiceId can no
        /// longer return the deleted row; if it was the file's last status, the defaults are
        /// inserted again and items move to one of them.
        /// </summary>
        public static bool Delete( int aId)
        {
            bool result = false;
            DataBaseLib.DB.Command.DeleteRecord("STATUS", aId);
            // Every ITEM that used the deleted status is moved to the status returned by
            // GetIntoServiceId, so no item keeps pointing to a missing row.
            DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [ITEM] SET [Id_Status]=" + GetIntoServiceId().ToString() + " WHERE [Id_Status]=" + aId.ToString());
                        
            return result;
        }

        /// <summary>
        /// Creates an empty record, then writes each field with a separate call; the new Id is not
        /// returned to the caller.
        /// </summary>
        public static void Add(string aTitle, string aComment, Color aBackGroundColor, Color aTextColor)
        {
            int Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("[STATUS]");
            DataBaseLib.DB.Direct.SetField("STATUS", "Add_Date", Id, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("STATUS", "Mod_Date", Id, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("STATUS", "Id_File", Id, AppLib.AppData.Id_File);
            DataBaseLib.DB.Direct.SetField("STATUS", "Title", Id, aTitle);
            DataBaseLib.DB.Direct.SetField("STATUS", "Comment", Id, aComment);
            // Colors are stored as text through GfxLib.Colors.ColorToARGBString, so any reader
            // must parse them back from that format.
            DataBaseLib.DB.Direct.SetField("STATUS", "BackGroundColor", Id, GfxLib.Colors.ColorToARGBString(aBackGroundColor));
            DataBaseLib.DB.Direct.SetField("STATUS", "TextColor", Id, GfxLib.Colors.ColorToARGBString(aTextColor));  
        }

        public static string GetTitle(int aId)
        {
            string result = "";
            // Returns "" when no row matches or when Title is DBNull.
            object ReturnParam = DataBaseLib.DB.Command.ExeScalar("[STATUS].[Title]", "[STATUS]", "[STATUS].[Id]=" + aId.ToString(),"");
            if ((ReturnParam != null) && (ReturnParam != DBNull.Value)) result = ReturnParam.ToString();
            return result;
        }

        public static bool TestAndAddDefault()
        {
            bool result = false;
            // Inserts defaults only when the current file has no STATUS row at all, and returns
            // true only in that case.
            if (DataBaseLib.DB.Tools.IsTableEmpty("[STATUS]", "[Id_File]=" + AppLib.AppData.Id_File.ToString()))
            {
                // The order of these calls sets the insertion order of the default statuses.
                Add("En service", "", Color.FromArgb(255, 171, 236, 19), Color.FromArgb(255, 0, 0, 0));
                Add("En panne", "", Color.FromArgb(255, 236, 37, 32), Color.FromArgb(255, 0, 0, 0));
                Add("Volé", "", Color.FromArgb(255, 128, 128, 255), Color.FromArgb(255, 0, 0, 0));
                Add("Détruit", "", Color.FromArgb(255, 238, 236, 147), Color.FromArgb(255, 0, 0, 0));
                Add("Vendu", "", Color.FromArgb(255, 254, 189, 131), Color.FromArgb(255, 0, 0, 0));
                result = true;
            }
            return result;
        }

        public static int GetIntoServiceId()
        {
            int result = -1;
            // Called first so that GetFirstId always finds at least one row for the file.
            TestAndAddDefault();
            result = DataBaseLib.DB.Command.GetFirstId("[STATUS]", "[Id_File]=" + AppLib.AppData.Id_File.ToString());
            return result;
        }

        /// <summary>
        /// Same steps as GetIntoServiceId.
        /// </summary>
        public static int GetFirstId()
        {
            int result = -1;
            TestAndAddDefault();

            result = DataBaseLib.DB.Command.GetFirstId("[STATUS]", "[Id_File]=" + AppLib.AppData.Id_File.ToString());

            return result;
        }
        #endregion
        #region Liste
        public class List
        {
            #region struc
            /// <summary>
            /// ToString returns Text, so the ComboBox shows the title while Id stays attached to
            /// the item.
            /// </summary>
            public struct Struc
            {
                public int Id;
                public string Text;
                public Struc(int AId, string AText)
                {
                    Id = AId;
                    Text = AText;
                }
                public override string ToString()
                {
                    return Text;
                }
            }
            #endregion
            #region each
            /// <summary>
            /// Returns -1 when nothing is selected and also for the blank first entry; the cast
            /// needs items of type Struc, which GetList supplies.
            /// </summary>
            public static int GetId(System.Windows.Forms.ComboBox AComboBox)
            {
                int result = -1;
                if (AComboBox.SelectedItem != null)
                {
                    result = ((Struc)AComboBox.SelectedItem).Id;
                }
                return result;
            }

            public static void GetList(System.Windows.Forms.ComboBox AComboBox)
            {
                List<Struc> Data = new List<Struc>();

                DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
                QDS.Sql.Lines.Add("SELECT [STATUS].[Id], [STATUS].[Title]");
                QDS.Sql.Lines.Add("FROM [STATUS]");
                QDS.Sql.Lines.Add("WHERE [STATUS].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                QDS.Open();

                // Blank entry with Id -1 placed first, so the user can choose no status.
                Data.Add(new Struc(-1, ""));
                // do/while would read a row even on an empty result, so the IsEmpty test guards
                // the first read.
                if (!QDS.IsEmpty())
                {
                    do
                    {
                        Data.Add(new Struc(Convert.ToInt32( QDS.GetField("Id")), QDS.GetField("Title").ToString()));
                        QDS.Next();
                    }
                    while (QDS.Eof == false);
                }
                QDS.Close();
                QDS.Dispose();
                // Replaces the whole DataSource, so earlier items and the current selection are
                // dropped.
                AComboBox.DataSource = Data;
            }
            #endregion
        }
        #endregion 
    }
}
