/*
 * Provides static helpers for contract records of the current file, built like the company
 * helpers: labels and colours per contract type, the company type each contract type maps to,
 * lookup and deletion, saved keyword and query settings, description reads, counts, a text import,
 * and linking items to contracts. Each contract type has its own ITEM column, named Id_ plus the
 * type name plus Contract. Delete, Item.IsLinked, Link and UnLink therefore first read the
 * contract's type and build that column name from it. The fields model placeholders are filled
 * from the contract type and from its mapped company type. Imported contracts get no company, with
 * Id_Company set to -1.
 */
namespace PeldeNex.Inventaires
{
    using System;
    using System.Data;
    using System.Drawing;

    public class Contract
    {
        /// <summary>
        /// Maps each contract type to the company type that provides it, e.g. Guarantee to Supplier
        /// and Rent to Rent; an unnamed value gives None.
        /// </summary>
        public static Company.Type GetCompanyType(Type _Type)
        {
            Company.Type companyType = PeldeNex.Inventaires.Company.Type.None;
            switch (_Type)
            {
                case Type.None:
                    companyType = PeldeNex.Inventaires.Company.Type.None;
                    break;

                case Type.Guarantee:
                    companyType = PeldeNex.Inventaires.Company.Type.Supplier;
                    break;

                case Type.Maintenance:
                    companyType = PeldeNex.Inventaires.Company.Type.Maintenance;
                    break;

                case Type.Insurance:
                    companyType = PeldeNex.Inventaires.Company.Type.Insurance;
                    break;

                case Type.Rent:
                    companyType = PeldeNex.Inventaires.Company.Type.Rent;
                    break;
            }
            return companyType;
        }

        public static string ToString() => "Contract";

        /// <summary>
        /// Owner kind paired with the contract id in the Ged_* deletes; companies use 1.
        /// </summary>
        public static int Tag() => 2;

        public static string ToString(Type _Type)
        {
            return ToString(_Type, false);
        }

        /// <summary>
        /// French label per type, with _Several adding s to "Contrat", e.g. Insurance with true
        /// gives "Contrats d'assurance"; None gives an empty string.
        /// </summary>
        public static string ToString(Type _Type, bool _Several)
        {
            string str = string.Empty;
            switch (_Type)
            {
                case Type.None:
                    str = "";
                    break;

                case Type.Guarantee:
                    str = "Contrat" + (_Several ? "s" : "") + " de garantie";
                    break;

                case Type.Maintenance:
                    str = "Contrat" + (_Several ? "s" : "") + " de maintenance";
                    break;

                case Type.Insurance:
                    str = "Contrat" + (_Several ? "s" : "") + " d'assurance";
                    break;

                case Type.Rent:
                    str = "Contrat" + (_Several ? "s" : "") + " de location";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Colours follow GetCompanyType, so a Guarantee contract and a Supplier company are both
        /// YellowGreen; None and unnamed values are White.
        /// </summary>
        public static Color Color(Type _Type)
        {
            Color color = System.Drawing.Color.White;
            switch (_Type)
            {
                case Type.Guarantee:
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
        /// The type is read before DeleteRecord because the row is gone afterwards: GetType would
        /// then return None and the ITEM update would target a wrong column.
        /// </summary>
        public static bool Delete(int _Id)
        {
            bool flag = false;
            Type type = GetType(_Id);
            DataBaseLib.DB.Command.DeleteRecord("CONTRACT", _Id);
            CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + ToString() + _Id.ToString() + ".jpg");
            MiscCtrl.Ged_Images.Delete(_Id, Tag());
            MiscCtrl.Ged_Files.Delete(_Id, Tag());
            MiscCtrl.Ged_Pdf.Delete(_Id, Tag());
            // Clears the type's own item column, e.g. a Maintenance contract resets
            // Id_MaintenanceContract to -1 on every item that held this id.
            DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [ITEM] SET [Id_" + type.ToString() + "Contract]=-1 WHERE [Id_" + type.ToString() + "Contract]=" + _Id.ToString());
            // Returns true after the steps above; no link check stops the deletion, because linked
            // items are unlinked instead.
            flag = true;
            return flag;
        }

        /// <summary>
        /// Reads ContractType; a missing row, null or DBNull gives None, and an integer is cast by
        /// declaration order, e.g. 1 gives Guarantee.
        /// </summary>
        public static Type GetType(int _Id)
        {
            Type type = Type.None;
            object value = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[ContractType]", "[CONTRACT]", "[CONTRACT].[Id]=" + _Id.ToString(), "");
            if ((value != DBNull.Value) && (value != null))
            {
                type = (Type)Convert.ToInt32(value);
            }
            return type;
        }

        public class Data
        {
            public static string XmlDataBaseFieldsModelFileName = "ContractFields.xml";

            public static string GetXmlDataBaseFieldsModelString(Type _ContractType)
            {
                string str = "";
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                {
                    // Fills three placeholders: the company description expression, the contract
                    // type name, and the mapped company type name (Guarantee gives "Guarantee" and
                    // "Supplier"). A missing model file gives an empty string.
                    str = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName).Replace("%ContractCompanyDesc%", Sql.Expression.Company.Desc.ToString(false)).Replace("%ContractType%", _ContractType.ToString()).Replace("%CompanyType%", GetCompanyType(_ContractType).ToString());
                }
                return str;
            }

            public static string GetFromCommand() => "[CONTRACT]";

            public class Export
            {
                public class Dialog
                {
                    public static bool Show(string _WhereExp, string _OrderByExp, Type _ContractType)
                    {
                        // Uses the contract FROM expression, the same one Desc.Company uses to
                        // read company values by contract id. Default columns are the model fields
                        // flagged ExportDefault=true.
                        return CommonForm.Dialog.DataExportSelectFieldsList.Show(GetXmlDataBaseFieldsModelString(_ContractType), CommonLib.DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(_ContractType), "ExportDefault", "true")), "[CONTRACT].[Id]", Sql.Expression.Contract.Command.From.ToString(), _WhereExp, _OrderByExp);
                    }
                }
            }

            public class Import
            {
                public class Dialog
                {
                    public static bool Show(Type _ContractType)
                    {
                        string _XmlImportModelString = "";
                        string[] importData = new string[0];
                        string separator = "";
                        bool duplicationCheck = true;
                        // The dialog returns the chosen import model, the lines with the header
                        // first, the separator and the duplicate flag. Start runs only on true.
                        bool flag = CommonForm.Dialog.DataImportSelectFieldsList.Show(GetXmlDataBaseFieldsModelString(_ContractType), ref _XmlImportModelString, ref importData, ref separator, ref duplicationCheck);
                        if (flag)
                        {
                            Start(GetXmlDataBaseFieldsModelString(_ContractType), _XmlImportModelString, importData, separator, duplicationCheck, _ContractType);
                        }
                        return flag;
                    }
                }

                /// <summary>
                /// Imports contract rows from delimited text. _ImportData[0] is the header line, so
                /// data rows start at index 1. Each accepted row creates one CONTRACT record of the
                /// given type in the current file, with no company.
                /// </summary>
                public static void Start(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, string _Separator, bool _DuplicationCheck, Type _ContractType)
                {
                    int num = 0;
                    string _XmlData = string.Empty;
                    CommonForm.GaugeForm form = new CommonForm.GaugeForm();

                    form.Text = "Importation de " + Contract.ToString(_ContractType, true).ToLower() + " dans la base de données";
                    form.Pan_Top.Visible = true;
                    form.Lab_Info1.Visible = true;
                    form.Lab_Info2.Visible = false;
                    form.Pan_ProgressBar1.Visible = true;
                    form.Pan_Middle.Visible = false;
                    form.Pan_ProgressBar2.Visible = false;
                    form.Lab_Info3.Visible = true;
                    form.Lab_Info4.Visible = false;
                    form.ProgressBar1.Minimum = 0;
                    // Maximum is the number of data rows: 4 rows plus the header gives 4, reached
                    // by the last increment.
                    form.ProgressBar1.Maximum = _ImportData.Length - 1;
                    form.ProgressBar1.Value = 0;

                    form.Show();
                    form.Refresh();
                    System.Windows.Forms.Application.DoEvents();

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlImportModel));
                    // Prohibiting DTD processing makes an import model with a DTD fail to load
                    // rather than be parsed.
                    reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    doc.Load(reader);
                    if (XmlLib.Struc.GetNodeNameList(doc, "Columns/Column") != null)
                    {
                        for (int i = 1; i < _ImportData.Length; i++)
                        {
                            _XmlData = string.Empty;

                            if (form.ProgressBar1.Value < form.ProgressBar1.Maximum)
                                form.ProgressBar1.Value++;
                            System.Windows.Forms.Application.DoEvents();

                            // Every separator character splits on its own, so a two-character
                            // separator does not act as a single delimiter.
                            string[] rowValues = _ImportData[i].Split(_Separator.ToCharArray());
                            foreach (string _item in XmlLib.Struc.GetNodeNameList(doc, "Columns/Column"))
                            {
                                string FieldName = XmlLib.Struc.GetNodeContent(doc, "Columns/Column[@name='" + _item + "']/FieldName");
                                string ImportColumnTitle = XmlLib.Struc.GetNodeContent(doc, "Columns/Column[@name='" + _item + "']/ImportColumnTitle");
                                // Finds the field's column by its title in the header line; -1 or
                                // a position past the row's end skips the field below.
                                int colNumber = DataBaseLib.IO.Text.Import.GetColIndxInSource(_ImportData[0], ImportColumnTitle, _Separator);
                                string BaseSql = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName);
                                if (colNumber > -1 && colNumber < rowValues.Length)
                                {
                                    string _Data = rowValues[colNumber];
                                    System.Type _DataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", FieldName));
                                    // Only fields whose model SQL maps to the CONTRACT table are
                                    // written; the company columns of the model are ignored.
                                    if (DataBaseLib.IO.Text.Import.CheckDataType(_DataType, _Data) && DataBaseLib.IO.GetTableName(BaseSql) == "CONTRACT")
                                    {
                                        // Appends this field's Column fragment to the row XML,
                                        // which is wrapped in Columns right after the loop.
                                        _XmlData = _XmlData + DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, _Data);
                                    }
                                }
                            }
                            _XmlData = "<Columns>\n" + _XmlData + "</Columns>\n";

                            // A row is kept only if it carries a contract number or a code.
                            bool _Checked = true;
                            // Trim makes a number or code made only of spaces count as empty.
                            if (XmlLib.DataModel.GetData(_XmlData, "ContractContractNo", "Value").Trim() == string.Empty && XmlLib.DataModel.GetData(_XmlData, "ContractCode", "Value").Trim() == string.Empty)
                                _Checked = false;

                            if (_DuplicationCheck)
                            {
                                // The expression is built from row i of the text; an empty result
                                // rejects the row just as an existing match does.
                                string _Where = DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _ImportData, i, _Separator);
                                // The duplicate check is scoped to the current file and type.
                                if (_Where == string.Empty || DataBaseLib.DB.Command.GetId("[CONTRACT]", "[CONTRACT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [CONTRACT].[ContractType]=" + Convert.ToInt32(_ContractType).ToString() + " AND " + _Where) != -1)
                                    _Checked = false;
                            }

                            if (_Checked)
                            {
                                num++;
                                DataBaseLib.DB.QueryDataSet qd = new DataBaseLib.DB.QueryDataSet();

                                // Id_Company is selected with the system fields because it is set
                                // below. The other columns come only from the fields accepted for
                                // this row, which are the CONTRACT fields.
                                string basesqltmp = "SELECT [CONTRACT].[Id], [CONTRACT].[Id_File], [CONTRACT].[Id_Company], [CONTRACT].[ContractType], [CONTRACT].[Add_Date], [CONTRACT].[Mod_Date], [CONTRACT].[Img]";
                                foreach (string FieldName in XmlLib.DataModel.GetNameList(_XmlData))
                                {
                                    basesqltmp = basesqltmp + ", " + XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName) + " as " + FieldName;
                                }
                                qd.Sql.Lines.Add(basesqltmp);
                                qd.Sql.Lines.Add("FROM [CONTRACT]");
                                // Opens on Id -1, matching no row, before the query is moved to
                                // the new record.
                                qd.Sql.Lines.Add("WHERE [CONTRACT].[Id]=-1");
                                qd.Open();

                                // The value returned is used as the new record's Id;
                                // ReplaceWhereLine and Refresh then load that row into the query.
                                int ParentId = DataBaseLib.DB.Tools.AddNewEmptyRecord("CONTRACT");
                                qd.ReplaceWhereLine("WHERE [CONTRACT].[Id]=" + ParentId.ToString());
                                qd.Refresh();

                                // System fields are posted first: current file, no company (-1),
                                // contract type, no image, and the same time for both dates.
                                qd.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                                qd.SetField("Id_Company", -1);
                                qd.SetField("ContractType", Convert.ToInt32(_ContractType));
                                qd.SetField("Img", null);
                                qd.SetField("Add_Date", DateTime.Now);
                                qd.SetField("Mod_Date", DateTime.Now);
                                qd.Post();

                                // Writes each accepted value, then passes it with the current file
                                // id to UpDateComboBox for the combo box named in the model.
                                foreach (string FieldName in XmlLib.DataModel.GetNameList(_XmlData))
                                {
                                    string _Data = XmlLib.DataModel.GetData(_XmlData, FieldName, "Value");
                                    qd.SetField(FieldName, _Data);
                                    DataBaseLib.IO.Text.Import.UpDateComboBox(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", FieldName), FieldName, _Data, AppLib.AppData.Id_File);
                                }

                                qd.Post();
                                qd.Close();
                                qd.Dispose();
                            }
                        }
                    }
                    // Reports the number of inserted contracts only; rejected rows are not
                    // counted.
                    System.Windows.Forms.MessageBox.Show("Importation terminée.\r\n" + num.ToString() + " contrats ont été importés", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    form.Dispose();
                }
            }

            public class Keyword
            {
                /// <summary>
                /// Keyword text shared by all contract types of the current file, under object
                /// "Contract" and key "Keyword".
                /// </summary>
                public static string Load() => DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Contract", "Keyword", "");

                public static void Save(string _XmlData)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Contract", "Keyword", _XmlData);
                }

                public class Fields
                {
                    /// <summary>
                    /// Default keyword fields are the aliases of model fields flagged
                    /// KeywordDefault=true in that type's filled model.
                    /// </summary>
                    public static string[] Default(Type _ContractType) => XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(_ContractType), "KeywordDefault", "true");

                    public static string DefaultXml(Type _ContractType) => XmlLib.DataModel.FromStringList(Default(_ContractType), "FieldName");

                    public static string Load(Type _ContractType)
                    {
                        // Stored per type under an object named type plus "Contract", e.g.
                        // "RentContract"; an empty value falls back to the defaults.
                        string str = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, _ContractType.ToString() + "Contract", "KeywordFields", "");
                        if (str == string.Empty)
                        {
                            str = DefaultXml(_ContractType);
                        }
                        return str;
                    }

                    public static void Save(string _Value, Type _ContractType)
                    {
                        DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, _ContractType.ToString() + "Contract", "KeywordFields", _Value);
                    }
                }
            }

            public class Query
            {
                public static string Default = "";

                /// <summary>
                /// Saved query list for the current file, under object "Contract" and key "Query".
                /// </summary>
                public static string Load() => DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Contract", "Query", "");

                public static void Save(string aQueryList)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Contract", "Query", aQueryList);
                }
            }
        }

        public class Item
        {
            /// <summary>
            /// Looks in the item column of the contract's own type, so the answer depends on the
            /// type stored for _Id: a Rent contract checks Id_RentContract.
            /// </summary>
            public static bool IsLinked(int _Id)
            {
                bool flag = false;
                if (DataBaseLib.DB.Command.RecordCount("[ITEM]", "[ITEM].[Id_" + Contract.GetType(_Id).ToString() + "Contract]=" + _Id.ToString()) > 0)
                {
                    flag = true;
                }
                return flag;
            }

            /// <summary>
            /// Puts _ContractId into the item's column for that contract type. The same contract
            /// already there only shows a notice. Another contract there requires the user to
            /// confirm the replacement.
            /// </summary>
            public static bool Link(int _ContractId, int _ItemId)
            {
                bool flag = false;
                Type type = Contract.GetType(_ContractId);
                // Current contract id of this type on the item, e.g. Id_RentContract holding 7
                // when contract 9 of type Rent is linked.
                int currentContractId = Convert.ToInt32(DataBaseLib.DB.Direct.GetField("ITEM", "Id_" + type.ToString() + "Contract", _ItemId));
                if (currentContractId != _ContractId)
                {
                    bool confirmed = true;
                    // -1 means the item has no contract of this type, so linking proceeds without
                    // asking; any other id triggers the Yes/No prompt.
                    if (currentContractId != -1)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Ce bien est déjà lié à un autre contrat.\r\nConfirmez vous le changement de contrat ?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            confirmed = false;
                        }
                    }
                    if (confirmed)
                    {
                        DataBaseLib.DB.Direct.SetField("ITEM", "Id_" + type.ToString() + "Contract", _ItemId, _ContractId);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Ce bien est déjà lié à ce contrat.", "INFORMATION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                return flag;
            }

            /// <summary>
            /// Sets the item's column for the contract's type to -1 without checking which contract
            /// it held.
            /// </summary>
            public static bool UnLink(int _ContractId, int _ItemId)
            {
                bool flag = false;
                Type type = Contract.GetType(_ContractId);
                DataBaseLib.DB.Direct.SetField("ITEM", "Id_" + type.ToString() + "Contract", _ItemId, -1);
                return flag;
            }
        }

        public class Desc
        {
            public static string Code(int _ContractId)
            {
                string str = "";
                object value = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[Code]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            public class Company
            {
                public static string Name(int _ContractId)
                {
                    string str = "";
                    // Selects the company description through the contract FROM expression, keyed
                    // on the contract id, so it reaches the contract's company.
                    object value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.ToString(), Sql.Expression.Contract.Command.From.ToString(), "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                    if ((value != DBNull.Value) && (value != null))
                    {
                        str = value.ToString();
                    }
                    return str;
                }

                public static string PostCodeCityCountry(int _ContractId)
                {
                    string str = "";
                    object value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.City.ToString(), Sql.Expression.Contract.Command.From.ToString(), "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                    if ((value != DBNull.Value) && (value != null))
                    {
                        str = value.ToString();
                    }
                    return str;
                }

                /// <summary>
                /// Joins location and company name, e.g. "69000 Lyon, N"; an empty location leaves
                /// just the name.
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
            }

            public static string Reference(int _ContractId)
            {
                string str = "";
                // Reference and number are read from their own CONTRACT columns; missing values
                // give an empty string.
                object value = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[ContractRef]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            public static string No(int _ContractId)
            {
                string str = "";
                object value = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[ContractNo]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    str = value.ToString();
                }
                return str;
            }

            /// <summary>
            /// A missing row or a null date gives DateTime.MinValue, which callers can test for an
            /// absent date.
            /// </summary>
            public static DateTime BeginDate(int _ContractId)
            {
                DateTime beginDate = DateTime.MinValue;
                object value = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[BeginDate]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    beginDate = Convert.ToDateTime(value);
                }
                return beginDate;
            }

            /// <summary>
            /// Same rule as BeginDate: a missing row or null value gives DateTime.MinValue.
            /// </summary>
            public static DateTime EndDate(int _ContractId)
            {
                DateTime endDate = DateTime.MinValue;
                object value = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[EndDate]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((value != DBNull.Value) && (value != null))
                {
                    endDate = Convert.ToDateTime(value);
                }
                return endDate;
            }
        }

        public class Calc
        {
            public static int Count(string _Expression)
            {
                return Count(_Expression, Type.None);
            }

            public static int Count(Type _Type)
            {
                return Count("", _Type);
            }

            public static int Count(string _Expression, Type _Type)
            {
                int num = 0;
                // Counts contracts over USERFILE LEFT JOIN CONTRACT for the current file; DBNull
                // gives 0.
                object value = DataBaseLib.DB.Command.ExeScalar("SELECT " + Sql.Expression.Contract.Aggregate.Count.ToString(false, _Expression, _Type) + "FROM [USERFILE] LEFT JOIN [CONTRACT] ON [CONTRACT].[Id_File] = [USERFILE].[Id] WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString());
                if (value != DBNull.Value)
                {
                    num = Convert.ToInt32(value);
                }
                return num;
            }
        }

        /// <summary>
        /// Saved as integers by declaration order in ContractType (None 0 to Rent 4); reordering
        /// changes saved meanings and the GetCompanyType and Color pairings.
        /// </summary>
        public enum Type
        {
            None,
            Guarantee,
            Maintenance,
            Insurance,
            Rent
        }
    }
}
