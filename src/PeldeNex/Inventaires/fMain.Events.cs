/*
 * Holds the main window's event handlers: the File, Parameters, Reports and Tools menus, the
 * toolbar buttons, the tree and item-editor events, and the timers. AppData.Id_File is the shared
 * state, with -1 meaning no folder is open; OpenFile and CloseFile set up or tear down the editor,
 * the tree and the window around it. Handlers that open a list or report dialog first call
 * EnterItemCtrl.Post, then refresh the tree and editor afterwards. jhgdxskukuhlygv fills this.Tag
 * and sets UpdateVersionBtnCtrl.Tag to "0" or "1". The two timers read that Tag to set
 * AppData.bart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;
using System.ComponentModel;

using SharewareLib;
using SLib;
using MiscCtrl;
using CommonLib;
using AppLib;

using EncryptionLib;
using DataBaseLib;




using System.Collections.Generic;


namespace PeldeNex.Inventaires
{
	public partial class fMain : Form
	{
		private void OpenFile()
		{
			// Everything that loads data for a folder runs only when one is selected. The window
			// refresh, layout and Data.SetGString below run even when Id_File is -1.
			if (AppData.Id_File != -1)
			{
				// Properties are set first, then the folder's default combo data and custom
				// labels. After that the editor's combos and properties are reloaded, the first
				// item is shown and the tree is built last.
				AppProperties.Set();

				DBComboBox.DefaultComboBoxData(AppData.Id_File);
				DBCustomLab.AddDefault(AppData.Id_File);

				EnterItemCtrl.RefreshComboBox();
				EnterItemCtrl.RefreshProperties();

				ShowFirstItem();
				MainTreeCtrl.CreateTree();
			}

			RefreshAllMainForm();
			ControlsPosition();

			Data.SetGString();
		}


		private void CloseFile()
		{
			// Id_File is reset before the refresh so that SetMainFormTitle drops the folder name
			// from the title.
			AppData.Id_File = -1;

			// Set(-1) empties the item editor, and the tree is cleared, so neither shows records
			// from the closed folder.
			EnterItemCtrl.Set(-1);
			MainTreeCtrl.Clear();

			RefreshAllMainForm();
			ControlsPosition();
		}


		private void Menu_File_DropDownOpening(object sender, EventArgs e)
		{
			// The auto-open submenu is rebuilt each time the File menu drops down, so it shows the
			// current list. Each entry is wired to AutoOpen_Click.
			UserFile.AddFileItemInAutoOpenMenu(Menu_File_AutoOpen, new EventHandler(this.AutoOpen_Click));
		}


		private void AutoOpen_Click(object sender, EventArgs e)
		{
			UserFile.AutoOpenClick(sender);
		}


		private void Menu_File_Open_Click(object sender, EventArgs e)
		{
			if (CommonForm.Dialog.OpenUserFile.Show())
			{
				OpenFile();
			}
		}


		private void Menu_File_Close_Click(object sender, EventArgs e)
		{
			CloseFile();
		}


		private void Menu_File_Create_Click(object sender, EventArgs e)
		{
			int Id = -1;

			// A local Id of -1 is passed by ref. When the dialog returns true, the new folder's id
			// comes back in Id and becomes the open folder.
			if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
			{
				AppData.Id_File = Id;
				OpenFile();
			}
		}


		private void Menu_File_Edit_Click(object sender, EventArgs e)
		{
			int Id = AppData.Id_File;
			// Here the open folder's id is passed instead of -1. Only the title and state are
			// refreshed, since the open folder stays the same.
			if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
			{
				RefreshAllMainForm();
			}
		}


		private void Menu_File_Delete_Click(object sender, EventArgs e)
		{
			if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce dossier et de l'ensemble des données qu'il contient (personnes, sociétés, contrats, catégories, localisations, biens, ...) ?"))
			{
				// Controls stay disabled while the folder and all its data are removed. CloseFile
				// then resets the window to the no-folder state.
				EnableFormControls(false);
				UserFile.Delete(AppData.Id_File);
				EnableFormControls(true);
				CloseFile();
			}
		}


		private void Menu_File_Printer_Click(object sender, EventArgs e)
		{
			PrintersLib.Config.PrinterConfigDialog();
		}


		private void Menu_File_Scanner_Click(object sender, EventArgs e)
		{
			CommonForm.Dialog.ScannerConfig.Show();
		}


		private void Menu_File_Properties_Click(object sender, EventArgs e)
		{
			// If the properties dialog returns true, the tree, the editor's properties and the
			// window are refreshed in that order.
			if (AppProperties.EditDlg(0))
			{
				MainTreeCtrl.CreateTree();
				EnterItemCtrl.RefreshProperties();
				RefreshAllMainForm();
			}
		}


		private void Menu_File_Exit_Click(object sender, EventArgs e)
		{
			Close();
		}


		private void Menu_Help_WebSite_Click(object sender, EventArgs e)
		{
			CommonLib.ProcessExe.Web(SoftwareDesc.WebSite);
		}


		private void Menu_Help_Doc_Click(object sender, EventArgs e)
		{
			CommonLib.ProcessExe.Manual();
		}


		private void Menu_Help_About_Click(object sender, EventArgs e)
		{
			CommonLib.Dialog.AboutBox();
		}


		private void Menu_Help_Update_Click(object sender, EventArgs e)
		{
			AppLib.Update.Data Data = new AppLib.Update.Data();
			// When the update dialog returns true, the returned Url is opened in the browser and
			// the main window closes.
			if (AppLib.Update.SearchUpdateDlg(ref Data))
			{
				CommonLib.ProcessExe.Web(Data.Url);
				Close();
			}
		}


		private void Menu_Parameters_People_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();
			// Post comes before the list dialog so pending edits in the item editor are written
			// first. Afterwards the people nodes, the editor and the window are refreshed.
			EnterItemCtrl.Post();

			Dialog.EnterPeopleList.Show();

			MainTreeCtrl.UpdateAllPeopleNodes();
			EnterItemCtrl.RefreshData();
			RefreshAllMainForm();
		}


		private void Menu_Parameters_Category_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();
			EnterItemCtrl.Post();

			List<int> DeletedIdList = new List<int>();
			// The category dialog fills DeletedIdList by ref. On success, items are updated from
			// those removed ids before the category nodes and the editor are refreshed.
			if (CommonForm.CategoryManagerTreeMethode.ShowDialog(ref DeletedIdList))
			{
				Item.UpdateDeletedCategories(DeletedIdList);

				MainTreeCtrl.UpdateCategoryNodes();
				EnterItemCtrl.RefreshData();
			}
		}


		private void Menu_Parameters_Location_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();
			EnterItemCtrl.Post();

			List<int> DeletedIdList = new List<int>();
			// Works the same way as the category handler, using locations.
			if (CommonForm.LocationManagerTreeMethode.ShowDialog(ref DeletedIdList))
			{
				Item.UpdateDeletedLocations(DeletedIdList);

				MainTreeCtrl.UpdateLocationNodes();
				EnterItemCtrl.RefreshData();
			}
		}


		private void Menu_Parameters_Status_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();
			EnterItemCtrl.Post();
			Dialog.EnterStatus.Show();
			EnterItemCtrl.RefreshData();
		}


		private void Btn_Company_MouseClick(object sender, MouseEventArgs e)
		{
			// The menu position uses an offset of 0 and the button's height, plus the mouse
			// position converted to form client coordinates. The contract and report buttons do
			// the same with their own strip.
			CommonLib.WinForm.ShowMenu(0, Btn_Company.Height, this, MenuStrip_Company, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		private void Menu_Parameters_Company_Click(object sender, EventArgs e)
		{
			// One handler serves several menu items, told apart by Tag. Convert.ToInt32 turns a
			// null Tag into 0, and a non-numeric Tag would throw. The int is then cast to
			// Company.Type.
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			EnterItemCtrl.Post();

			Dialog.EnterCompanyList.Show((Company.Type)tag);
			EnterItemCtrl.RefreshData();
			MainTreeCtrl.UpdateSupplierNodes();
			RefreshAllMainForm();
		}


		private void Btn_Contract_MouseClick(object sender, MouseEventArgs e)
		{
			CommonLib.WinForm.ShowMenu(0, Btn_Contract.Height, this, MenuStrip_Contract, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		private void Menu_Contract_Click(object sender, EventArgs e)
		{
			// Same pattern as the company handler, using Contract.Type, then refreshing the
			// contract nodes.
			Execute.OpenDlg();

			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			EnterItemCtrl.Post();

			Dialog.EnterContractList.Show((Contract.Type)tag);
			EnterItemCtrl.RefreshData();
			MainTreeCtrl.UpdateAllContractsNodes();
			RefreshAllMainForm();
		}


		private void Btn_Search_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();

			EnterItemCtrl.Post();

			// Show returns the chosen item's id, or -1 when none is chosen. With an id the editor
			// moves to that item; otherwise the current item is reloaded.
			int Id = Dialog.ItemQueryList.Show(true, true);
			if (Id != -1)
				EnterItemCtrl.Set(Id);
			else
				EnterItemCtrl.RefreshData();
		}


		private void Btn_Query_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();

			EnterItemCtrl.Post();

			// The reporting viewer gets the FROM part of the item SQL expression and "[ITEM].[Id]"
			// as its key. The maximized state comes from the folder properties. The chart handler
			// below differs only in the reporting type and the maximized flag.
			CommonForm.Dialog.EndUserReportingViewer.Show(ReportingLib.ReportingType.Query, AppData.Properties.Get.FormQueryMaximized(), Sql.Expression.Item.Command.From.ToString(), "[ITEM].[Id]");
		}

		
		private void Btn_Chart_Click(object sender, EventArgs e)
		{
			Execute.OpenDlg();

			EnterItemCtrl.Post();

			CommonForm.Dialog.EndUserReportingViewer.Show(ReportingLib.ReportingType.Chart, AppData.Properties.Get.FormChartMaximized(), Sql.Expression.Item.Command.From.ToString(), "[ITEM].[Id]");
		}


		private void Btn_Reports_MouseClick(object sender, MouseEventArgs e)
		{
			CommonLib.WinForm.ShowMenu(0, Btn_Reports.Height, this, MenuStrip_Reports, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
		}

		private void Menu_Reports_Item_List_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			// The Tag picks the Reports.Item.ListType, and the rows are ordered by the fields the
			// main tree currently uses.
			Reports.Item.List("", MainTree.GetOrderFields(), (Reports.Item.ListType)tag);
		}


		private void Menu_Reports_People_List_Click(object sender, EventArgs e)
		{
			Reports.People.List("", "");
		}


		private void Menu_Reports_Company_List_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			Reports.Company.List((Company.Type)tag, "", "");
		}


		private void Menu_Reports_Contract_List_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			Reports.Contract.List((Contract.Type)tag, "", "");
		}


		private void Menu_Reports_Custom_Click(object sender, EventArgs e)
		{
			ReportLib.FastReportCtrl.ReportsTree.Dialog();
		}


		private void Menu_Tools_Backup_Save_Click(object sender, EventArgs e)
		{
			// The file name is built from the data backup path, the software name with accents
			// replaced, upper-cased and spaces turned to "_", then "_BACKUP_", then the short
			// date. Each culture date separator in the date is replaced by "_", so a date with "/"
			// separators adds no path separators.
			string FileName = DataBaseLib.Location.DataBackupPath() + CommonLib.Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" + DateTime.Now.ToString("d").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";

			EnableFormControls(false);

			// The finally block re-enables the controls and recomputes their state even if
			// BackupExe throws.
			try
			{
				Backup.BackupExe(FileName);
			}
			finally
			{
				EnableFormControls(true);
				ControlsState();
			}
		}


		private void Menu_Tools_Backup_Restore_Click(object sender, EventArgs e)
		{
			EnableFormControls(false);

			try
			{
				if (Backup.RestoreExe())
				{
					// After a restore that returns true, an invperso.db file under the database
					// subdirectory is deleted if it exists, before the folder is reopened.
					if (System.IO.File.Exists(AppLib.Path.DataBase() + AppLib.Path.DataBaseSubDir() + "invperso.db"))
					{
						System.IO.File.Delete(AppLib.Path.DataBase() + AppLib.Path.DataBaseSubDir() + "invperso.db");
					}

					// The folder shown came from the replaced data, so it is closed first.
					CloseFile();
					InitializeFile();
				}
			}
			finally
			{
				EnableFormControls(true);
				ControlsState();
			}
		}


		private void Menu_Tools_Backup_Log_Click(object sender, EventArgs e)
		{
			// Forms shown with ShowDialog are not disposed on close, so the log window is disposed
			// explicitly.
			CommonForm.BackupLog backupLog = new CommonForm.BackupLog();
			backupLog.ShowDialog();
			backupLog.Dispose();
		}


		private void Menu_Tools_Backup_Repare_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				EnableFormControls(false);

				try
				{
					// Only the SQLite database type is compacted; the OleDb case does nothing.
					switch (DataBaseLib.DB.DataBaseType)
					{
						case DataBaseLib.TDataBaseType.dbt_OleDb:
							break;

						case DataBaseLib.TDataBaseType.dbt_Sqlite:

							DataBaseLib.DB.Tools.CompactSQLiteDataBase(true);

							break;
					}

					// AppData.bart is set by the timers below. When it is true, sk.Delete is also
					// called here.
					if (AppData.bart)
					{
						sk.Delete();
					}
				}
				finally
				{
					EnableFormControls(true);
					ControlsState();
				}
			}
		}


		private void Menu_Tools_Data_Location_Click(object sender, EventArgs e)
		{
			EnableFormControls(false);

			try
			{
				// A true result from the data-location dialog means a different data store. The
				// open folder is closed, the file is initialized again and the demo-data button
				// state is recomputed.
				if (CommonForm.Dialog.DataLocation.Show())
				{
					CloseFile();
					InitializeFile();

					BtnEraseDemoDataState();
				}
			}
			finally
			{
				EnableFormControls(true);
			}
		}


		private void Menu_Tools_Data_EraseAll_Click(object sender, EventArgs e)
		{
			if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données (personnes, sociétés, contrats, catégories, localisations, biens, ...)"))
			{
				// After every record is deleted, the window goes back to the no-folder state and
				// its layout and control states are recomputed.
				Data.DeleteAll();
				CloseFile();
				RefreshAllMainForm();
				ControlsPosition();
				ControlsState();
			}
		}


		private void Menu_Tools_Import_People_Click(object sender, EventArgs e)
		{
			People.Data.Import.Dialog.Show();
		}


		private void Menu_Tools_Import_Company_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			Company.Type type = (Company.Type)tag;

			// default(Company.Type) is the enum value 0, which is also what a missing or zero Tag
			// produces. In that case no import dialog opens. The contract import and both typed
			// exports use the same guard.
			if (type != default(Company.Type))
			{
				Company.Data.Import.Dialog.Show(type);
			}
		}


		private void Menu_Tools_Import_Contract_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			Contract.Type type = (Contract.Type)tag;

			if (type != default(Contract.Type))
			{
				Contract.Data.Import.Dialog.Show(type);
			}
		}


		private void Menu_Tools_Import_Item_Click(object sender, EventArgs e)
		{
			CommonForm.DataImportSelectFieldsList f = new CommonForm.DataImportSelectFieldsList();

			f.XmlDataBaseFieldsModelString = Item.Data.GetXmlDataBaseFieldsModelString();

			// An empty file name from the open dialog skips the field-mapping form. The form is
			// disposed in both cases.
			f.FileName = CommonLib.Dialog.OpenTxt("");
			if (f.FileName != string.Empty)
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					// The chosen separator, the mapping model, the imported data and the
					// TestDouble flag are passed on to Item.Data.Import.Start.
					Item.Data.Import.Start(Item.Data.GetXmlDataBaseFieldsModelString(), f.XmlImportModelString, f.ImportData, f.Separator, f.TestDouble);
				}
			}
			f.Dispose();
		}


		private void Menu_Tools_Export_People_Click(object sender, EventArgs e)
		{
			People.Data.Export.Dialog.Show("[PEOPLE].[Id_File]=" + AppData.Id_File.ToString(), "");
		}


		private void Menu_Tools_Export_Company_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			Company.Type type = (Company.Type)tag;

			if (type != default(Company.Type))
			{
				// The filter limits the export to the open folder and to the selected company type
				// as its int value. For example, a Tag of 2 adds "[COMPANY].[CompanyType]=2".
				Company.Data.Export.Dialog.Show("[COMPANY].[Id_File]=" + AppData.Id_File.ToString() + " AND [COMPANY].[CompanyType]=" + ((int)type).ToString(), "", type);
			}
		}


		private void Menu_Tools_Export_Contract_Click(object sender, EventArgs e)
		{
			int tag = 0;
			if (sender is ToolStripMenuItem)
				tag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

			Contract.Type type = (Contract.Type)tag;

			if (type != default(Contract.Type))
			{
				Contract.Data.Export.Dialog.Show("[CONTRACT].[Id_File]=" + AppData.Id_File.ToString() + " AND [CONTRACT].[ContractType]=" + ((int)type).ToString(), "", type);
			}
		}


		private void Menu_Tools_Export_Item_Click(object sender, EventArgs e)
		{
			Item.Data.Export.Dialog.Show("[ITEM].[Id_File]=" + AppData.Id_File.ToString(), "");
		}


		private void Menu_Tools_Agenda_Click(object sender, EventArgs e)
		{
			SmartOrg.Dialog.AgendaWeek.Show(false, true);
		}


		private void Menu_Tools_Calendar_Click(object sender, EventArgs e)
		{
			SmartOrg.Dialog.AgendaCalandar.Show(false);
		}

        private void Menu_Tools_NumberToWords_Click(object sender, EventArgs e)
		{
			CommonForm.Dialog.NumberToWords.Show();
		}


		private void Menu_Tools_Calc_Click(object sender, EventArgs e)
		{
			Process.Start("calc");
		}


		private void Menu_Tools_Duplicate_Click(object sender, EventArgs e)
		{
			// In shareware mode, once Demo.CanAdd is false, two messages are shown and no
			// duplicate dialog opens.
			if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd())
			{
				SharewareLib.Demo.NotCanAddMsg();

				SharewareLib.Dialog.Message();
			}
			else
			{

				CommonForm.DuplicateRecord f = new CommonForm.DuplicateRecord();

				f.XmlItemModel = Item.Data.Duplicate.XmlItemModel;
				f.Text = "Dupliquer un bien";

				if (f.ShowDialog() == DialogResult.OK)
				{
					// The item shown in the editor is copied f.Count times, with the f.IncCode
					// option, and the tree is then refreshed with the new items.
					Item.Data.Duplicate.Start(EnterItemCtrl.Id, f.XmlItemModel, f.Count, f.IncCode);

					MainTreeCtrl.UpdateItemsInTree();
				}
				f.Dispose();
			}
		}


		private void Menu_Tools_ImportOldData_Click(object sender, EventArgs e)
		{
			string vFileName = AppLib.Path.Software() + @"ImportData.exe";
			// The importer is looked up next to the software. If it exists it is started with its
			// own directory as the working directory and this window closes; otherwise a message
			// is shown.
			if (System.IO.File.Exists(vFileName))
			{
				CommonLib.ProcessExe.ShellExecute(vFileName, System.IO.Path.GetDirectoryName(vFileName), "");
				this.Close();
			}
			else
				System.Windows.Forms.MessageBox.Show("L'utilitaire d'importation des données de la version 3.23 est introuvable.");
		}


		private void ShowFirstItem()
		{
			// The editor is set to the first ITEM id in the open folder, with false as the second
			// argument.
			EnterItemCtrl.Set(DB.Command.GetFirstId("ITEM", "[ITEM].[Id_File]=" + AppData.Id_File.ToString()), false);
		}


		private void MainTreeCtrl_SelectItem(object sender, Components.MainTreeCtrl.CtrlEventArgs e)
		{
			// An id of -1 from the tree leaves the editor unchanged.
			if (e.Id != -1)
				EnterItemCtrl.Set(e.Id);
		}


		private void EnterItemCtrl_AfterPost(object sender, Components.EnterItemCtrl.CtrlEventArgs e)
		{
			// After a save the tree's item nodes are updated; after a delete only that item's node
			// is removed. Both then recompute the control states.
			MainTreeCtrl.UpdateItemsInTree();
			ControlsState();
		}


		private void EnterItemCtrl_AfterDelete(object sender, Components.EnterItemCtrl.CtrlEventArgs e)
		{
			MainTreeCtrl.DeleteItemInTree(e.Id);
			ControlsState();
		}


		private void Timer_CheckVersion_Tick(object sender, EventArgs e)
		{
			// The timer turns itself off, so the version check runs once per start. AppData.bart
			// is set when jhgdxskukuhlygv left the Tag as "1".
			Timer_CheckVersion.Enabled = false;

			UpdateVersionBtnCtrl.Check();

			if (UpdateVersionBtnCtrl.Tag != null)
				if (UpdateVersionBtnCtrl.Tag.ToString()=="1")
					AppData.bart = true;
		}


		private void UpdateVersionBtnCtrl_AfterCheck(object sender, EventArgs e)
		{
			// The update button is hidden only when no newer version exists. The NoSupportVersion
			// check runs in both cases and closes the window when it returns true.
			if (!UpdateVersionBtnCtrl.IsNewVersion)
			{
				UpdateVersionBtnCtrl.Visible = false;
				BtnEraseDemoDataState();
			}


			if (NoSupportVersion.Check(UpdateVersionBtnCtrl.Data.Url))
				Close();

		}


		private void RefreshAllMainForm()
		{
			// Every flag is passed as true, and the title is rebuilt afterwards.
			RefreshMainForm(true, true, true, true, true, true);
			SetMainFormTitle();
		}


		private void RefreshMainForm(bool ARefreshCurrentYearData, bool ARefreshGoodsSalesPieChart, bool ARefreshServicesSalesPieChart, bool ARefreshCurrentDocumentList, bool ARefreshBoard, bool ARefreshSalesChart)
		{
			ControlsState();
		}


		private void SetMainFormTitle()
		{
			Text = SoftwareDesc.GetTitle(false);
			// With a folder open the title becomes the software title, " - ", then the folder
			// title.
			if (AppData.Id_File != -1)
				Text = Text + " - " + UserFile.GetTitle(AppData.Id_File);
		}


		private void trackBar1_Load(object sender, EventArgs e)
		{

		}


		private void Timer_Test_Tick(object sender, EventArgs e)
		{
			// Nothing happens until AppData.CloseBart is set. Once AppData.bart is true the timer
			// stops itself, then closes the window if sk.IllKey returns true for this.Tag.
			if (AppData.CloseBart)
			{
				if (UpdateVersionBtnCtrl.Tag != null)
					if (UpdateVersionBtnCtrl.Tag.ToString() == "1")
					{
						AppData.bart = true;
					}

				if (AppData.bart)
				{
					Timer_Test.Enabled = false;
					if (SLib.sk.IllKey(this.Tag.ToString()))
						Close();
				}
			}
		}


		private void jhgdxskukuhlygv()
		{
			// Tag starts as "" so the ToString calls below have a value even when Key.Load throws.
			// The empty catch keeps whatever Tag holds at that moment. A loaded value exactly 23
			// characters long is passed through CryptoString.UnCrypt.
			this.Tag = "";
			try
			{
				this.Tag = SharewareLib.Key.Load();
				if (this.Tag.ToString().Length == 23)
					this.Tag = CryptoString.UnCrypt(this.Tag.ToString());
			}
			catch (Exception)
			{
			}

			// "0" is the default; it becomes "1" only when sk.Check returns false inside the
			// condition below.
			UpdateVersionBtnCtrl.Tag = "0";

			if (!(SharewareLib.Key.IsShareware() && !(CommonLib.Dialog.BtnText == "Ok")) || CommonLib.WinForm.MainColor == Color.WhiteSmoke)
			{
				if (SLib.sk.Check(this.Tag.ToString(), false))
				{
					if (NetLib.Internet.IsConnected())
						AppLib.AppData.Location.SetDataDirReIndex(true);
				}
				else
				{
					UpdateVersionBtnCtrl.Tag = "1";
				}
			}


			// sk.CheckFirstLaunch runs only on the application's first launch, whatever the
			// earlier checks gave.
			if(AppLib.Application.FirstLaunch)
			{
				SLib.sk.CheckFirstLaunch();
			}

		}


		protected override void Dispose(bool disposing)
		{
			// The designer's components container is disposed only on an explicit Dispose call,
			// not from the finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
