/*
 * Maintains the current database as a whole. DeleteAll empties the listed tables, removes stored
 * image and attached files, and resets the named code counters. IsDemoDataBase recognizes the
 * sample database by its single file title and first eight item titles. SetGString builds a
 * summary of that check and of record counts, and stores it in AppLib.SoftwareDesc.GString.
 */
using System;
using System.Linq;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;

namespace PeldeNex.Inventaires {
	public class Data {
		public static bool DeleteAll() {
			Command.DeleteDataInTableList(new string[] { "BACKUP", "COMBOITEMS", "CUSTOMLAB", "DOCUMENTFILE", "DOCUMENTIMG", "OBJECT_ATTRIBUTE", "OBJECT_CLASS", "OBJECT_VAL_BINARY", "OBJECT_VAL_BOOLEAN", "OBJECT_VAL_DATETIME", "OBJECT_VAL_FLOAT", "OBJECT_VAL_INTEGER", "OBJECT_VAL_MEMO", "OBJECT_VAL_STRING", "USERFILE", "REPORTING_CHART_DATA", "REPORTING_CHART_TREE", "REPORTING_QUERY_DATA", "REPORTING_QUERY_TREE", "TREE_CATEGORY", "TREE_LOCATION", "COMPANY", "CONTRACT", "ITEM", "ITEMPEOPLELIST", "PEOPLE", "MARKETVALUE", "STATUS", "EVENTJOURNAL" });
			// Only *.jpg files in the images folder and *.f files in the files folder are deleted;
			// other files there stay.
			Files.DeleteAllFilesInDir(DataBaseLib.Location.DataImagesPath(), "*.jpg");
			Files.DeleteAllFilesInDir(DataBaseLib.Location.DataFilesPath(), "*.f");
			// Resets the counter stored in the database for each named code sequence.
			DataBaseLib.CodeCounter.ResetInDataBase("People");
			DataBaseLib.CodeCounter.ResetInDataBase("Company");
			DataBaseLib.CodeCounter.ResetInDataBase("SupplierCompany");
			DataBaseLib.CodeCounter.ResetInDataBase("MaintenanceCompany");
			DataBaseLib.CodeCounter.ResetInDataBase("InsuranceCompany");
			DataBaseLib.CodeCounter.ResetInDataBase("RentCompany");
			DataBaseLib.CodeCounter.ResetInDataBase("GuaranteeContract");
			DataBaseLib.CodeCounter.ResetInDataBase("MaintenanceContract");
			DataBaseLib.CodeCounter.ResetInDataBase("InsuranceContract");
			DataBaseLib.CodeCounter.ResetInDataBase("RentContract");
			DataBaseLib.CodeCounter.ResetInDataBase("Item");

			// Returns true unconditionally. Exceptions from the calls above are not caught here,
			// so they propagate to the caller.
			return true;
		}
		/// <summary>
		/// True only when there is exactly one file, its title matches the sample title, and items
		/// with Ids 1 to 8 have the sample titles in that order. Any mismatch gives false.
		/// </summary>
		public static bool IsDemoDataBase() {
			bool lVal = false;
			if (UserFile.Count() == 1) {
				if (UserFile.GetTitle(1) == "Exemple de dossier") {
					 // The && chain stops at the first differing title, so later items are not
					 // read.
					 if (Direct.GetField("ITEM", "Title", 1).ToString() == "Table en bois"
						&& Direct.GetField("ITEM", "Title", 2).ToString() == "Fauteuil en rotin"
						&& Direct.GetField("ITEM", "Title", 3).ToString() == "Commode en bois"
						&& Direct.GetField("ITEM", "Title", 4).ToString() == "Canapé en toile"
						&& Direct.GetField("ITEM", "Title", 5).ToString() == "Cuisinière"
						&& Direct.GetField("ITEM", "Title", 6).ToString() == "Réfrigérateur"
						&& Direct.GetField("ITEM", "Title", 7).ToString() == "Téléphone - Fax"
						&& Direct.GetField("ITEM", "Title", 8).ToString() == "Voiture de ville"
						)
						lVal = true;
					else
						lVal = false;
				}
			}
			return lVal;
		}
		/// <summary>
		/// Each entry has the form Name=Value and ends with %%, for example
		/// DEMODB=False%%Count_USERFILE=1%%Count_ITEM=8%% and so on for the other tables.
		/// </summary>
		public static void SetGString() {
			// The string is reset first, so repeated calls don't accumulate entries.
			AppLib.SoftwareDesc.GString = "";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "DEMODB=" + IsDemoDataBase().ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_USERFILE=" + DataBaseLib.DB.Command.RecordCount("USERFILE").ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_ITEM=" + DataBaseLib.DB.Command.RecordCount("ITEM").ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_PEOPLE=" + DataBaseLib.DB.Command.RecordCount("PEOPLE").ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_COMPANY=" + DataBaseLib.DB.Command.RecordCount("COMPANY").ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_CONTRACT=" + DataBaseLib.DB.Command.RecordCount("CONTRACT").ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_TREE_CATEGORY=" + DataBaseLib.DB.Command.RecordCount("TREE_CATEGORY").ToString() + "%%";
			AppLib.SoftwareDesc.GString = AppLib.SoftwareDesc.GString + "Count_TREE_LOCATION=" + DataBaseLib.DB.Command.RecordCount("TREE_LOCATION").ToString() + "%%";

			if (UserFile.Count() > 0) {
			
			}
		}
	}
}
