/*
 * Provides the static helpers behind the People records of an inventory file: labels and colours
 * per person type, deletion, saved settings, export, text import, links to items, descriptions and
 * counts. Settings are read and written through BDObject under the current AppData.Id_File and the
 * section "People". Import runs in two steps: Import.Dialog.Show collects an XML import model, the
 * text lines and a separator, then hands them to Import.Start. Start turns each data row into a
 * small XML block of columns, then inserts it as a new PEOPLE record. Item works on the
 * ITEMPEOPLELIST link rows, and Desc and Calc return single values from scalar queries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CommonForm;

using AppLib;
using CommonLib;
using DataBaseLib;
using XmlLib;

namespace PeldeNex.Inventaires
{
	public class People
	{
		/// <summary>
		/// Static, so it does not override object.ToString; its result is uppercased to give the
		/// table name in Delete and used as the image file prefix.
		/// </summary>
		public static string ToString() { return "People"; }
		/// <summary>
		/// Value passed as the second argument to every Ged deletion in Delete, next to the person
		/// id.
		/// </summary>
		public static int Tag() { return 3; }

		/// <summary>
		/// The numeric value of each member is what Item compares against the PeopleType column,
		/// through Convert.ToInt32.
		/// </summary>
		public enum Type
			{
			None = 0,
			Owner = 1,
			User = 2
			}

		public static string ToString(Type _Type)
			{
			return ToString(_Type, false);
			}

		/// <summary>
		/// A value not listed in the switch yields an empty string; _Several only appends "s", so
		/// Owner with true gives "Propriétaires".
		/// </summary>
		public static string ToString(Type _Type, bool _Several)
			{
			string _s = string.Empty;
			switch(_Type)
				{
				case Type.None: _s = "Personne" + (_Several ? "s" : ""); break;
				case Type.Owner: _s = "Propriétaire" + (_Several ? "s" : ""); break;
				case Type.User: _s = "Utilisateur" + (_Several ? "s" : ""); break;
				}
			return _s;
			}

		/// <summary>
		/// None and any unlisted value fall back to White.
		/// </summary>
		public static Color Color(Type _Type)
			{
			Color _Color = System.Drawing.Color.White;
			switch(_Type)
				{
				case Type.Owner: _Color = System.Drawing.Color.Gold; break;
				case Type.User: _Color = System.Drawing.Color.SteelBlue; break;
				}
			return _Color;
			}

		/// <summary>
		/// For id 42 the steps are: the PEOPLE row, then the image file named People42.jpg in the
		/// data images folder, then the Ged images, files and PDFs, then every ITEMPEOPLELIST row
		/// whose Id_People is 42.
		/// </summary>
		public static void Delete(int _Id)
			{
			// d'abord on supprime dans la table
			DB.Command.DeleteRecord(ToString().ToUpper(), _Id);
			// puis si l'image existe on la supprime
			CommonLib.Files.DeleteExistingFile(Location.DataImagesPath() + ToString() + _Id.ToString() + ".jpg");

			// on supprime les fichiers ged associés
			MiscCtrl.Ged_Images.Delete(_Id, Tag());
			MiscCtrl.Ged_Files.Delete(_Id, Tag());
			MiscCtrl.Ged_Pdf.Delete(_Id, Tag());

			// on supprime les records associés
			DB.Command.Delete("[ITEMPEOPLELIST]", "[ITEMPEOPLELIST].[Id_People]=" + _Id.ToString());
			}

	#region ::: Data :::

		public class Data
			{
			public static string XmlDataBaseFieldsModelFileName = "PeopleFields.xml";

			/// <summary>
			/// Reads the fields model from the data model folder on each call; when the file does
			/// not exist the result is an empty string, which every caller then passes on as the
			/// model.
			/// </summary>
			public static string GetXmlDataBaseFieldsModelString()
				{
				string _XmlDataBaseFieldsModel = "";
				if(System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) 
			 	_XmlDataBaseFieldsModel = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
			 	return _XmlDataBaseFieldsModel;
			 	}

			/// <summary>
			/// Used as the FROM expression for the export dialog.
			/// </summary>
			public static string GetFromCommand() 
			 	{
			 	return "[PEOPLE]";
			 	}

			#region ::: Keyword

			public class Keyword
				{
				#region :: Load ::

				public static string Load()
				 	{	
					// Returns the stored keyword value, or an empty string when nothing is stored
					// for the current file.
					return BDObject.GetStringValue(AppData.Id_File, "People", "Keyword", "");
				 	}

				#endregion

				#region :: Save ::
			
				public static void Save(string _XmlData)
					{
					BDObject.SetStringValue(AppData.Id_File, "People", "Keyword", _XmlData);
					}

				#endregion 

				#region ::: Fields

				public class Fields
					{
					#region :: Default ::
		
					/// <summary>
					/// Alias list taken from the fields model, filtered on KeywordDefault equal to
					/// "true".
					/// </summary>
					public static string[] Default()
						{
						return DataBaseModel.GetAliasList(People.Data.GetXmlDataBaseFieldsModelString(), "KeywordDefault", "true");
						}

					#endregion

					#region :: DefaultXml ::

					public static string DefaultXml()
						{
						return DataModel.FromStringList(Default(), "FieldName");
						}
	
					#endregion

					#region :: Load ::

					/// <summary>
					/// An empty stored value is replaced by the default field list, so callers
					/// never get an empty string unless the default list is itself empty.
					/// </summary>
					public static string Load()
				 		{
						string _FieldsXmlData = BDObject.GetStringValue(AppData.Id_File, "People", "KeywordFields", "");
						if(_FieldsXmlData == string.Empty)
							_FieldsXmlData = DefaultXml();
						return _FieldsXmlData;
				 		}

					#endregion

					#region :: Save ::
			
					public static void Save(string _Value)
						{
						BDObject.SetStringValue(AppData.Id_File, "People", "KeywordFields", _Value);
						}

					#endregion 
					}
				#endregion
				}

			#endregion

			#region ::: Query

			public class Query
				{
				public static string Default = "";

				#region :: Load ::

				public static string Load()
				 	{	
					return BDObject.GetStringValue(AppData.Id_File, "People", "Query", "");
				 	}

				#endregion

				#region :: Save ::
			
				public static void Save(string aQueryList)
					{
					BDObject.SetStringValue(AppData.Id_File, "People", "Query", aQueryList);
					}

				#endregion 

				}

			#endregion

			#region ::: Export

			public class Export
				{
				public class Dialog
				{
				/// <summary>
				/// The default export columns are the aliases whose ExportDefault is "true", and
				/// [PEOPLE].[Id] is given as the key column; the where and order-by expressions are
				/// passed through unchanged.
				/// </summary>
				public static bool Show(string _WhereExp, string _OrderByExp)
					{
					return CommonForm.Dialog.DataExportSelectFieldsList.Show(
						People.Data.GetXmlDataBaseFieldsModelString(),
						CommonLib.DataList.GetDefaultColumnsXml( DataBaseModel.GetAliasList(
							People.Data.GetXmlDataBaseFieldsModelString(),
							"ExportDefault", 
							"true")),
						"[PEOPLE].[Id]",
						People.Data.GetFromCommand(), 
						_WhereExp, 
						_OrderByExp);
					}
				}
				}

			#endregion

			#region ::: Import

			public class Import
				{
		
				#region :: Start ::

				/// <summary>
				/// _ImportData[0] is the header line, and each later line is one person. A value is
				/// kept only when its column title is found in the header, its text passes the data
				/// type check for its field, and its field belongs to the PEOPLE table. A row is
				/// inserted only when it has a company name or a name and, if checking is on, no
				/// duplicate exists in the current file.
				/// </summary>
				public static void Start(string _XmlDataBaseFieldsModel, string _XmlImportModel, string [] _ImportData, string _Separator, bool _DuplicationCheck)
					{
					// création de la fenêtre de la gauge pour l'avancement de l'import
					int _Counter   = 0;
					string _Columns = string.Empty;
					GaugeForm _GaugeForm = new GaugeForm();
					_GaugeForm.Text  = "Importation de "+ People.ToString(People.Type.None, true).ToLower() + " dans la base de données"; 
					_GaugeForm.Pan_Top.Visible       = true;
					_GaugeForm.Lab_Info1.Visible     = true;
					_GaugeForm.Lab_Info2.Visible     = false;
					_GaugeForm.Pan_ProgressBar1.Visible = true;					
					_GaugeForm.Pan_Middle.Visible     = false;
					_GaugeForm.Pan_ProgressBar2.Visible = false;
					_GaugeForm.Lab_Info3.Visible     = true;
					_GaugeForm.Lab_Info4.Visible     = false;
					_GaugeForm.ProgressBar1.Minimum = 0;
					// The header is not imported, so a file of 11 lines moves the bar from 0 to
					// 10, one step per data row.
					_GaugeForm.ProgressBar1.Maximum = _ImportData.Length-1;
					_GaugeForm.ProgressBar1.Value   = 0;
					_GaugeForm.Show();
					_GaugeForm.Refresh();
					// Lets the gauge paint before the import loop takes over the UI thread.
					System.Windows.Forms.Application.DoEvents();

					// on charge le modèle d'import
					System.Xml.XmlDocument _XmlImportDoc = new System.Xml.XmlDocument();
					System.Xml.XmlTextReader _XmlImportReader = new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlImportModel));
					// DTD processing is prohibited and no resolver is set, so loading the model
					// does not fetch any external entity.
					_XmlImportReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
					_XmlImportReader.XmlResolver = null;
					_XmlImportDoc.Load(_XmlImportReader);
					// When no column list is returned, the loop is skipped and the final message
					// reports 0.
					IEnumerable<string> _ClNames = XmlLib.Struc.GetNodeNameList(_XmlImportDoc, "Columns/Column");
					if(_ClNames != null)
						{
						// on parcourt toutes les données à importer (au delà de l'entête)
						for(int r=1; r<_ImportData.Length; r++)
							{
							_Columns = string.Empty;
							// maj de la gauge
							if(_GaugeForm.ProgressBar1.Value < _GaugeForm.ProgressBar1.Maximum) _GaugeForm.ProgressBar1.Value++;
							System.Windows.Forms.Application.DoEvents();

							// list des valeurs
							string[] _RowSplited = _ImportData[r].Split(_Separator.ToCharArray());
							
							// on parcourt toutes les colonnes du modèle d'import
							foreach(string _ClName in _ClNames)
								{
								string _ClFieldName          = XmlLib.Struc.GetNodeContent(_XmlImportDoc, "Columns/Column[@name='" + _ClName + "']/FieldName");
								string _ClImportColumnTitle  = XmlLib.Struc.GetNodeContent(_XmlImportDoc, "Columns/Column[@name='" + _ClName + "']/ImportColumnTitle");
								// The header line is searched again for every column of every row
								// to find the position of this title.
								int _ClIndex                 = DataBaseLib.IO.Text.Import.GetColIndxInSource(_ImportData[0], _ClImportColumnTitle, _Separator);
								string _ClSqlDef             = DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", _ClFieldName);
								// An index of -1 (title not in the header) or past the end of a
								// short row skips this column for this row.
								if(_ClIndex > -1 && _ClIndex < _RowSplited.Length)
									{
									string _Value         = _RowSplited[_ClIndex];			
									System.Type _DataType = DataBaseLib.Common.StrTypeToDataType(DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", _ClFieldName));
									if(DataBaseLib.IO.Text.Import.CheckDataType(_DataType, _Value))
										{
										// Fields stored in other tables are left out of the
										// insert.
										if(DataBaseLib.IO.GetTableName(_ClSqlDef) == "PEOPLE")
											{
											// on écrit le  résultat dans un format xml
											_Columns+="<Column name='" + _ClFieldName + "'>\n" +
												"<Value>" + System.Security.SecurityElement.Escape(_Value) + "</Value>\n" + 
												"</Column>\n";
											}
										}
									}
								} // foreach(string _ClName in _ClNames)

							_Columns = "<Columns>\n" + _Columns + "</Columns>\n";

							// si la dénomination est vide, on fait pas l'import
							bool _CheckName = true;
							// A row whose PeopleCompanyName and PeopleName are both empty is not
							// imported.
							if(XmlLib.DataModel.GetData(_Columns, "PeopleCompanyName", "Value") == string.Empty 
								&& XmlLib.DataModel.GetData(_Columns, "PeopleName", "Value") == string.Empty)
								_CheckName = false;

							// la vérification des doublons
							string _DblExpression = "";
							// An empty duplicate expression also blocks the row, and so does any
							// id other than -1 found for a record of the current file that matches
							// the expression.
							if(_DuplicationCheck)
								{
								_DblExpression = DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _ImportData, r, _Separator);
								if(_DblExpression == string.Empty || DataBaseLib.DB.Command.GetId("[PEOPLE]", "[PEOPLE].[Id_File]=" + AppData.Id_File.ToString() + " AND " + _DblExpression) != -1)
									_CheckName = false;
								}
			
							// si la dénomination est vide ou s'il existe déjà, on fait pas l'import
							if(_CheckName)
								{
								// on écrit dans la base de données
								_Counter++;
								DB.QueryDataSet _Query = new DB.QueryDataSet();
								// The select lists every field name of the import model, not only
								// those with a value in this row, so that SetField can reach each
								// of them later.
								string _Sql = "SELECT [PEOPLE].[Id], [PEOPLE].[Id_File], [PEOPLE].[Add_Date], [PEOPLE].[Mod_Date], [PEOPLE].[Img]";
								foreach(string _ClName in CommonLib.DataList.Xml.GetNameList(_XmlImportModel))
										{
										_Sql += ", " + DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", _ClName) + " as " + _ClName;
										}
								_Query.Sql.Lines.Add(_Sql);
								_Query.Sql.Lines.Add("FROM [PEOPLE]");
								// Id -1 opens the query on no rows, only to set up its structure
								// before the new record exists.
								_Query.Sql.Lines.Add("WHERE [PEOPLE].[Id]=-1");
								_Query.Open();
								// The empty record is created first; the query is then pointed at
								// its id and refreshed so that the fields below are written to
								// that row.
								int _NewId = DB.Tools.AddNewEmptyRecord("PEOPLE");
								_Query.ReplaceWhereLine("WHERE [PEOPLE].[Id]=" + _NewId.ToString());
								_Query.Refresh();
								_Query.SetField("Id_File", AppData.Id_File.ToString());
								_Query.SetField("Img", null);
								_Query.SetField("Add_Date", System.DateTime.Now);
								_Query.SetField("Mod_Date", System.DateTime.Now);
								// This first Post stores the file link and dates before any
								// imported value is set.
								_Query.Post();
									
								// puis on met à jour les données
								foreach(string _ClName in DataModel.GetNameList(_Columns))
										{			
										string _Value = DataModel.GetData(_Columns, _ClName, "Value");
										_Query.SetField(_ClName, _Value);
										DataBaseLib.IO.Text.Import.UpDateComboBox(DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", _ClName), _ClName, _Value, -1);
										}
								_Query.Post();
								_Query.Close();
								_Query.Dispose();
								} // if(_CheckName)
							} // for(int r=1; r<_ImportData.Length; r++)
						} // if(_ClNames != null)
					// message de fin d'import
					MessageBox.Show("Importation terminée.\r\n" + _Counter.ToString() + " clients/propects ont été importés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					_GaugeForm.Dispose();
					}

				#endregion

				#region ::: Dialog

				public class Dialog
					{

					#region :: Show ::

					/// <summary>
					/// The dialog fills the model, lines, separator and duplicate flag through ref;
					/// the import runs only when it returns true, and that same result is returned.
					/// </summary>
					public static bool Show()
						{
						// on charge les fichiers (le modèle et les données)
						bool _Result = false;
						string _ImportXmlFields = "";
						string [] _ImportFile   = new string[0];
						string _Separator       = "";
						bool _DuplicationCheck = true;

						// puis on affiche la boite de dialogue pour voir le résultat 
						_Result = CommonForm.Dialog.DataImportSelectFieldsList.Show(
							People.Data.GetXmlDataBaseFieldsModelString(),
							ref _ImportXmlFields,
							ref _ImportFile,
							ref _Separator,
							ref _DuplicationCheck);

						// si OK, on lance la procédure
						if(_Result) People.Data.Import.Start(People.Data.GetXmlDataBaseFieldsModelString(), _ImportXmlFields, _ImportFile, _Separator, _DuplicationCheck);
						return _Result;
						}

					#endregion

					}

				#endregion
				}


			#endregion
			} // public class Data

	#endregion

	#region ::: Item :::

		public class Item
			{
			public static void Delete(int aId)
				{
				// Deletes one link row by its own id, not by the person id.
				DB.Command.DeleteRecord("ITEMPEOPLELIST", aId);
				}

			/// <summary>
			/// Counts the link rows of one item for one person type; a null or DBNull result gives
			/// 0.
			/// </summary>
			public static int Count(int aId_Item, Type aPeopleType)
				{
				int _Count = 0;
				object _Obj = DB.Command.ExeScalar("COUNT([ITEMPEOPLELIST].[Id])", "[ITEMPEOPLELIST]", "[ITEMPEOPLELIST].[Id_Item]=" + aId_Item.ToString() + " AND [ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(aPeopleType).ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null)
					_Count = Convert.ToInt32(_Obj);		
				return _Count;
				}

			/// <summary>
			/// True as soon as any link row refers to this person, whatever the item or type.
			/// </summary>
			public static bool IsLinked(int aId)
				{
				bool _Result = false;
				object _Obj = DB.Command.ExeScalar("[ITEMPEOPLELIST].[Id]", "[ITEMPEOPLELIST]", "[ITEMPEOPLELIST].[Id_People]=" + aId.ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = true; else _Result = false;
				return _Result;
				}

			/// <summary>
			/// True when a link row exists for this exact person, item and type.
			/// </summary>
			public static bool IsLinked(int aId_People, int aId_Item, Type aPeopleType)
				{
				bool _Result = false;
				object _Obj = DB.Command.ExeScalar("[ITEMPEOPLELIST].[Id]", "[ITEMPEOPLELIST]", "[ITEMPEOPLELIST].[Id_People]=" + aId_People.ToString() + " AND [ITEMPEOPLELIST].[Id_Item]=" + aId_Item.ToString() + " AND [ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(aPeopleType).ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = true; else _Result = false;
				return _Result;
				}

		#region class DataStruct

			/// <summary>
			/// One link row as edited for rate sharing: its ITEMPEOPLELIST id, a display string and
			/// a rate value.
			/// </summary>
			public class DataStruct
				{
				int _Id = -1;
				string _People = "";
				int _RateValue = 0;
				#region ::: Get/Set :::
				public int Id 							{ get { return _Id; } set { _Id = value; } }
				public string People 					{ get { return _People; } set { _People = value; } }
				public int RateValue 					{ get { return _RateValue; } set { _RateValue = value; } }
				#endregion
				public DataStruct(int aId, string aPeople, int aRateValue)
					{
					Id = aId;
					People = aPeople;
					RateValue = aRateValue;
					}
				}

			/// <summary>
			/// Writes each RateValue into the RateShare column of the link row with the matching
			/// Id, one write per entry; an empty list writes nothing.
			/// </summary>
			public static void UpdateRateShareInBdFromDataStruct(List<DataStruct> aDataStruct)
				{
				if(aDataStruct.Count > 0)
					{
					for(int ix = 0; ix <= aDataStruct.Count - 1; ix ++)
						{
						DB.Direct.SetField("ITEMPEOPLELIST", "RateShare", aDataStruct[ix].Id, aDataStruct[ix].RateValue);
						}
					}
				}

			/// <summary>
			/// Returns the id of a link row for this item and type, with the Id column passed as
			/// the last argument that the other lookups leave empty; 0 means no row was found.
			/// </summary>
			public static int GetFirstId(int aId_Item, People.Type aPeopleType)
				{
				int _Id = 0;
				object _Obj = DB.Command.ExeScalar("[ITEMPEOPLELIST].[Id]", "[ITEMPEOPLELIST]", "[ITEMPEOPLELIST].[Id_Item]=" + aId_Item.ToString() + " AND [ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(aPeopleType).ToString(), "[ITEMPEOPLELIST].[Id]");
				if(_Obj != System.DBNull.Value && _Obj != null)
					_Id = Convert.ToInt32(_Obj);
				return _Id;
				}

		#endregion

			#region ::: class OwnerRateShare

			public class OwnerRateShare
				{

				#region ::: Get Color for Name

				/// <summary>
				/// Indexes 1 to 5 have their own colour; any other index, such as 0 or 6, gives
				/// White.
				/// </summary>
				public static Color GetColor(int _Index)
					{
					Color _Color = System.Drawing.Color.White;
					switch(_Index)
						{
						case 1: _Color = System.Drawing.Color.Gold; break;
						case 2: _Color = System.Drawing.Color.LightSteelBlue; break;
						case 3: _Color = System.Drawing.Color.YellowGreen; break;
						case 4: _Color = System.Drawing.Color.Turquoise; break;
						case 5: _Color = System.Drawing.Color.LightSalmon; break;
						}
					return _Color;
					}
				#endregion

				}

			#endregion
			} // public class Item


	#endregion

	#region ::: Desc :::

		public class Desc
			{
			/// <summary>
			/// Unlike the Item queries, the table and condition are passed with their FROM and
			/// WHERE words; a missing row or a NULL code gives an empty string.
			/// </summary>
			public static string Code(int _PeopleId)
				{
				string _Result = "";
				object _Obj = DB.Command.ExeScalar("[PEOPLE].[Code]", "FROM PEOPLE", "WHERE [PEOPLE].[Id]=" + _PeopleId.ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = _Obj.ToString();
				return _Result;
				}

			public static string Name(int _PeopleId)
				{
				string _Result = "";
				// The selected expression comes from Sql.Expression.People.Desc, and the result is
				// its text for this person.
				object _Obj = DB.Command.ExeScalar(Sql.Expression.People.Desc.ToString(), "FROM PEOPLE", "WHERE [PEOPLE].[Id]=" + _PeopleId.ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = _Obj.ToString();
				return _Result;
				}

			public static string CompleteAddress(int _PeopleId)
				{
				string _Result = "";
				object _Obj = DB.Command.ExeScalar(Sql.Expression.People.Desc.CompleteAddress.MultipleLines.ToString(), "FROM PEOPLE", "WHERE [PEOPLE].[Id]=" + _PeopleId.ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = _Obj.ToString();
				return _Result;
				}

			public static string PostCodeCityCountry(int _PeopleId)
				{
				string _Result = "";
				object _Obj = DB.Command.ExeScalar(Sql.Expression.People.Desc.City.ToString(), "FROM PEOPLE", "WHERE [PEOPLE].[Id]=" + _PeopleId.ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = _Obj.ToString();
				return _Result;
				}
			public static string Email1(int _PeopleId)
				{
				string _Result = "";
				object _Obj = DB.Command.ExeScalar(Sql.Expression.People.Desc.Email1.ToString(false, "", ""), "FROM PEOPLE", "WHERE [PEOPLE].[Id]=" + _PeopleId.ToString(), "");
				if(_Obj != System.DBNull.Value && _Obj != null) _Result = _Obj.ToString();
				return _Result;
				}
			/// <summary>
			/// Runs two queries, one for the name and one for the first email, and passes both to
			/// the email formatter.
			/// </summary>
			public static string FormatedEmail(int _PeopleId)
				{
				return NetLib.Email.FormatNameEmail(Desc.Name(_PeopleId), Desc.Email1(_PeopleId));
				}
			} // public class Desc

	#endregion

	#region ::: Calc :::

		public class Calc
			{
			/// <summary>
			/// Counts for any person type under the given expression.
			/// </summary>
			public static int Count(string _Expression)
				{
				return Count(_Expression, Type.None);
				}

			/// <summary>
			/// Counts the given type with no extra expression.
			/// </summary>
			public static int Count(Type _Type)
				{
				return Count("", _Type);
				}

			/// <summary>
			/// The LEFT JOIN starts from the current file's USERFILE row, so a file with no people
			/// still returns a row for the count. Only DBNull is tested; a null result passed to
			/// Convert.ToInt32 gives 0.
			/// </summary>
			public static int Count(string _Expression, Type _Type)
				{
				int _Result = 0;
				object _Obj = DB.Command.ExeScalar("SELECT " + Sql.Expression.People.Aggregate.Count.ToString(false, _Expression, _Type) + 
					" FROM [USERFILE] LEFT JOIN [PEOPLE] ON [PEOPLE].[Id_File] = [USERFILE].[Id]" +
					" WHERE [USERFILE].[Id]=" + AppData.Id_File.ToString());
				if(_Obj != System.DBNull.Value) _Result = Convert.ToInt32(_Obj);
				return _Result;
				}
			} // public class Calc

	#endregion
	} // public class People
} // namespace PeldeNex.Inventaires
