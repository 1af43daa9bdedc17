using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseLib
{
    /// <summary>
    /// The tables of inventaires.db. DB.Initialization creates the missing ones; UpDate.Execute adds
    /// the columns an older file lacks. Every table has an automatic [Id]; -1 means "no link" in
    /// the Id_* columns; the declared types give DateTime, bool, byte[], long and decimal values.
    /// </summary>
    internal static class Schema
    {
        const string Id = "[Id] INTEGER PRIMARY KEY AUTOINCREMENT";
        /// <summary>
        /// A row inserted without Id_File gets -1, the folder that DBComboBox treats as its default
        /// lists.
        /// </summary>
        const string File = "[Id_File] INTEGER NOT NULL DEFAULT -1";
        const string Dates = "[Add_Date] DATETIME, [Mod_Date] DATETIME";
        /// <summary>
        /// Shared by PEOPLE and COMPANY, so both tables always carry the same contact columns.
        /// </summary>
        const string Contact = "[Code] TEXT, [CompanyName] TEXT, [Civility] TEXT, [Name] TEXT, [ForeName] TEXT, [Address1] TEXT, [Address2] TEXT, [PostCode] TEXT, [City] TEXT, [Country] TEXT, [Phone1] TEXT, [Phone2] TEXT, [Fax] TEXT, [Email1] TEXT, [Email2] TEXT, [WebSite] TEXT, [Comment] TEXT, [Img] BLOB";
        const string Tree = "[NodeTitle] TEXT, [NodeLevel] INTEGER, [NodeIndex] INTEGER, [NodePos] INTEGER, [NodeImageIndex] INTEGER, [NodeFullPath] TEXT";
        const string Reporting = "[Id_Tree] INTEGER DEFAULT -1, [Title] TEXT, [Data] TEXT, " + Dates;

        /// <summary>
        /// Each tag gives columns named Tag_MiscNN: 10 per tag in COMBOITEMS and 12 per tag in
        /// CUSTOMLAB. The latter matches the 1..12 range that DBCustomLab.Column builds.
        /// </summary>
        static readonly string[] CustomTags = { "Item", "People", "SupplierCompany", "MaintenanceCompany", "InsuranceCompany", "RentCompany", "GuaranteeContract", "MaintenanceContract", "InsuranceContract", "RentContract" };

        /// <summary>"[<prefix>Misc01] TEXT, ..." up to aCount.</summary>
        static string Misc(string aPrefix, int aCount) => string.Join(", ", Enumerable.Range(1, aCount).Select(n => "[" + aPrefix + "Misc" + n.ToString("00") + "] TEXT"));

        /// <summary>
        /// Each value must be a comma-separated list of definitions, each starting with the
        /// bracketed column name, because UpDate.Execute reads names that way. Commas inside
        /// DECIMAL(18,2) are why Definitions tracks parentheses.
        /// </summary>
        internal static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            ["USERFILE"] = Id + ", " + Dates + ", [Title] TEXT, [Password] TEXT, [Comment] TEXT, [Img] BLOB, [AutoOpen] BOOLEAN DEFAULT 0, " + Misc("", 12),
            ["ITEM"] = Id + ", " + File + ", [Id_Status] INTEGER DEFAULT -1, [Id_Supplier] INTEGER DEFAULT -1, [Id_GuaranteeContract] INTEGER DEFAULT -1, [Id_MaintenanceContract] INTEGER DEFAULT -1, [Id_InsuranceContract] INTEGER DEFAULT -1, [Id_RentContract] INTEGER DEFAULT -1, [Id_Category] INTEGER DEFAULT -1, [Id_Location] INTEGER DEFAULT -1, "
                + Dates + ", [Code] TEXT, [BarCode] TEXT, [Title] TEXT, [Designation] TEXT, [Quantity] DECIMAL(18,2) DEFAULT 1, [Brand] TEXT, [Model] TEXT, [SerialNo] TEXT, [Category] TEXT, [Location] TEXT, [Condition] TEXT, [ItemLevel] TEXT, [Description] TEXT, [Detail] TEXT, "
                + "[PurchaseNo] TEXT, [PurchaseDate] DATETIME, [PurchasePrice] DECIMAL(18,2) DEFAULT 0, [Comment] TEXT, [WebSite] TEXT, [Img] BLOB, " + Misc("", 12) + ", [TermDate] DATETIME, [Alarm_Active] BOOLEAN DEFAULT 0, [Alarm_Month] INTEGER DEFAULT 0",
            ["PEOPLE"] = Id + ", " + File + ", " + Dates + ", " + Contact + ", " + Misc("", 12),
            ["COMPANY"] = Id + ", " + File + ", [CompanyType] INTEGER, " + Dates + ", " + Contact + ", " + Misc("", 12),
            ["CONTRACT"] = Id + ", " + File + ", [Id_Company] INTEGER DEFAULT -1, [ContractType] INTEGER, " + Dates + ", [Code] TEXT, [ContractNo] TEXT, [ContractRef] TEXT, [BeginDate] DATETIME, [EndDate] DATETIME, [Amount] DECIMAL(18,2) DEFAULT 0, [Comment] TEXT, [Img] BLOB, " + Misc("", 12),
            ["ITEMPEOPLELIST"] = Id + ", " + File + ", [Id_Item] INTEGER DEFAULT -1, [Id_People] INTEGER DEFAULT -1, [PeopleType] INTEGER, [RateShare] INTEGER DEFAULT 0, [Description] TEXT, [Comment] TEXT, [Pos] INTEGER, " + Dates,
            ["MARKETVALUE"] = Id + ", " + File + ", [Id_Item] INTEGER DEFAULT -1, [ValueDate] DATETIME, [Amount] DECIMAL(18,2) DEFAULT 0, [Comment] TEXT, " + Dates,
            ["STATUS"] = Id + ", " + File + ", [Title] TEXT, [Comment] TEXT, [BackGroundColor] TEXT, [TextColor] TEXT, [Tag] INTEGER, " + Dates,
            ["TREE_CATEGORY"] = Id + ", " + File + ", " + Tree,
            ["TREE_LOCATION"] = Id + ", " + File + ", " + Tree,
            ["EVENTJOURNAL"] = Id + ", " + File + ", [Id_Ref] INTEGER DEFAULT -1, [EventDate] DATETIME, [EventDesc] TEXT, " + Dates,
            ["COMBOITEMS"] = Id + ", " + File + ", [Item_Title] TEXT, [Item_Brand] TEXT, [Item_Model] TEXT, [Item_Condition] TEXT, [Item_Level] TEXT, [Civility] TEXT, [City] TEXT, [Country] TEXT, [UserPeopleDescription] TEXT, [OwnerPeopleDescription] TEXT, "
                + string.Join(", ", CustomTags.Select(t => Misc(t + "_", 10))),
            ["CUSTOMLAB"] = Id + ", [Id_File] INTEGER UNIQUE, " + string.Join(", ", CustomTags.Select(t => Misc(t + "_", 12))),
            ["DOCUMENTFILE"] = Id + ", " + File + ", [Id_Ref] INTEGER DEFAULT -1, [DataTag] INTEGER, [Title] TEXT, [FileName] TEXT, [Comment] TEXT, [Img] BLOB, " + Dates,
            ["DOCUMENTIMG"] = Id + ", " + File + ", [Id_Ref] INTEGER DEFAULT -1, [DataTag] INTEGER, [Title] TEXT, [Comment] TEXT, [Img] BLOB, " + Dates,
            ["OBJECT_CLASS"] = Id + ", " + File + ", [Name] TEXT",
            ["OBJECT_ATTRIBUTE"] = Id + ", [Id_Class] INTEGER, [Name] TEXT",
            ["OBJECT_VAL_BINARY"] = Id + ", [Id_Attribute] INTEGER, [Value] BLOB",
            ["OBJECT_VAL_BOOLEAN"] = Id + ", [Id_Attribute] INTEGER, [Value] BOOLEAN",
            ["OBJECT_VAL_DATETIME"] = Id + ", [Id_Attribute] INTEGER, [Value] DATETIME",
            ["OBJECT_VAL_FLOAT"] = Id + ", [Id_Attribute] INTEGER, [Value] DOUBLE",
            ["OBJECT_VAL_INTEGER"] = Id + ", [Id_Attribute] INTEGER, [Value] INTEGER",
            ["OBJECT_VAL_MEMO"] = Id + ", [Id_Attribute] INTEGER, [Value] TEXT",
            ["OBJECT_VAL_STRING"] = Id + ", [Id_Attribute] INTEGER, [Value] TEXT",
            ["REPORTING_QUERY_TREE"] = Id + ", " + File + ", " + Tree,
            ["REPORTING_QUERY_DATA"] = Id + ", " + File + ", " + Reporting,
            ["REPORTING_CHART_TREE"] = Id + ", " + File + ", " + Tree,
            ["REPORTING_CHART_DATA"] = Id + ", " + File + ", " + Reporting,
            ["BACKUP"] = Id + ", [BackupDate] DATETIME, [FileName] TEXT, [Comment] TEXT",
        };

        // USERLOG: the probe of EnterItemCtrl.DataInitialization reads the USERFILE columns under this name.
        const string Others =
            "CREATE VIEW IF NOT EXISTS [USERLOG] AS SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM [USERFILE];"
            + "CREATE INDEX IF NOT EXISTS [IX_ITEM_File] ON [ITEM] ([Id_File]);"
            + "CREATE INDEX IF NOT EXISTS [IX_ITEMPEOPLELIST_Item] ON [ITEMPEOPLELIST] ([Id_Item], [PeopleType]);"
            + "CREATE INDEX IF NOT EXISTS [IX_ITEMPEOPLELIST_People] ON [ITEMPEOPLELIST] ([Id_People]);"
            + "CREATE INDEX IF NOT EXISTS [IX_MARKETVALUE_Item] ON [MARKETVALUE] ([Id_Item], [ValueDate]);"
            + "CREATE INDEX IF NOT EXISTS [IX_EVENTJOURNAL_Ref] ON [EVENTJOURNAL] ([Id_Ref]);";

        internal static void Create()
        {
            // Everything runs as one semicolon-separated batch. IF NOT EXISTS makes it repeatable
            // on an existing file, where it adds only the missing tables and leaves existing
            // columns untouched.
            string sql = string.Concat(Tables.Select(t => "CREATE TABLE IF NOT EXISTS [" + t.Key + "] (" + t.Value + ");"));
            // Others follows the tables because the view and indexes refer to them.
            DB.NonQuery(sql + Others);
        }

        /// <summary>Names of the columns the table has in the open database (or in the attached aSchema).</summary>
        internal static List<string> ColumnsOf(string aTable, string aSchema = "main")
        {
            return DB.Values("SELECT [name] FROM pragma_table_info(@p0, @p1)", aTable.Trim().Trim('[', ']'), aSchema).ConvertAll(Convert.ToString);
        }

        /// <summary>Splits a column list at the commas that are outside parentheses.</summary>
        internal static IEnumerable<string> Definitions(string aColumns)
        {
            // depth counts open parentheses, and i runs one past the end so the last definition is
            // also returned. "[A] TEXT, [B] DECIMAL(18,2) DEFAULT 0" yields "[A] TEXT" and "[B]
            // DECIMAL(18,2) DEFAULT 0".
            int depth = 0, start = 0;
            for (int i = 0; i <= aColumns.Length; i++)
            {
                if (i == aColumns.Length || (aColumns[i] == ',' && depth == 0)) { yield return aColumns.Substring(start, i - start).Trim(); start = i + 1; }
                else if (aColumns[i] == '(') depth++;
                else if (aColumns[i] == ')') depth--;
            }
        }
    }

    /// <summary>
    /// Brings a database file made by an earlier version up to the current schema.
    /// </summary>
    public static class UpDate
    {
        /// <summary>Adds the columns an existing table lacks (DB.Initialization has made the missing tables).</summary>
        public static void Execute()
        {
            // Expects Create to have run so every table exists. Columns are compared by name only,
            // so a changed type or default on an existing column is not applied.
            foreach (KeyValuePair<string, string> t in Schema.Tables)
            {
                List<string> existing = Schema.ColumnsOf(t.Key);
                foreach (string def in Schema.Definitions(t.Value))
                {
                    // The name sits between the leading '[' and the first ']': "[Quantity]
                    // DECIMAL(18,2) DEFAULT 1" gives Quantity.
                    string name = def.Substring(1, def.IndexOf(']') - 1);
                    // SQLite's ADD COLUMN does not accept a UNIQUE column, so that word is
                    // removed. An added CUSTOMLAB.Id_File therefore relies on the count check in
                    // DBCustomLab.AddDefault to keep one row per folder.
                    if (!existing.Contains(name, StringComparer.OrdinalIgnoreCase))
                        DB.NonQuery("ALTER TABLE [" + t.Key + "] ADD COLUMN " + def.Replace(" UNIQUE", ""));
                }
            }
        }
    }

    /// <summary>
    /// Tables made on demand with the USERFILE layout (the probe of the item editor makes "FILE").
    /// </summary>
    public static class DownTable
    {
        public static void Create(string aName)
        {
            // The table gets the USERFILE columns as they stand at the call. UpDate.Execute walks
            // only Tables, so this table is never extended later.
            DB.NonQuery("CREATE TABLE IF NOT EXISTS " + DB.Table(aName) + " (" + Schema.Tables["USERFILE"] + ")");
        }
    }
}
