/*
 * Stores and reads typed settings per folder in SQLite, at three levels: class, attribute and
 * value. Each typed getter reads through Get, which joins a value table to its attribute and class
 * rows. Each setter goes through Set, which finds or creates the class row, then the attribute
 * row, then updates or inserts the value. Get turns a missing row into DBNull.Value, so every
 * getter returns its default when nothing is stored. DeleteAll removes the same three levels,
 * values first.
 */
using System;
using System.Drawing;
using System.IO;

namespace DataBaseLib
{
    /// <summary>
    /// Typed settings of a folder, keyed by (Id_File, class name, attribute name) in OBJECT_CLASS and
    /// OBJECT_ATTRIBUTE, with one value table per type (OBJECT_VAL_BOOLEAN, _INTEGER, _STRING,
    /// _BINARY ...), so the same key may hold a bool and an int. A missing value gives the default.
    /// </summary>
    public static class BDObject
    {
        /// <summary>
        /// {0} is the value table name, filled in by string.Format; ORDER BY Id LIMIT 1 makes the
        /// oldest value row win if several share one attribute.
        /// </summary>
        const string Find = "SELECT v.[Value] FROM [{0}] v JOIN [OBJECT_ATTRIBUTE] a ON a.[Id]=v.[Id_Attribute] JOIN [OBJECT_CLASS] c ON c.[Id]=a.[Id_Class] WHERE c.[Id_File]=@p0 AND c.[Name]=@p1 AND a.[Name]=@p2 ORDER BY v.[Id] LIMIT 1";

        static object Get(string aTable, int aIdFile, string aClass, string aAttribute)
        {
            object v = DB.Scalar(string.Format(Find, aTable), aIdFile, aClass, aAttribute);
            // Scalar gives null when no row matches; mapping that to DBNull.Value leaves the
            // getters a single "not stored" marker to test.
            return v == null ? DBNull.Value : v;
        }

        static void Set(string aTable, int aIdFile, string aClass, string aAttribute, object aValue)
        {
            // ToId turns a missing row into -1, which triggers the insert on the next line;
            // last_insert_rowid in the same command returns the new Id.
            int classId = DB.ToId(DB.Scalar("SELECT [Id] FROM [OBJECT_CLASS] WHERE [Id_File]=@p0 AND [Name]=@p1 ORDER BY [Id] LIMIT 1", aIdFile, aClass));
            if (classId == -1) classId = Convert.ToInt32(DB.Scalar("INSERT INTO [OBJECT_CLASS] ([Id_File], [Name]) VALUES (@p0, @p1); SELECT last_insert_rowid();", aIdFile, aClass));
            int attributeId = DB.ToId(DB.Scalar("SELECT [Id] FROM [OBJECT_ATTRIBUTE] WHERE [Id_Class]=@p0 AND [Name]=@p1 ORDER BY [Id] LIMIT 1", classId, aAttribute));
            if (attributeId == -1) attributeId = Convert.ToInt32(DB.Scalar("INSERT INTO [OBJECT_ATTRIBUTE] ([Id_Class], [Name]) VALUES (@p0, @p1); SELECT last_insert_rowid();", classId, aAttribute));
            // NonQuery returns the affected row count, and 0 means no value row exists yet in this
            // table, so one is inserted. Example: the first SetIntValue(3, "Item", "Counter", 5)
            // creates class, attribute and value rows, and a second call only updates.
            if (DB.NonQuery("UPDATE [" + aTable + "] SET [Value]=@p0 WHERE [Id_Attribute]=@p1", aValue, attributeId) == 0)
                DB.NonQuery("INSERT INTO [" + aTable + "] ([Id_Attribute], [Value]) VALUES (@p0, @p1)", attributeId, aValue);
        }

        public static string GetStringValue(int aIdFile, string aClass, string aAttribute, string aDefault)
        {
            object v = Get("OBJECT_VAL_STRING", aIdFile, aClass, aAttribute);
            return v == DBNull.Value ? aDefault : v.ToString();
        }

        public static void SetStringValue(int aIdFile, string aClass, string aAttribute, string aValue) => Set("OBJECT_VAL_STRING", aIdFile, aClass, aAttribute, aValue);

        public static bool GetBoolValue(int aIdFile, string aClass, string aAttribute, bool aDefault)
        {
            object v = Get("OBJECT_VAL_BOOLEAN", aIdFile, aClass, aAttribute);
            return v == DBNull.Value ? aDefault : Convert.ToBoolean(v);
        }

        public static void SetBoolValue(int aIdFile, string aClass, string aAttribute, bool aValue) => Set("OBJECT_VAL_BOOLEAN", aIdFile, aClass, aAttribute, aValue);

        public static int GetIntValue(int aIdFile, string aClass, string aAttribute, int aDefault)
        {
            object v = Get("OBJECT_VAL_INTEGER", aIdFile, aClass, aAttribute);
            return v == DBNull.Value ? aDefault : Convert.ToInt32(v);
        }

        public static void SetIntValue(int aIdFile, string aClass, string aAttribute, int aValue) => Set("OBJECT_VAL_INTEGER", aIdFile, aClass, aAttribute, aValue);

        /// <summary>The stored picture, or aDefault when none is stored.</summary>
        public static Image GetImageValue(int aIdFile, string aClass, string aAttribute, Image aDefault)
        {
            object v = Get("OBJECT_VAL_BINARY", aIdFile, aClass, aAttribute);
            // A missing value arrives as DBNull, which fails the byte[] pattern, so aDefault is
            // returned; an empty array gives aDefault too.
            if (!(v is byte[] data) || data.Length == 0) return aDefault;
            // Copying into a new Bitmap makes the result independent of the stream that the using
            // block disposes.
            using (MemoryStream ms = new MemoryStream(data)) return new Bitmap(Image.FromStream(ms));
        }

        /// <summary>Removes every setting of a folder.</summary>
        internal static void DeleteAll(int aIdFile)
        {
            const string Attributes = "SELECT a.[Id] FROM [OBJECT_ATTRIBUTE] a JOIN [OBJECT_CLASS] c ON c.[Id]=a.[Id_Class] WHERE c.[Id_File]=@p0";
            // Value rows are deleted first, while the attribute and class rows that the subquery
            // joins still exist; deleting classes first would leave the subquery empty and the
            // values behind.
            foreach (string t in new[] { "BINARY", "BOOLEAN", "DATETIME", "FLOAT", "INTEGER", "MEMO", "STRING" })
                DB.NonQuery("DELETE FROM [OBJECT_VAL_" + t + "] WHERE [Id_Attribute] IN (" + Attributes + ")", aIdFile);
            DB.NonQuery("DELETE FROM [OBJECT_ATTRIBUTE] WHERE [Id_Class] IN (SELECT [Id] FROM [OBJECT_CLASS] WHERE [Id_File]=@p0)", aIdFile);
            DB.NonQuery("DELETE FROM [OBJECT_CLASS] WHERE [Id_File]=@p0", aIdFile);
        }
    }
}
