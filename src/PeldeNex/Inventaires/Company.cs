/*
 * Gathers static helpers for company records of the current file: French labels and colours per
 * company type, type lookup, deletion with cleanup of images, documents and item references,
 * description strings read by SQL, counts, saved keyword and query settings, and a text import.
 * Most methods query the COMPANY table by id through DataBaseLib, and settings are stored under
 * AppLib.AppData.Id_File. The import runs in two steps: Data.Import.Dialog.Show collects an import
 * model, the text lines and a separator. Start then checks each row against the XML fields model
 * from GetXmlDataBaseFieldsModelString and inserts the rows it accepts. Type values are stored as
 * integers in COMPANY.CompanyType.
 */
namespace PeldeNex.Inventaires
{
    using static DataBaseLib.DB;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Company
    {
        /// <summary>
        /// Returns the fixed prefix "Company"; Delete uses it in the image file name, so id 42
        /// gives Company42.jpg under the data images path.
        /// </summary>
        public static string ToString() => "Company";

        /// <summary>
        /// Owner kind passed with a record id to the Ged_Images, Ged_Files and Ged_Pdf deletes;
        /// Contract.Tag returns 2 for the same calls on contracts.
        /// </summary>
        public static int Tag() => 1;

        public static string ToString(Type _Type)
        {
            return ToString(_Type, false);
        }

        /// <summary>
        /// Builds the French label for a type; _Several adds the plural s to the first word, e.g.
        /// Maintenance with true gives "Sociétés de maintenance". None, or an integer outside the
        /// enum, falls through to an empty string.
        /// </summary>
        public static string ToString(Type _Type, bool _Several)
        {
            string str = string.Empty;
            switch (_Type)
            {
                case Type.None:
                    str = "";
                    break;

                case Type.Supplier:
                    str = "Fournisseur" + (_Several ? "s" : "");
                    break;

                case Type.Maintenance:
                    str = "Société" + (_Several ? "s" : "") + " de maintenance";
                    break;

                case Type.Insurance:
                    str = "Société" + (_Several ? "s" : "") + " d'assurance";
                    break;

                case Type.Rent:
                    str = "Société" + (_Several ? "s" : "") + " de location";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Display colour per type, White for None or any unnamed value; Contract.Color gives the
        /// same colours to the contract types that GetCompanyType maps onto these.
        /// </summary>
        public static Color Color(Type _Type)
        {
            Color color = System.Drawing.Color.White;
            switch (_Type)
            {
                case Type.Supplier:
                    color = System.Drawing.Color.YellowGreen;
                    break;

                case Type.Maintenance:
                    color = System.Drawing.Color.Gold;
                    break;

                case Type.Insurance:
                    color = System.Drawing.Color.OrangeRed;
                    break;

                case Type.Rent:
                    color = System.Drawing.Color.SteelBlue;
                    break;
            }
            return color;
        }

        /// <summary>
        /// A company referenced by any CONTRACT row is not deleted; the user gets a warning
        /// instead. Otherwise it removes the COMPANY row, the image file, the Ged entries under tag
        /// 1, and resets Id_Supplier to -1, the value this code uses for no link, on every item
        /// that pointed to it.
        /// </summary>
        public static bool Delete(int _Id)
        {
            bool flag = false;
            Type type = GetType(_Id);
            if (!Company.Contract.IsLinked(_Id))
            {
                DataBaseLib.DB.Command.DeleteRecord("COMPANY", _Id);
                CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + ToString() + _Id.ToString() + ".jpg");
                MiscCtrl.Ged_Images.Delete(_Id, Tag());
                MiscCtrl.Ged_Files.Delete(_Id, Tag());
                MiscCtrl.Ged_Pdf.Delete(_Id, Tag());
                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [ITEM] SET [Id_Supplier]=-1 WHERE [Id_Supplier]=" + _Id.ToString());
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCette société est liée à un ou plusieurs contrat(s).\r\nSupprimez ou modifiez le/les contrats lié(s) à cette société avant de la supprimer.", "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            return flag;
        }

        /// <summary>
        /// Reads CompanyType for the id; a missing row, null or DBNull gives None, and an integer
        /// is cast by declaration order, e.g. 3 gives Insurance.
        /// </summary>
        public static Type GetType(int _Id)
        {
            Type type = Type.None;
            object value = DataBaseLib.DB.Command.ExeScalar("[COMPANY].[CompanyType]", "[COMPANY]", "[COMPANY].[Id]=" + _Id.ToString(), "");
            if ((value != DBNull.Value) && (value != null))
            {
                type = (Type)Convert.ToInt32(value);
            }
            return type;
        }

        public class Data
        {
            /// <summary>
            /// Name of the XML fields model file, looked up in the AppLib.Path.DataModel() folder.
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "CompanyFields.xml";

            /// <summary>
            /// Returns the model text with every %CompanyType% replaced by the enum name, e.g.
            /// "Supplier". If the file does not exist, the result is an empty string, and callers
            /// receive it as is.
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString(Type _CompanyType)
            {
                string str = "";
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                {
                    str = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName).Replace("%CompanyType%", _CompanyType.ToString());
                }
                return str;
            }

            public static string GetFromCommand() => "[COMPANY]";

            public class Export
            {
                public class Dialog
                {
                    public static bool Show(string _WhereExp, string _OrderByExp, Type _CompanyType)
                    {
                        // Export defaults are the model fields flagged ExportDefault=true;
                        // [COMPANY].[Id] is passed as the key column and GetFromCommand as the
                        // FROM clause.
                        return CommonForm.Dialog.DataExportSelectFieldsList.Show(GetXmlDataBaseFieldsModelString(_CompanyType), CommonLib.DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(_CompanyType), "ExportDefault", "true")), "[COMPANY].[Id]", GetFromCommand(), _WhereExp, _OrderByExp);
                    }
                }
            }

            public class Import
            {
                public class Dialog
                {
                    public static bool Show(Type _CompanyType)
                    {
                        bool flag = false;
                        string _XmlImportModelString = "";
                        string[] importData = new string[0];
                        string separator = "";
                        bool duplicationCheck = true;
                        // The dialog fills the ref values: the chosen import model XML, the text
                        // lines with the header first, the separator and the duplicate check flag.
                        // Start runs only when it returns true.
                        flag = CommonForm.Dialog.DataImportSelectFieldsList.Show(Company.Data.GetXmlDataBaseFieldsModelString(_CompanyType), ref _XmlImportModelString, ref importData, ref separator, ref duplicationCheck);
                        if (flag)
                        {
                            Company.Data.Import.Start(Company.Data.GetXmlDataBaseFieldsModelString(_CompanyType), _XmlImportModelString, importData, separator, duplicationCheck, _CompanyType);
                        }
                        return flag;
                    }
                }

                public static void Start(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, string _Separator, bool _DuplicationCheck, Type _CompanyType)
                {
                    int num = 0;
                    string _XmlData = string.Empty;
                    CommonForm.GaugeForm form = new CommonForm.GaugeForm();

                    form.Text = "Importation de " + Company.ToString(_CompanyType, true).ToLower() + " dans la base de données";
                    form.Pan_Top.Visible = true;
                    form.Lab_Info1.Visible = true;
                    form.Lab_Info2.Visible = false;
                    form.Pan_ProgressBar1.Visible = true;
                    form.Pan_Middle.Visible = false;
                    form.Pan_ProgressBar2.Visible = false;
                    form.Lab_Info3.Visible = true;
                    form.Lab_Info4.Visible = false;
                    form.ProgressBar1.Minimum = 0;
                    form.ProgressBar1.Maximum = _ImportData.Length - 1;
                    form.ProgressBar1.Value = 0;

                    form.Show();
                    form.Refresh();
                    Application.DoEvents();

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlImportModel));
                    // With DTD processing prohibited, an import model containing a DTD makes Load
                    // throw instead of being parsed.
                    reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    doc.Load(reader);
                    // If the model has no Columns/Column list, no row is read, yet the closing
                    // message still appears, reporting 0.
                    if (XmlLib.Struc.GetNodeNameList(doc, "Columns/Column") != null)
                    {
                        for (int i = 1; i < _ImportData.Length; i++)
                        {
                            _XmlData = string.Empty;

                            // The guard keeps Value from exceeding Maximum, which ProgressBar
                            // rejects with an exception.
                            if (form.ProgressBar1.Value < form.ProgressBar1.Maximum)
                                form.ProgressBar1.Value++;
                            Application.DoEvents();

                            // Each character of the separator is a delimiter on its own, so ";"
                            // splits "a;b" into two values.
                            string[] rowValues = _ImportData[i].Split(_Separator.ToCharArray());
                            foreach (string _item in XmlLib.Struc.GetNodeNameList(doc, "Columns/Column"))
                            {
                                string FieldName = XmlLib.Struc.GetNodeContent(doc, "Columns/Column[@name='" + _item + "']/FieldName");
                                string ImportColumnTitle = XmlLib.Struc.GetNodeContent(doc, "Columns/Column[@name='" + _item + "']/ImportColumnTitle");
                                // Position of the column in the header line; a result of -1 is
                                // treated below as a column absent from the file.
                                int colNumber = DataBaseLib.IO.Text.Import.GetColIndxInSource(_ImportData[0], ImportColumnTitle, _Separator);
                                string BaseSql = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName);
                                // A missing header column, or a row shorter than that position,
                                // leaves the field out of this row's XML rather than failing.
                                if (colNumber > -1 && colNumber < rowValues.Length)
                                {
                                    string _Data = rowValues[colNumber];
                                    System.Type _DataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", FieldName));
                                    // The value is kept only if it parses as the field's model
                                    // data type; otherwise the field is silently dropped for this
                                    // row.
                                    if (DataBaseLib.IO.Text.Import.CheckDataType(_DataType, _Data))
                                    {
                                        string sqltablename = DataBaseLib.IO.GetTableName(BaseSql);

                                        // Only model fields whose SQL resolves to the COMPANY
                                        // table are written; fields of other tables are skipped.
                                        if (sqltablename == "COMPANY")
                                        {
                                            // SecurityElement.Escape turns <, >, &, quotes and
                                            // apostrophes into entities, so values with those
                                            // characters stay valid inside the XML fragment.
                                            _XmlData = _XmlData + "<Column name='" + FieldName + "'>\n<Value>" + System.Security.SecurityElement.Escape(_Data) + "</Value>\n</Column>\n";
                                        }
                                    }
                                }
                            }
                            _XmlData = "<Columns>\n" + _XmlData + "</Columns>\n";

                            bool _Checked = true;
                            // A row needs a company name in one of the two fields. The values are
                            // not trimmed here, so a name made only of spaces still passes.
                            if (XmlLib.DataModel.GetData(_XmlData, "CompanyCompanyName", "Value") == string.Empty && XmlLib.DataModel.GetData(_XmlData, "CompanyName", "Value") == string.Empty)
                                _Checked = false;

                            string _Where = "";
                            if (_DuplicationCheck)
                            {
                                _Where = DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _ImportData, i, _Separator);
                                // The duplicate check is scoped to the current file and type. An
                                // empty duplication expression also rejects the row, so with
                                // checking on, a row that cannot be compared is never inserted.
                                if (_Where == string.Empty || DataBaseLib.DB.Command.GetId("[COMPANY]", "[COMPANY].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [COMPANY].[CompanyType]=" + Convert.ToInt32(_CompanyType).ToString() + " AND " + _Where) != -1)
                                    _Checked = false;
                            }

                            if (_Checked)
                            {
                                // Counts inserted records only, for the closing message.
                                num++;
                                QueryDataSet qd = new QueryDataSet();

                                // Id, Id_File, the type, dates and Img are always selected, because
                                // they are set below before the imported fields.
                                string basesqltmp = "SELECT [COMPANY].[Id], [COMPANY].[Id_File], [COMPANY].[CompanyType], [COMPANY].[Add_Date], [COMPANY].[Mod_Date], [COMPANY].[Img]";
                                // The select list takes every field of the import model, not only
                                // the fields this row supplied, so each later SetField finds its
                                // column.
                                foreach (string FieldName in CommonLib.DataList.Xml.GetNameList(_XmlImportModel))
                                {
                                    basesqltmp = basesqltmp + ", " + XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName) + " as " + FieldName;
                                }
                                qd.Sql.Lines.Add(basesqltmp);
                                qd.Sql.Lines.Add("FROM [COMPANY]");

                                // Opens the query on Id -1, which no row here uses, before
                                // pointing it at the new record.
                                qd.Sql.Lines.Add("WHERE [COMPANY].[Id]=-1");
                                qd.Open();

                                // The returned value is used as the new row's Id in the WHERE
                                // line, and Refresh reloads the query onto that row.
                                int ParentId = DataBaseLib.DB.Tools.AddNewEmptyRecord("COMPANY");
                                qd.ReplaceWhereLine("WHERE [COMPANY].[Id]=" + ParentId.ToString());
                                qd.Refresh();

                                // File, type, image and dates are set and posted first, so the
                                // record belongs to the current file before any imported value is
                                // written.
                                qd.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                                qd.SetField("CompanyType", Convert.ToInt32(_CompanyType));
                                qd.SetField("Img", null);
                                qd.SetField("Add_Date", DateTime.Now);
                                qd.SetField("Mod_Date", DateTime.Now);

                                qd.Post();

                                // Writes each accepted value, then passes it to UpDateComboBox for
                                // the combo box named by the field's ComboBoxFieldName in the
                                // model.
                                foreach (string FieldName in XmlLib.DataModel.GetNameList(_XmlData))
                                {
                                    string _Data = XmlLib.DataModel.GetData(_XmlData, FieldName, "Value");
                                    qd.SetField(FieldName, _Data);
                                    DataBaseLib.IO.Text.Import.UpDateComboBox(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", FieldName), FieldName, _Data, -1);
                                }

                                qd.Post();

                                qd.Close();
                                qd.Dispose();
                            }
                        }
                    }
                    // Reports only the inserted count; rows rejected by the name, type or
                    // duplicate checks are not listed.
                    MessageBox.Show("Importation terminée.\r\n" + num.ToString() + " sociétés ont été importés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    form.Dispose();
                }
            }

            public class Keyword
            {
                /// <summary>
                /// Keyword text shared by all company types of the current file, stored under
                /// object "Company" and key "Keyword".
                /// </summary>
                public static string Load() => DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Company", "Keyword", "");

                public static void Save(string _XmlData)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Company", "Keyword", _XmlData);
                }

                public class Fields
                {
                    /// <summary>
                    /// Default keyword fields are the aliases of model fields flagged
                    /// KeywordDefault=true for that type.
                    /// </summary>
                    public static string[] Default(Type _CompanyType) => XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(_CompanyType), "KeywordDefault", "true");

                    public static string DefaultXml(Type _CompanyType) => XmlLib.DataModel.FromStringList(Default(_CompanyType), "FieldName");

                    public static string Load(Type _CompanyType)
                    {
                        // Stored per type under an object named type plus "Company", e.g.
                        // "SupplierCompany". An empty value falls back to the model defaults, so
                        // saving "" restores them.
                        string str = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, _CompanyType.ToString() + "Company", "KeywordFields", "");
                        if (str == string.Empty)
                        {
                            str = DefaultXml(_CompanyType);
                        }
                        return str;
                    }

                    public static void Save(string _Value, Type _CompanyType)
                    {
                        DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, _CompanyType.ToString() + "Company", "KeywordFields", _Value);
                    }
                }
            }

            public class Query
            {
                public static string Default = "";

                /// <summary>
                /// Saved query list for the current file, stored under object "Company" and key
                /// "Query"; empty when nothing was saved.
                /// </summary>
                public static string Load() => DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Company", "Query", "");

                public static void Save(string aQueryList)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Company", "Query", aQueryList);
                }
            }
        }

        public class Item
        {
            /// <summary>
            /// True when at least one ITEM row names this company in Id_Supplier. Delete does not
            /// check this; it resets those links to -1 instead.
            /// </summary>
            public static bool IsLinked(int aId)
            {
                bool flag = false;
                if (DataBaseLib.DB.Command.RecordCount("[ITEM]", "[ITEM].[Id_Supplier]=" + aId.ToString()) > 0)
                {
                    flag = true;
                }
                return flag;
            }
        }

        public class Contract
        {
            /// <summary>
            /// True when at least one CONTRACT row has this company in Id_Company; Delete uses it
            /// to refuse the deletion.
            /// </summary>
            public static bool IsLinked(int aId)
            {
                bool flag = false;
                if (DataBaseLib.DB.Command.RecordCount("[CONTRACT]", "[CONTRACT].[Id_Company]=" + aId.ToString()) > 0)
                {
                    flag = true;
                }
                return flag;
            }
        }

        public class Desc
        {
            /// <summary>
            /// Joins location and name, e.g. "75001 Paris" and "N" give "75001 Paris, N". An empty
            /// location gives just the name, with no leading comma.
            /// </summary>
            public static string ToString(int _CompanyId)
            {
                string str = "";
                str = str + PostCodeCityCountry(_CompanyId);
                if (str != string.Empty)
                {
                    str = str + ", ";
                }
                return str + Name(_CompanyId);
            }

            public static string Code(int _CompanyId)
            {
                string str = "";
                // Each Desc reader returns an empty string when the row or the value is missing.
                object value = DataBaseLib.DB.Command.ExeScalar("[COMPANY].[Code]", "FROM COMPANY", "WHERE [COMPANY].[Id]=" + _CompanyId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            public static string Name(int _CompanyId)
            {
                string str = "";
                // The name comes from the shared Sql.Expression.Company.Desc expression, not from
                // a single column.
                object value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.ToString(), "FROM COMPANY", "WHERE [COMPANY].[Id]=" + _CompanyId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            public static string CompleteAddress(int _CompanyId)
            {
                string str = "";
                // Returns the full address as built by the multiple-lines address expression.
                object value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.CompleteAddress.MultipleLines.ToString(), "FROM COMPANY", "WHERE [COMPANY].[Id]=" + _CompanyId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            public static string PostCodeCityCountry(int _CompanyId)
            {
                string str = "";
                object value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.City.ToString(), "FROM COMPANY", "WHERE [COMPANY].[Id]=" + _CompanyId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            public static string Email1(int _CompanyId)
            {
                string str = "";
                object value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.Email1.ToString(false, "", ""), "FROM COMPANY", "WHERE [COMPANY].[Id]=" + _CompanyId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            /// <summary>
            /// Makes two queries, one for the name and one for the first email, then combines them
            /// with NetLib.Email.FormatNameEmail.
            /// </summary>
            public static string FormatedEmail(int _CompanyId)
            {
                return NetLib.Email.FormatNameEmail(Name(_CompanyId), Email1(_CompanyId));
            }
        }

        public class Calc
        {
            /// <summary>
            /// Counts companies of the current file filtered by the expression, passing Type.None
            /// as the type.
            /// </summary>
            public static int Count(string _Expression)
            {
                return Count(_Expression, Type.None);
            }

            /// <summary>
            /// Counts companies of the current file of the given type, with an empty filter
            /// expression.
            /// </summary>
            public static int Count(Type _Type)
            {
                return Count("", _Type);
            }

            public static int Count(string _Expression, Type _Type)
            {
                int num = 0;
                // The aggregate runs over USERFILE LEFT JOIN COMPANY, limited to the current file.
                // A DBNull result gives 0.
                object value = DataBaseLib.DB.Command.ExeScalar("SELECT " + Sql.Expression.Company.Aggregate.Count.ToString(false, _Expression, _Type) + "FROM [USERFILE] LEFT JOIN [COMPANY] ON [COMPANY].[Id_File] = [USERFILE].[Id] WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString());
                if (value != DBNull.Value)
                {
                    num = Convert.ToInt32(value);
                }
                return num;
            }
        }

        /// <summary>
        /// Stored as integers by declaration order (None 0 to Rent 4) in CompanyType, so reordering
        /// members changes the meaning of saved rows.
        /// </summary>
        public enum Type
        {
            None,
            Supplier,
            Maintenance,
            Insurance,
            Rent
        }
    }
}
