/*
 * Builds report requests for items, people, owner shares, companies and contracts. Each method
 * fills a MemoryDataExchange with a report entry: its template file, its name, datasets with WHERE
 * and ORDER BY text, and parameters such as currency symbol, product info and title. It then
 * serializes the exchange to XML, disposes it, and hands the XML to FastReportCtrl for preview,
 * printing or export. List-style methods restrict rows to the open file and AND the caller's
 * filter in parentheses. A caller's order replaces the default. Caller text is inserted into the
 * SQL verbatim.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using ReportLib;

namespace PeldeNex.Inventaires {
	/// <summary>
	/// Item, People, Company and Contract each offer Fich for one record and List for many.
	/// </summary>
	public class Reports {
		public class Item {
			/// <summary>
			/// Chooses the template that List uses. None matches no case and leaves the template
			/// name empty.
			/// </summary>
			public enum ListType {
				None,
				Light,
				Medium,
				Full
			}
			/// <summary>
			/// Shorthand for an on-screen preview with no export.
			/// </summary>
			public static string Fich(int aId) {
				return Fich(aId, "", Export.Format.None, false, true, null);
			}
			/// <summary>
			/// Export overload. The preview flag is true and the printer settings are null, but
			/// these matter only when aExportFormat is None.
			/// </summary>
			public static string Fich(int aId, string aExportFileName, Export.Format aExportFormat, bool aExportSaveDialog) {
				return Fich(aId, aExportFileName, aExportFormat, aExportSaveDialog, true, null);
			}
			/// <summary>
			/// Returns the report name with special characters replaced, whichever output path
			/// runs. With Export.Format.None it previews, or prints with aPrinterSettings when
			/// aShowPreview is false. Any other format exports to a file.
			/// </summary>
			public static string Fich(int aId, string aExportFileName, Export.Format aExportFormat, bool aExportSaveDialog, bool aShowPreview, System.Drawing.Printing.PrinterSettings aPrinterSettings) {
				AppLib.Execute.OpenDlg();
				string lReportName = "Fiche d'un bien";
				string lReportPath = "ItemFich";
				string lFrxFileName = "ItemFich.frx";
				MemoryDataExchange oMem = new MemoryDataExchange();
				// lReportPath is the key for every later entry and for the FastReportCtrl call, so
				// all of them must use the same string.
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsITEM", "");
				// Selects exactly one item by Id, so the ORDER BY by Id has at most one row to
				// sort.
				oMem.AddInDataSet(lReportPath, "dsITEM", "WhereCommand", "WHERE [ITEM].[Id]=" + aId.ToString());
				oMem.AddInDataSet(lReportPath, "dsITEM", "OrderByCommand", "ORDER BY [ITEM].[Id]");
				oMem.AddInReport(lReportPath, "DataSet", "dsUSER", "");
				// People linked to the item are split into two datasets by the enum's integer
				// value: users here and owners below. Each dataset is ordered by largest share
				// first, then by Id.
				oMem.AddInDataSet(lReportPath, "dsUSER", "WhereCommand", "WHERE [ITEMPEOPLELIST].[PeopleType]=" + System.Convert.ToInt32(PeldeNex.Inventaires.People.Type.User).ToString() + " AND [ITEMPEOPLELIST].[Id_Item]=" + aId.ToString());
				oMem.AddInDataSet(lReportPath, "dsUSER", "OrderByCommand", "ORDER BY [ITEMPEOPLELIST].[RateShare] DESC, [ITEMPEOPLELIST].[Id]");
				oMem.AddInReport(lReportPath, "DataSet", "dsOWNER", "");
				oMem.AddInDataSet(lReportPath, "dsOWNER", "WhereCommand", "WHERE [ITEMPEOPLELIST].[PeopleType]=" + System.Convert.ToInt32(PeldeNex.Inventaires.People.Type.Owner).ToString() + " AND [ITEMPEOPLELIST].[Id_Item]=" + aId.ToString());
				oMem.AddInDataSet(lReportPath, "dsOWNER", "OrderByCommand", "ORDER BY [ITEMPEOPLELIST].[RateShare] DESC, [ITEMPEOPLELIST].[Id]");
				oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
				oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				// Whether prices are unitary is passed as the text of the returned value.
				oMem.AddInReport(lReportPath, "Parameter", "UnitaryPurchasePrice", PeldeNex.Inventaires.Item.PurchasePrice.IsUnitary().ToString());
				oMem.AddInReport(lReportPath, "Parameter", "UnitaryMarketValue", PeldeNex.Inventaires.Item.MarketValue.IsUnitary().ToString());
				// The XML is taken before Dispose, and the exchange is not used afterwards.
				string lXml = oMem.XmlToString();
				oMem.Dispose();
				if (aExportFormat == Export.Format.None) {
					if (aShowPreview)
						ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
					else
						ReportLib.FastReportCtrl.Print(lReportPath, lXml, aPrinterSettings);
				} else
				{
					string lExportFileName = aExportFileName;
					// GetFileName returns empty when the path is empty or ends in a separator, so
					// a folder was given and a file name is built from the report name. For
					// example, "C:\\Out\\" with Pdf becomes C:\\Out\\ plus the sanitized name plus
					// .pdf.
					if (System.IO.Path.GetFileName(lExportFileName) == string.Empty)
					{
						lExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(lExportFileName) + CommonLib.Strings.SpecCharReplaceByUnderScore(lReportName);
						// Formats other than Pdf, Image and Excel get no extension.
						switch (aExportFormat)
						{
							case Export.Format.Pdf:
								lExportFileName = lExportFileName + ".pdf";
								break;

							case Export.Format.Image:
								lExportFileName = lExportFileName + ".jpg";
								break;

							case Export.Format.Excel:
								lExportFileName = lExportFileName + ".xlsx";
								break;
						}
					}
					// aExportSaveDialog is passed through unchanged. ReportLib decides what it
					// does.
					ReportLib.FastReportCtrl.ToFile(lReportPath, lXml, lExportFileName, aExportFormat, aExportSaveDialog);
				}
				return CommonLib.Strings.SpecCharReplaceByUnderScore(lReportName);
			}

			/// <summary>
			/// Always previews; unlike Fich it has no export or print path. Callers pass
			/// string.Empty, not null, for aWhere and aOrderBy to mean no filter and the default
			/// order.
			/// </summary>
			public static void List(string aWhere, string aOrderBy, ListType aListType) {
				AppLib.Execute.OpenDlg();
				string lTitle = "Liste des biens";
				string lReportName = "ItemList";
				string lFrxFileName = "";
				switch (aListType) {
					case ListType.Light:
						lFrxFileName = "ItemListLight.frx";
						break;
					case ListType.Medium:
						lFrxFileName = "ItemListMedium.frx";
						break;
					case ListType.Full:
						lFrxFileName = "ItemListFull.frx";
						break;
				}
				// Rows are limited to the open file, and the caller's filter is ANDed in
				// parentheses so an OR inside it can't widen that limit. For example, Id_File 3
				// and aWhere "[ITEM].[Code]>10" give [ITEM].[Id_File]=3 AND ([ITEM].[Code]>10).
				string lWhere = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();
				if (aWhere != string.Empty)
					lWhere = lWhere + " AND (" + aWhere + ")";

				// A non-empty aOrderBy replaces this default entirely and is given without the
				// ORDER BY keyword.
				string lOrderBy = "[ITEM].[Title]";
				if (aOrderBy != string.Empty)
					lOrderBy = aOrderBy;

				MemoryDataExchange oMem = new MemoryDataExchange();
				oMem.AddReport(lReportName);
				oMem.AddInReport(lReportName, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportName, "ReportName", lTitle, "");
				oMem.AddInReport(lReportName, "DataSet", "dsITEM", "");
				oMem.AddInDataSet(lReportName, "dsITEM", "WhereCommand", "WHERE " + lWhere);
				oMem.AddInDataSet(lReportName, "dsITEM", "OrderByCommand", "ORDER BY " + lOrderBy);
				oMem.AddInReport(lReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
				oMem.AddInReport(lReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				oMem.AddInReport(lReportName, "Parameter", "Title", lTitle);
				oMem.AddInReport(lReportName, "Parameter", "UnitaryPurchasePrice", PeldeNex.Inventaires.Item.PurchasePrice.IsUnitary().ToString());
				oMem.AddInReport(lReportName, "Parameter", "UnitaryMarketValue", PeldeNex.Inventaires.Item.MarketValue.IsUnitary().ToString());
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportName, lXml);
			}
		}

		public class People {
			/// <summary>
			/// Previews one person's sheet together with the image for that record.
			/// </summary>
			public static void Fich(int AId) {
				string lReportName = "Fiche d'une personne";
				string lReportPath = "People";
				string lFrxFileName = "PeopleFich.frx";

				ReportLib.MemoryDataExchange oMem = new ReportLib.MemoryDataExchange();
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsPEOPLE", "");
				oMem.AddInDataSet(lReportPath, "dsPEOPLE", "WhereCommand", "WHERE [PEOPLE].[Id]=" + AId.ToString());
				oMem.AddInDataSet(lReportPath, "dsPEOPLE", "OrderByCommand", "ORDER BY [PEOPLE].[CompanyName], [PEOPLE].[Name]");
				oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
				oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				// The image path for this record comes from DataBaseLib.Location and is given to
				// the template as Img_Fich.
				oMem.AddInReport(lReportPath, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(PeldeNex.Inventaires.People.ToString(), AId, true));
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
			}

			/// <summary>
			/// Uses the same filter pattern as Item.List, restricted to PEOPLE rows of the open
			/// file. The default order is company name.
			/// </summary>
			public static void List(string AWhere, string AOrderBy) {
				string lReportName = "Liste des personnes";
				string lReportPath = "People";
				string lFrxFileName = "PeopleList.frx";
				string lWhere = "[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
				if (AWhere != string.Empty)
					lWhere = lWhere + " AND (" + AWhere + ")";

				string lOrderBy = "[PEOPLE].[CompanyName]";
				if (AOrderBy != string.Empty)
					lOrderBy = AOrderBy;

				ReportLib.MemoryDataExchange oMem = new ReportLib.MemoryDataExchange();
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsPEOPLE", "");
				oMem.AddInDataSet(lReportPath, "dsPEOPLE", "WhereCommand", "WHERE " + lWhere);
				oMem.AddInDataSet(lReportPath, "dsPEOPLE", "OrderByCommand", "ORDER BY " + lOrderBy);
				oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
				oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
			}

			public class Owner {
				public class Share {
					/// <summary>
					/// Despite the Fich name, this selects many rows: owner links with a positive
					/// share in items of the open file, plus the caller's filter.
					/// </summary>
					public static void Fich(string aWhere, string aOrderBy) {
						string lReportName = "Répartition de la propriété";
						string lReportPath = "OwnerShareFich";
						string lFrxFileName = "OwnerShareFich.frx";
						// The owner type is compared as its integer value. Rows with a RateShare
						// of 0 or less are left out.
						string lWhere = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [ITEMPEOPLELIST].[PeopleType]=" + System.Convert.ToInt32(PeldeNex.Inventaires.People.Type.Owner).ToString() + " AND [ITEMPEOPLELIST].[RateShare]>0";
						if (aWhere != string.Empty)
							lWhere = lWhere + " AND (" + aWhere + ")";

						string lOrderBy = "[ITEM].[Title]";
						if (aOrderBy != string.Empty)
							lOrderBy = aOrderBy;

						MemoryDataExchange oMem = new MemoryDataExchange();
						oMem.AddReport(lReportPath);
						oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
						oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
						oMem.AddInReport(lReportPath, "DataSet", "dsITEM", "");
						oMem.AddInDataSet(lReportPath, "dsITEM", "WhereCommand", "WHERE " + lWhere);
						oMem.AddInDataSet(lReportPath, "dsITEM", "OrderByCommand", "ORDER BY " + lOrderBy);
						oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
						oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
						oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
						string lXml = oMem.XmlToString();
						oMem.Dispose();

						ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
					}
				}
			}
		}

		public class Company {
			public static void Fich(int aId, PeldeNex.Inventaires.Company.Type aCompanyType ) {
				// Builds the French article from the type: Supplier gives "Fiche d'un " and any
				// other type gives "Fiche d'une ". The singular type name in lower case follows.
				string lReportName = "Fiche d'un" + ((aCompanyType==PeldeNex.Inventaires.Company.Type.Supplier)?string.Empty:"e") + " " + PeldeNex.Inventaires.Company.ToString(aCompanyType, false).ToLower();
				string lReportPath = "Company";
				string lFrxFileName = "CompanyFich.frx";

				ReportLib.MemoryDataExchange oMem = new ReportLib.MemoryDataExchange();
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsCOMPANY", "");
				// Selects one company by Id; the type only affects the title.
				oMem.AddInDataSet(lReportPath, "dsCOMPANY", "WhereCommand", "WHERE [COMPANY].[Id]=" + aId.ToString());
				oMem.AddInDataSet(lReportPath, "dsCOMPANY", "OrderByCommand", "ORDER BY [COMPANY].[CompanyName]");
                oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				oMem.AddInReport(lReportPath, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(PeldeNex.Inventaires.Company.ToString(), aId, true));
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
			}
			/// <summary>
			/// Lists companies of the open file, of one type only. The title uses the plural type
			/// name.
			/// </summary>
			public static void List(PeldeNex.Inventaires.Company.Type aCompanyType, string aWhere, string aOrderBy) {
				string lReportName = "Liste des " + PeldeNex.Inventaires.Company.ToString(aCompanyType, true).ToLower();
				string lReportPath = "Company";
				string lFrxFileName = "CompanyList.frx";
				// The enum is compared as its integer value, so stored CompanyType values must
				// follow the enum's numbering.
				string lWhere = "[COMPANY].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [COMPANY].[CompanyType]=" + System.Convert.ToInt32(aCompanyType).ToString();
				if (aWhere != string.Empty)
					lWhere = lWhere + " AND (" + aWhere + ")";

				string lOrderBy = "[COMPANY].[CompanyName]";
				if (aOrderBy != string.Empty)
					lOrderBy = aOrderBy;

				ReportLib.MemoryDataExchange oMem = new ReportLib.MemoryDataExchange();
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsCOMPANY", "");
				oMem.AddInDataSet(lReportPath, "dsCOMPANY", "WhereCommand", "WHERE " + lWhere);
				oMem.AddInDataSet(lReportPath, "dsCOMPANY", "OrderByCommand", "ORDER BY " + lOrderBy);
                oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
			}
		}

		public class Contract {
		   /// <summary>
		   /// Builds a contract sheet together with the items that reference this contract.
		   /// </summary>
		   public static void Fich(int aId, PeldeNex.Inventaires.Contract.Type aContractType ) {
				AppLib.Execute.OpenDlg();
				string lReportName = "Fiche d'un " + PeldeNex.Inventaires.Contract.ToString(aContractType, false).ToLower();
				string lReportPath = "Contract";
				string lFrxFileName = "ContractFich.frx";

				ReportLib.MemoryDataExchange oMem = new ReportLib.MemoryDataExchange();
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsCONTRACT", "");
				oMem.AddInDataSet(lReportPath, "dsCONTRACT", "WhereCommand", "WHERE [CONTRACT].[Id]=" + aId.ToString());
				oMem.AddInDataSet(lReportPath, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Id]");
				oMem.AddInReport(lReportPath, "DataSet", "dsITEM", "");
				// The item column is built from the enum member name: a member named X gives
				// [ITEM].[Id_XContract]. Each contract type therefore needs a matching ITEM
				// column.
				oMem.AddInDataSet(lReportPath, "dsITEM", "WhereCommand", "WHERE [ITEM].[Id_" + aContractType.ToString() + "Contract]=" + aId.ToString());
				oMem.AddInDataSet(lReportPath, "dsITEM", "OrderByCommand", "ORDER BY [ITEM].[Code]");
                oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				oMem.AddInReport(lReportPath, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(PeldeNex.Inventaires.Contract.ToString(), aId, true));
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
			}
			/// <summary>
			/// Uses the same pattern as Company.List, for contracts of one type. The default order
			/// is Id.
			/// </summary>
			public static void List(PeldeNex.Inventaires.Contract.Type aContractType, string aWhere, string aOrderBy) {
				AppLib.Execute.OpenDlg();
				string lReportName = "Liste des " + PeldeNex.Inventaires.Contract.ToString(aContractType, true).ToLower();
				string lReportPath = "Contract";
				string lFrxFileName = "ContractList.frx";
				string lWhere = "[CONTRACT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [CONTRACT].[ContractType]=" + System.Convert.ToInt32(aContractType).ToString();
				if (aWhere != string.Empty)
					lWhere = lWhere + " AND (" + aWhere + ")";

				string lOrderBy = "[CONTRACT].[Id]";
				if (aOrderBy != string.Empty)
					lOrderBy = aOrderBy;

				ReportLib.MemoryDataExchange oMem = new ReportLib.MemoryDataExchange();
				oMem.AddReport(lReportPath);
				oMem.AddInReport(lReportPath, "FrxFileName", lFrxFileName, "");
				oMem.AddInReport(lReportPath, "ReportName", lReportName, "");
				oMem.AddInReport(lReportPath, "DataSet", "dsCONTRACT", "");
				oMem.AddInDataSet(lReportPath, "dsCONTRACT", "WhereCommand", "WHERE " + lWhere);
				oMem.AddInDataSet(lReportPath, "dsCONTRACT", "OrderByCommand", "ORDER BY " + lOrderBy);
                oMem.AddInReport(lReportPath, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                oMem.AddInReport(lReportPath, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                oMem.AddInReport(lReportPath, "Parameter", "Title", lReportName);
				string lXml = oMem.XmlToString();
				oMem.Dispose();

				ReportLib.FastReportCtrl.ShowPreview(lReportPath, lXml);
			}
		}
	}
}
