namespace PeldeNex.Inventaires
{
    using System;
    using System.Data;
    using System.Drawing;

    public class Contract
    {
        /// <summary>
        /// Maps a contract type to the company type that provides it. Guarantee contracts belong to
        /// suppliers, and the others share their name. Values not listed give None.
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

        public static int Tag() => 2;

        public static string ToString(Type _Type)
        {
            return ToString(_Type, false);
        }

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
        /// The colours match Company.Color for the corresponding company types, so a contract and
        /// its company display alike.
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
        /// The type must be read before the record is deleted. GetType queries the CONTRACT row, so
        /// after deletion it would return None and the item update would target Id_NoneContract.
        /// </summary>
        public static bool Delete(int _Id)
        {
            bool flag = false;
            Type type = GetType(_Id);
            DataBaseLib.DB.Command.DeleteRecord("CONTRACT", _Id);
            // The image file name is "Contract" + id + ".jpg", for example Contract42.jpg for id
            // 42.
            CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + ToString() + _Id.ToString() + ".jpg");
            // Tag 2 identifies contract records in the attached image, file and PDF stores.
            // Company uses 1, so the tags must stay distinct.
            MiscCtrl.Ged_Images.Delete(_Id, Tag());
            MiscCtrl.Ged_Files.Delete(_Id, Tag());
            MiscCtrl.Ged_Pdf.Delete(_Id, Tag());
            // Items link to contracts through one column per type, for example
            // Id_MaintenanceContract. -1 there means no contract.
            DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [ITEM] SET [Id_" + type.ToString() + "Contract]=-1 WHERE [Id_" + type.ToString() + "Contract]=" + _Id.ToString());
            flag = true;
            return flag;
        }

        /// <summary>
        /// Returns None when the row is missing or ContractType is null. The stored integer is cast
        /// straight to Type.
        /// </summary>
        public static Type GetType(int _Id)
        {
            Type none = Type.None;
            object obj2 = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[ContractType]", "[CONTRACT]", "[CONTRACT].[Id]=" + _Id.ToString(), "");
            if ((obj2 != DBNull.Value) && (obj2 != null))
            {
                none = (Type)Convert.ToInt32(obj2);
            }
            return none;
        }

        public class Data
        {
            public static string XmlDataBaseFieldsModelFileName = "ContractFields.xml";

            public static string GetXmlDataBaseFieldsModelString(Type _ContractType)
            {
                string str = "";
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                {
                    // Three placeholders in the model file are substituted: company description
                    // SQL, contract type and matching company type. A missing file yields an empty
                    // string.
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
                        return CommonForm.Dialog.DataExportSelectFieldsList.Show(GetXmlDataBaseFieldsModelString(_ContractType), CommonLib.DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(_ContractType), "ExportDefault", "true")), "[CONTRACT].[Id]", Sql.Expression.Contract.Command.From.ToString(), _WhereExp, _OrderByExp);
                    }
                }
            }

            public class Import
            {
            }

            public class Keyword
            {
                public static string Load() => DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Contract", "Keyword", "");

                public static void Save(string _XmlData)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Contract", "Keyword", _XmlData);
                }

                public class Fields
                {
                    public static string[] Default(Type _ContractType) => XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(_ContractType), "KeywordDefault", "true");

                    public static string DefaultXml(Type _ContractType) => XmlLib.DataModel.FromStringList(Default(_ContractType), "FieldName");

                    public static string Load(Type _ContractType)
                    {
                        // Settings are keyed per type as "<Type>Contract", for example
                        // "RentContract". An empty stored value falls back to the model's
                        // KeywordDefault fields.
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

                public static string Load() => DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Contract", "Query", "");

                public static void Save(string aQueryList)
                {
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Contract", "Query", aQueryList);
                }
            }
        }

        public class Item
        {
            public static bool IsLinked(int _Id)
            {
                bool flag = false;
                // The item column checked depends on this contract's own type. A missing contract
                // gives None and a column named Id_NoneContract.
                if (DataBaseLib.DB.Command.RecordCount("[ITEM]", "[ITEM].[Id_" + Contract.GetType(_Id).ToString() + "Contract]=" + _Id.ToString()) > 0)
                {
                    flag = true;
                }
                return flag;
            }

            public static bool Link(int _ContractId, int _ItemId)
            {
                bool flag = false;
                Type type = Contract.GetType(_ContractId);
                // -1 in the item column means unlinked. Confirmation is asked only when the item
                // currently points to a different contract.
                int int32 = Convert.ToInt32(DataBaseLib.DB.Direct.GetField("ITEM", "Id_" + type.ToString() + "Contract", _ItemId));
                if (int32 != _ContractId)
                {
                    bool flag2 = true;
                    if (int32 != -1)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Ce bien est déjà lié à un autre contrat.\r\nConfirmez vous le changement de contrat ?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            flag2 = false;
                        }
                    }
                    // When the user declines, the item keeps its existing contract.
                    if (flag2)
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

            public static bool UnLink(int _ContractId, int _ItemId)
            {
                bool flag = false;
                Type type = Contract.GetType(_ContractId);
                // This clears the item's column for this contract's type whether or not it
                // currently holds this contract id.
                DataBaseLib.DB.Direct.SetField("ITEM", "Id_" + type.ToString() + "Contract", _ItemId, -1);
                return flag;
            }
        }

        public class Desc
        {
            public static string Code(int _ContractId)
            {
                string str = "";
                // In these lookups the table and filter arguments carry their own FROM and WHERE
                // keywords.
                object obj2 = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[Code]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((obj2 != DBNull.Value) && (obj2 != null))
                {
                    str = obj2.ToString();
                }
                return str;
            }

            public class Company
            {
                public static string Name(int _ContractId)
                {
                    string str = "";
                    object obj2 = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.ToString(), Sql.Expression.Contract.Command.From.ToString(), "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                    if ((obj2 != DBNull.Value) && (obj2 != null))
                    {
                        str = obj2.ToString();
                    }
                    return str;
                }

                public static string PostCodeCityCountry(int _ContractId)
                {
                    string str = "";
                    object obj2 = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Company.Desc.City.ToString(), Sql.Expression.Contract.Command.From.ToString(), "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                    if ((obj2 != DBNull.Value) && (obj2 != null))
                    {
                        str = obj2.ToString();
                    }
                    return str;
                }

                /// <summary>
                /// The result is "city line, name". The comma is added only when the city part is
                /// not empty.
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
                object obj2 = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[ContractRef]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((obj2 != DBNull.Value) && (obj2 != null))
                {
                    str = obj2.ToString();
                }
                return str;
            }

            public static string No(int _ContractId)
            {
                string str = "";
                object obj2 = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[ContractNo]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((obj2 != DBNull.Value) && (obj2 != null))
                {
                    str = obj2.ToString();
                }
                return str;
            }

            /// <summary>
            /// DateTime.MinValue stands for a missing contract or an empty date. The same holds for
            /// EndDate.
            /// </summary>
            public static DateTime BeginDate(int _ContractId)
            {
                DateTime minValue = DateTime.MinValue;
                object obj2 = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[BeginDate]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((obj2 != DBNull.Value) && (obj2 != null))
                {
                    minValue = Convert.ToDateTime(obj2);
                }
                return minValue;
            }

            public static DateTime EndDate(int _ContractId)
            {
                DateTime minValue = DateTime.MinValue;
                object obj2 = DataBaseLib.DB.Command.ExeScalar("[CONTRACT].[EndDate]", "FROM CONTRACT", "WHERE [CONTRACT].[Id]=" + _ContractId.ToString(), "");
                if ((obj2 != DBNull.Value) && (obj2 != null))
                {
                    minValue = Convert.ToDateTime(obj2);
                }
                return minValue;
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

            /// <summary>
            /// The count goes through a LEFT JOIN from USERFILE, so a file with no contracts still
            /// returns one row. A DBNull result leaves 0. Type.None is passed by the one-argument
            /// overloads.
            /// </summary>
            public static int Count(string _Expression, Type _Type)
            {
                int num = 0;
                object obj2 = DataBaseLib.DB.Command.ExeScalar("SELECT " + Sql.Expression.Contract.Aggregate.Count.ToString(false, _Expression, _Type) + "FROM [USERFILE] LEFT JOIN [CONTRACT] ON [CONTRACT].[Id_File] = [USERFILE].[Id] WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString());
                if (obj2 != DBNull.Value)
                {
                    num = Convert.ToInt32(obj2);
                }
                return num;
            }
        }

        /// <summary>
        /// Values are stored as integers in ContractType and are used in column names such as
        /// Id_RentContract. Members must not be reordered or renamed.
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
