/*
 * Runs the main window of an inventory application, from startup to shutdown. The constructor and
 * fMain_Load resolve where data lives, move an older database into place, prepare the database and
 * load configuration, advancing the splash gauge after each stage. Load ends by starting
 * Timer_Start, which opens the auto-open file, fades the window in and starts the registration and
 * version-check timers. The Start flag and AppData.Id_File tie these steps together: Start decides
 * whether closing saves state, and Id_File == -1 means no file is open, which drives ControlsState
 * and the save on exit.
 */
using AppLib;
using CommonLib;
using DataBaseLib;
using GfxLib;
using MiscCtrl;
using NetLib;
using SharewareLib;
using SLib;
using SplashLib;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using FastReport.Utils;

using Application = AppLib.Application;
using Path = AppLib.Path;

namespace PeldeNex.Inventaires
{
  /// <summary>
  /// Form principal du logiciel
  /// </summary>
  public partial class fMain : Form
  {
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel Lab_StatusBar_Copyright;
    private System.Windows.Forms.Timer Timer_Start;
    private System.Windows.Forms.Timer Timer_Shareware;
    private ContextMenuStrip MenuStrip_Reports;
    private ToolStripMenuItem Menu_Reports_Company_List;
    private ToolStripMenuItem Menu_Reports_Contract_List;
    private ToolStripMenuItem Menu_File;
    private ToolStripMenuItem Menu_File_Properties;
    private ToolStripMenuItem Menu_File_Printer;
    private ToolStripMenuItem Menu_File_Scanner;
    private ToolStripSeparator toolStripMenuItem4;
    private ToolStripMenuItem Menu_File_Exit;
    private ToolStripMenuItem Menu_Parameters;
    private ToolStripMenuItem Menu_Parameters_SupplierCompany;
    private ToolStripMenuItem Menu_Parameters_People;
    private ToolStripMenuItem Menu_Parameters_Category;
    private ToolStripMenuItem Menu_Parameters_Location;
    private ToolStripMenuItem Menu_Contract;
    private ToolStripMenuItem Menu_Charts;
    private ToolStripMenuItem Menu_Reports;
    private ToolStripMenuItem Menu_Tools;
    private ToolStripMenuItem Menu_Tools_Backup;
    private ToolStripMenuItem Menu_Tools_Backup_Save;
    private ToolStripMenuItem Menu_Tools_Backup_Restore;
    private ToolStripSeparator toolStripMenuItem3;
    private ToolStripMenuItem Menu_Tools_Backup_Repare;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem Menu_Tools_Backup_Log;
    private ToolStripSeparator toolStripMenuItem9;
    private ToolStripMenuItem Menu_Tools_Import;
    private ToolStripMenuItem Menu_Registration;
    private ToolStripMenuItem Menu_Registration_OnLine;
    private ToolStripMenuItem Menu_Registration_Mail;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem Menu_Registration_Key;
    private ToolStripMenuItem Menu_Help;
    private ToolStripMenuItem Menu_Help_Doc;
    private ToolStripMenuItem Menu_Help_WebSite;
    private ToolStripMenuItem Menu_Help_About;
    private MenuStrip MainMenu;
    private ToolTip ToolTip_Std;
    private ToolStripMenuItem Menu_Reports_Item_List;
    private ToolStripMenuItem Menu_Reports_People_List;
    private ToolStripMenuItem Menu_Reports_Custom;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem Menu_Tools_Import_People;
    private ToolStripMenuItem Menu_Tools_Import_Company;
    private ToolStripSeparator toolStripMenuItem14;
    private ToolStripSeparator toolStripMenuItem8;
    private ToolStripMenuItem Menu_Tools_Data_EraseAll;
    private ToolStripSeparator toolStripMenuItem13;
    private ToolStripMenuItem Menu_File_Open;
    private ToolStripMenuItem Menu_File_Close;
    private ToolStripMenuItem Menu_File_Create;
    private ToolStripMenuItem Menu_File_Edit;
    private ToolStripMenuItem Menu_File_Delete;
    private ToolStripSeparator Menu_Sep_File;
    private ToolStripMenuItem Menu_File_AutoOpen;
    private ToolStripSeparator Menu_Sep_AutoOpen;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripSeparator Menu_Tools_Data_SepLocation;
    private ToolStripMenuItem Menu_Tools_Data_Location;
    private System.Windows.Forms.Timer Timer_Opacity;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem Menu_Parameters_MaintenanceCompany;
    private ToolStripMenuItem Menu_Parameters_InsuranceCompany;
    private ToolStripMenuItem Menu_Parameters_RentCompany;
    private ToolStripMenuItem Menu_Contract_Guarantee;
    private ToolStripMenuItem Menu_Contract_Maintenance;
    private ToolStripMenuItem Menu_Contract_Insurance;
    private ToolStripMenuItem Menu_Contract_Rent;
    private Components.MainTreeCtrl MainTreeCtrl;
    private Components.EnterItemCtrl EnterItemCtrl;
    private GlassCtrl.GlassPanel glassPanel2;
    private GlassCtrl.GlassBtn Btn_Item_Save;
    private GlassCtrl.GlassSeparator glassSeparator2;
    private GlassCtrl.GlassBtn Btn_Item_Last;
    private GlassCtrl.GlassBtn Btn_Item_Next;
    private GlassCtrl.GlassBtn Btn_Item_Prior;
    private GlassCtrl.GlassBtn Btn_Item_First;
    private GlassCtrl.GlassSeparator glassSeparator1;
    private GlassCtrl.GlassBtn Btn_Item_Print_Fich;
    private GlassCtrl.GlassBtn Btn_Item_Delete;
    private GlassCtrl.GlassBtn Btn_Item_Edit;
    private GlassCtrl.GlassBtn Btn_Item_Add;
    private ToolStripMenuItem Menu_Query;
    private ContextMenuStrip MenuStrip_Contract;
    private ToolStripMenuItem MenuStrip_Contract_Guarantee;
    private ToolStripMenuItem MenuStrip_Contract_Maintenance;
    private ToolStripMenuItem MenuStrip_Contract_Insurance;
    private ToolStripMenuItem MenuStrip_Contract_Rent;
    private ContextMenuStrip MenuStrip_Company;
    private ToolStripMenuItem MenuStrip_Company_Supplier;
    private ToolStripMenuItem MenuStrip_Company_Maintenance;
    private ToolStripMenuItem MenuStrip_Company_Insurance;
    private ToolStripMenuItem MenuStrip_Company_Rent;
    private ToolStripMenuItem Menu_Reports_Company_Supplier_List;
    private ToolStripMenuItem Menu_Reports_Company_Maintenance_List;
    private ToolStripMenuItem Menu_Reports_Company_Insurance_List;
    private ToolStripMenuItem Menu_Reports_Company_Rent_List;
    private ToolStripMenuItem Menu_Reports_Contract_Maintenance_List;
    private ToolStripMenuItem Menu_Reports_Contract_Insurance_List;
    private ToolStripMenuItem Menu_Reports_Contract_Rent_List;
    private ToolStripMenuItem Menu_Reports_Contract_Guarantee_List;
    private ToolStripMenuItem Menu_Btn_Report_List_Light;
    private ToolStripMenuItem Menu_Btn_Report_List_Medium;
    private ToolStripMenuItem Menu_Btn_Report_List_Full;
    private ToolStripMenuItem Menu_Tools_Import_SupplierCompany;
    private ToolStripMenuItem Menu_Tools_Import_MaintenanceCompany;
    private ToolStripMenuItem Menu_Tools_Import_InsuranceCompany;
    private ToolStripMenuItem Menu_Tools_Import_RentCompany;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripMenuItem Menu_Tools_Import_Contract;
    private ToolStripMenuItem Menu_Tools_Import_GuaranteeContract;
    private ToolStripMenuItem Menu_Tools_Import_MaintenanceContract;
    private ToolStripMenuItem Menu_Tools_Import_InsuranceContract;
    private ToolStripMenuItem Menu_Tools_Import_RentContract;
    private ToolStripMenuItem Menu_Tools_Import_Item;
    private ToolStripMenuItem Menu_Tools_Export;
    private ToolStripMenuItem Menu_Tools_Export_People;
    private ToolStripMenuItem Menu_Tools_Export_Company;
    private ToolStripMenuItem Menu_Tools_Export_SupplierCompany;
    private ToolStripMenuItem Menu_Tools_Export_MaintenanceCompany;
    private ToolStripMenuItem Menu_Tools_Export_RentCompany;
    private ToolStripMenuItem Menu_Tools_Export_InsuranceCompany;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem Menu_Tools_Export_Contract;
    private ToolStripMenuItem Menu_Tools_Export_GuaranteeContract;
    private ToolStripMenuItem Menu_Tools_Export_MaintenanceContract;
    private ToolStripMenuItem Menu_Tools_Export_InsuranceContract;
    private ToolStripMenuItem Menu_Tools_Export_RentContract;
    private ToolStripMenuItem Menu_Tools_Export_Item;
    private ToolStripSeparator toolStripMenuItem5;
    private ToolStripMenuItem Menu_Parameters_Status;
    private ToolStripSeparator toolStripMenuItem11;
    private ToolStripMenuItem Menu_Tools_Duplicate;
    private ToolStripMenuItem Menu_Search;
    private MiscCtrl.UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem Menu_Help_Update;
    private ToolStripSeparator Menu_Help_Update_Separator;
    private System.Windows.Forms.Timer Timer_CheckVersion;
    private ToolStripSeparator toolStripMenuItem10;
    private ToolStripMenuItem Menu_Tools_Agenda;
    private ToolStripMenuItem Menu_Tools_Calendar;
    private ToolStripSeparator toolStripMenuItem15;
    private ToolStripMenuItem Menu_Tools_NumberToWords;
    private ToolStripMenuItem Menu_Tools_Calc;
    private ToolStripSeparator Menu_Tools_Sep_ImportOldData;
    private ToolStripMenuItem Menu_Tools_ImportOldData;
    private MiscCtrl.WebFlatBtn Btn_Erase_Demo_Data;
    private Panel Pan_ButtonBar;
    private MiscCtrl.WebFlatBtn Btn_Reports;
    private MiscCtrl.WebFlatBtn Btn_Charts;
    private MiscCtrl.WebFlatBtn Btn_Query;
    private MiscCtrl.WebFlatBtn Btn_Search;
    private MiscCtrl.WebFlatBtn Btn_Category;
    private MiscCtrl.WebFlatBtn Btn_Location;
    private MiscCtrl.WebFlatBtn Btn_People;
    private MiscCtrl.WebFlatBtn Btn_Help;
    private MiscCtrl.ShadowCtrl Shadow_Bottom;
    private MiscCtrl.WebFlatBtn Btn_Agenda;
    private MiscCtrl.WebFlatBtn Btn_Contract;
    private MiscCtrl.WebFlatBtn Btn_Company;
    private MiscCtrl.PadShadowCtrl Pan_Left;
    private MiscCtrl.PadShadowCtrl Pan_Right;
    private System.Windows.Forms.Timer Timer_Sim;
    private System.Windows.Forms.Timer Timer_Test;
    /// <summary>
    /// Tick counter compared against SharewareLib.Data.TimeCount. It only advances on ticks where
    /// the application has an active form, so time spent in another program does not count.
    /// </summary>
    private int SecondCount = 0;
    /// <summary>
    /// True until the first Timer_Start tick. While true, Activated repositions the controls and
    /// OnFormClosing skips every save step.
    /// </summary>
    private bool Start = true;
    /// <summary>
    /// Next value to post to the splash gauge. The constructor posts 0 and each startup stage in
    /// fMain_Load posts the following value.
    /// </summary>
    private int SplashGaugeValue = 0;
    private IContainer components = null;

    #region Initialisation

    /// <summary>
    /// Initialiser cette instance.
    /// </summary>
    public fMain()
    {
      // The gauge range must be set before the first value is posted, otherwise the value could
      // fall outside the range.
      Splasher.GaugeMin = 0;
      Splasher.GaugeMax = 12;
      Splasher.GaugeValue = SplashGaugeValue++;

      // The scale factor is computed before InitializeComponent, and the controls are scaled only
      // after InitializeComponent has created them, so this order is required.
      GfxLib.Screen.InitScaleFactor();

      InitializeComponent();

      GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

      // The closing handler is attached in code. Its body only acts once Start is false.
      FormClosing += new FormClosingEventHandler(OnFormClosing);

      Lab_StatusBar_Copyright.Text = SoftwareDesc.GetCopyrightString();


      //  Enregistrez l'heure de référence du temps d'inactivité
      Event.LastClick = DateTime.Now;
    }


    /// <summary>
    /// Each stage appends a marker such as "[19.2]" to cmsg, so a failure reports how far startup
    /// got. Failures in the key load and printer setup are caught locally and collected in msg
    /// without stopping startup; any other exception aborts the rest of the method.
    /// </summary>
    private void fMain_Load(object sender, EventArgs e)
    {
      string cmsg = "";
      string msg = "";

      Splasher.GaugeValue = SplashGaugeValue++;
      try
      {
        cmsg += "[1]";
        // The data subfolder name is set first because the path helpers used below build their
        // paths from it.
        Path.DataSubDirName = "Données PeldeNex Software";

        cmsg += "[2]";
        // Registers the SQLite connection type with FastReport so that reports can use the SQLite
        // database.
        RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));

        cmsg += "[3]";
        // The location is resolved in steps: default to Root, override from the ini file, and
        // force Application when the software runs from a USB drive.
        AppData.DataLocationDir = Path.DataLocationDir.Root;
        
        cmsg += "[4]";
        AppData.DataLocationDir = Path.GetDataLocationDirFromIniFile(AppData.DataLocationDir);
        
        cmsg += "[5]";
        if (Disk.IsUsb(Path.Software()[0].ToString())) AppData.DataLocationDir = Path.DataLocationDir.Application;
        
        cmsg += "[6]";
        // Registry-based settings are only consulted when the data is not kept beside the
        // application.
        if (AppData.DataLocationDir != Path.DataLocationDir.Application)
        {
          cmsg += "[6.1]";
          // If settings exist under the older product's registry key but not under the current
          // name, its data directory and location are copied over once. Later launches find the
          // new key and skip this step.
          if (RegistryLib.Key.Exists("VelviRel Software Development\\Inventaire Perso\\Data") && !RegistryLib.Key.Exists("VelviRel Software Development\\" + SoftwareDesc.SoftName + "\\Data"))
          {
            AppData.Location.SetDataDir(AppData.Location.GetDataDir("VelviRel Software Development\\Inventaire Perso"));
            AppData.Location.SetDataLoc(AppData.Location.GetDataLoc("VelviRel Software Development\\Inventaire Perso"));
          }

          cmsg += "[6.2]";
          AppData.DataLocationDir = AppData.Location.GetDataLoc();
          AppData.DataDirectory = AppData.Location.GetDataDir();
        }

        cmsg += "[7]";
        // Data kept in the application folder (portable or USB use) stores its configuration in an
        // XML file; every other location uses the registry.
        RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
        if (AppData.DataLocationDir == Path.DataLocationDir.Application) RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[8]";
        Shareware.Init();

        cmsg += "[9]";
        // Tag starts as an empty string, so the Tag.ToString() calls here and in Timer_Start_Tick
        // work even when Key.Load throws.
        Tag = "";
        try
        {
          Tag = Key.Load();
          // A loaded value exactly 23 characters long goes through UnCrypt; any other length is
          // kept as loaded.
          if (Tag.ToString().Length == 23) Tag = EncryptionLib.CryptoString.UnCrypt(Tag.ToString());
        }
        catch (System.Exception E1)
        {
          msg += E1.Message + " | ";
        }
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[10]";
        try { PrintersLib.Config.Init(); }
        catch (System.Exception E1)
        {
          msg += E1.Message + " | ";
          cmsg += "[error:PrintersLib.Config.Init():" + E1.Message + "]";
        }

        cmsg += "[11]";
        // The registration menu is shown only for an unregistered key. Its visibility is later
        // read to pick the main colour.
        if (Key.IsShareware())
        {
          Menu_Registration.Visible = true;
        }
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[12]";
        Config.Load();

        cmsg += "[13]";
        // Saved size and maximized state are applied when the user asked to keep the window
        // position, and always on small netbook-style screens.
        if (Config.SaveMainFormPosition || SystemMisc.IsNetBookDisplayFormat()) WinForm.MainFormPosition(this, Config.MainFormMaximized, Config.MainFormWidth, Config.MainFormHeight);

        cmsg += "[14]";
        ControlsPosition();
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[15]";
        Text = SoftwareDesc.GetTitle();

        cmsg += "[16]";
        DB.DataBaseType = TDataBaseType.dbt_Sqlite;

        cmsg += "[17]";
        // FirstLaunch is evaluated before the migration steps below, so it reflects whether the
        // database file existed before any copy.
        Application.FirstLaunch = !File.Exists(DataBaseLib.Location.DataBasePath());
        Splasher.GaugeValue = SplashGaugeValue++;
        
        //    Migration des fichiers de la base de données si changement de l'emplacement

        cmsg += "[18]";

        cmsg += "[19]";
        // Migration from the older folder layout happens only when the current database file is
        // missing. The old path is built by replacing the folder names in the current path; if the
        // old database exists, the whole data tree (the path without "Data\\") is copied to the
        // new location.
        if (AppData.DataLocationDir != Path.DataLocationDir.Application) 
        {
          cmsg += "[19.1]";
          if (!File.Exists(Path.DataBase() + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName))
          {
            cmsg += "[19.2]";
            string d = Path.DataBase().Replace("Données PeldeNex Software", "Données VelviRel Software Development").Replace("PeldeNex Inventaires", "Inventaire Perso");
            cmsg += "[19.3]";
            if (File.Exists(d + Path.DataBaseSubDir() + "invperso.db"))
            {
              string s = d.Replace("Data\\", "");
              string t = Path.DataBase().Replace("Data\\", "");

              AppData.Copy(s, t);
            }
          }
        }

        //    Ancien nom du fichier de la base de données

        cmsg += "[20]";
        // Handles the old database file name: when only the old name exists, it is copied to the
        // current name with overwrite enabled, and the old file is left in place. This must run
        // before DataBase.Prepare and DB.Initialization so they open the migrated file.
        if (!File.Exists(Path.DataBase() + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName) && 
          File.Exists(Path.DataBase() + Path.DataBaseSubDir() + "invperso.db"))
        {
          File.Copy(
            Path.DataBase() + Path.DataBaseSubDir() + "invperso.db",
            Path.DataBase() + Path.DataBaseSubDir() +  SoftwareDesc.SoftDataBaseFileName, true);
        }
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[21]";
        AppLib.DataBase.Prepare();
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[22]";
        DB.Initialization();
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[23]";
        // Default combo box contents are loaded from an XML file in the data model folder after
        // the database is initialized.
        DBComboBox.DefaultComboBoxData(Path.DataModel() + "ComboBoxDefaultData.xml");

        cmsg += "[24]";
        DBCustomLab.UseFileId = true;

        cmsg += "[25]";
        DBComboBox.UseFileId = true;

        cmsg += "[26]";
        UpDate.Execute();
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[27]";
        AppProperties.Set();

        cmsg += "[28]";
        ScannerLib.Config.Load(SoftwareDesc.SoftName);
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[29]";
        // The Reports menu reuses the MenuStrip_Reports context menu as its drop-down, so both
        // show the same items.
        Menu_Reports.DropDown = MenuStrip_Reports;

        cmsg += "[30]";
        // The old-data import entries stay hidden unless the import program is present in the
        // software folder.
        if (File.Exists( Path.Software() + "ImportData.exe"))
        {
          Menu_Tools_Sep_ImportOldData.Visible = true;
          Menu_Tools_ImportOldData.Visible = true;
        }

        cmsg += "[31]";
        BtnEraseDemoDataState();
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[32]";
        EnterItemCtrl.DataInitialization();

        cmsg += "[33]";
        ControlsState();

        cmsg += "[34]";
        // Runs after EnterItemCtrl.DataInitialization and ControlsState, so the refreshed form
        // uses initialized data and the right enabled states.
        RefreshAllMainForm();
        Splasher.GaugeValue = SplashGaugeValue++;

        cmsg += "[35]";
        Splasher.Close();

        cmsg += "[36]";
        // The main colour switches to WhiteSmoke only when the registration menu stayed hidden,
        // that is, when Key.IsShareware() was false.
        if (!Menu_Registration.Visible) WinForm.MainColor = System.Drawing.Color.WhiteSmoke;

        cmsg += "[37]";
        AppLib.DataBase.DM = Data.IsDemoDataBase();

        //  Fin du démarage ...
        Timer_Start.Enabled = true;

        // Non-fatal errors collected in msg are passed on only when at least one occurred.
        if (msg != "") sk.CheckFalsePositive("ERREUR INTERMEDIAIRE =>" + msg);
      }
      catch (System.Exception E)
      {
        // An access-denied error closes the splash and the main window, ending startup. Any other
        // error is passed on together with the stage markers and shown in a message box, and the
        // form stays open.
        if (E.Message.IndexOf("E_ACCESSDENIED") != -1) { Splasher.Close(); sk.CheckFalsePositive(E.Message + " | " + cmsg); Close(); }
        else { sk.CheckFalsePositive(E.Message + " | " + cmsg); MessageBox.Show(E.Message); }
      }
    }


    #endregion

    #region OnFormClosing

    /// <summary>
    /// Gérer la fermeture de la fenêtre principale.
    /// </summary>   
    private void OnFormClosing(object sender, EventArgs e)
    {
      // Nothing is saved if the window closes before Timer_Start has run, for example after a
      // startup failure.
      if (!Start)
      {
        // A still-running version-check thread is aborted so it does not outlive the window.
        if (UpdateVersionBtnCtrl.CheckThread != null) if (UpdateVersionBtnCtrl.CheckThread.ThreadState == ThreadState.Running) UpdateVersionBtnCtrl.CheckThread.Abort();

        // Pending edits of the current item are posted only when a file is open.
        if (AppData.Id_File != -1) EnterItemCtrl.Post();

        //  Mémorisation dans le fichier de configuration IniFile
        if (WindowState == FormWindowState.Maximized) Config.MainFormMaximized = true; else Config.MainFormMaximized = false;
        // When maximized, the height and width stored here are the maximized size, and the
        // maximized flag records that state.
        Config.MainFormHeight = Height;
        Config.MainFormWidth = Width;
        Config.Save();

        ScannerLib.Config.Save(SoftwareDesc.SoftName);

        // Document files copied to the system temp folder are removed before the backup reminder
        // is shown.
        DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();

        CommonLib.Dialog.DataBaseBackupInfoMsg();
      }
    }

    #endregion

    #region Shareware

    /// <summary>
    /// Démarer le décompte exécution du logiciel.
    /// </summary>
    private void Timer_Shareware_Tick(object sender, EventArgs e)
    {
      // The timer is stopped while the tick runs, because the dialog below is modal. It is started
      // again only in the unregistered branch.
      Timer_Shareware.Enabled = false;

      if (Form.ActiveForm != null) SecondCount++;

      // The 2000 ms interval marks the first tick. Switching to 2001 makes this branch run once,
      // and setting SecondCount to TimeCount makes the message appear on that first tick. After
      // that the count restarts at 0 and the message returns once SecondCount has grown back to
      // TimeCount.
      if (Timer_Shareware.Interval == 2000)
      {
        Timer_Shareware.Interval = 2001;
        SecondCount = SharewareLib.Data.TimeCount;
      }

      if (Key.IsShareware())
      {
        if (SecondCount == SharewareLib.Data.TimeCount)
        {
          SecondCount = 0;
          SharewareLib.Dialog.Message();
          Demo.Menu(Menu_Registration);
        }

        Timer_Shareware.Enabled = true;
      }
      else
      {
        // When the key is registered, CheckExecution runs instead and the timer stays off.
        CheckExecution();
      }
      if (!Key.IsShareware()) Timer_Sim.Enabled = true;
    }


    private void Timer_Sim_Tick(object sender, EventArgs e)
    {
      Timer_Sim.Enabled = false;
      SecondCount = 0;

      if (AppData.bart)
      {
        SharewareLib.Data.SerialKey = SharewareLib.Data.SerialKey.Remove(4, 1);
        Timer_Shareware.Enabled = true;
      }
    }


    /// <summary>
    /// Enregistrer le logiciel.
    /// </summary>
    private void Menu_Registration_OnLine_Click(object sender, EventArgs e)
    {
      OnLine.Registration();
    }


    /// <summary>
    /// Commander un fichier de clé par mail.
    /// </summary>
    private void Menu_Registration_Mail_Click(object sender, EventArgs e)
    {
      SharewareLib.Dialog.Order();
    }


    /// <summary>
    /// Saisie du fichier de la clé.
    /// </summary>
    private void Menu_Registration_Key_Click(object sender, EventArgs e)
    {
      // The count is paused while the key dialog is open, so no registration message interrupts
      // key entry. Demo.Menu then updates the registration menu for the new key state.
      Timer_Shareware.Enabled = false;

      SharewareLib.Dialog.SerialKey();
      Demo.Menu(Menu_Registration);

      Timer_Shareware.Enabled = true;

    }

    #endregion

    #region Gestion et état des contrôles

    /// <summary> 
    /// Etat du bouton de réinitialisation des données de démonstration
    /// </summary>
    private void BtnEraseDemoDataState()
    {
      // The demo-data button and the update button share the same right-aligned spot on the menu
      // bar (see ControlsPosition), so the demo button is only considered while the update button
      // is hidden.
      if (!UpdateVersionBtnCtrl.Visible) Btn_Erase_Demo_Data.Visible = Data.IsDemoDataBase();
    }


    /// <summary>
    /// Activer les contrôles (Boutons et Menus).
    /// </summary>
    private void ControlsState()
    {
      // Rechecks the demo-data state while the button is visible, so it disappears once the demo
      // data is gone.
      if (Btn_Erase_Demo_Data.Visible) BtnEraseDemoDataState();

      Menu_File_Create.Enabled = true;

      // With no open file (Id_File == -1), every file-dependent panel, button and menu is
      // disabled. With a file open, they are enabled.
      if (AppData.Id_File == -1)
      {
        Menu_File_Close.Enabled = false;
        Menu_File_Edit.Enabled = false;
        Menu_File_Delete.Enabled = false;
        Menu_File_Properties.Enabled = false;

        Pan_Left.Enabled = false;
        Pan_Right.Enabled = false;

        Btn_Company.Enabled = false;
        Btn_People.Enabled = false;
        Btn_Contract.Enabled = false;
        Btn_Search.Enabled = false;
        Btn_Query.Enabled = false;
        Btn_Charts.Enabled = false;
        Btn_Reports.Enabled = false;
        Btn_Agenda.Enabled = false;
        Btn_Category.Enabled = false;
        Btn_Location.Enabled = false;

        Menu_Parameters.Enabled = false;
        Menu_Contract.Enabled = false;
        Menu_Query.Enabled = false;
        Menu_Search.Enabled = false;
        Menu_Charts.Enabled = false;
        Menu_Tools_Import.Enabled = false;
        Menu_Tools_Export.Enabled = false;
        Menu_Tools_Agenda.Enabled = false;
        Menu_Tools_Calendar.Enabled = false;
        Menu_Reports_Item_List.Enabled = false;
        Menu_Reports_People_List.Enabled = false;
        Menu_Reports_Company_List.Enabled = false;
        Menu_Reports_Contract_List.Enabled = false;
        Menu_Tools_Duplicate.Enabled = false;
      }
      else
      {
        Menu_File_Close.Enabled = true;
        Menu_File_Edit.Enabled = true;
        Menu_File_Delete.Enabled = true;
        Menu_File_Properties.Enabled = true;

        Pan_Left.Enabled = true;
        Pan_Right.Enabled = true;

        Btn_Company.Enabled = true;
        Btn_People.Enabled = true;
        Btn_Contract.Enabled = true;
        Btn_Search.Enabled = true;
        Btn_Query.Enabled = true;
        Btn_Charts.Enabled = true;
        Btn_Reports.Enabled = true;
        Btn_Agenda.Enabled = true;
        Btn_Category.Enabled = true;
        Btn_Location.Enabled = true;

        Menu_Parameters.Enabled = true;
        Menu_Contract.Enabled = true;
        Menu_Query.Enabled = true;
        Menu_Search.Enabled = true;
        Menu_Charts.Enabled = true;
        Menu_Tools_Import.Enabled = true;
        Menu_Tools_Export.Enabled = true;
        Menu_Tools_Agenda.Enabled = true;
        Menu_Tools_Calendar.Enabled = true;
        Menu_Reports_Item_List.Enabled = true;
        Menu_Reports_People_List.Enabled = true;
        Menu_Reports_Company_List.Enabled = true;
        Menu_Reports_Contract_List.Enabled = true;

        // Duplicating needs a current item as well as an open file; EnterItemCtrl.Id == -1 means
        // no item is selected.
        if (EnterItemCtrl.Id != -1) Menu_Tools_Duplicate.Enabled = true; else Menu_Tools_Duplicate.Enabled = false;
      }

      // Open and auto-open are only useful when at least one user file exists, independent of
      // whether a file is open.
      if (UserFile.Count() > 0)
      {
        Menu_File_Open.Enabled = true;
        Menu_File_AutoOpen.Enabled = true;
      }
      else
      {
        Menu_File_Open.Enabled = false;
        Menu_File_AutoOpen.Enabled = false;
      }
    }


    /// <summary> 
    /// Activer ou désactiver le menu principal et la barre de boutons
    /// </summary>
    private void EnableFormControls(bool AState)
    {
      // Disables the whole menu bar and button bar together, without touching the individual
      // enabled states set by ControlsState.
      MainMenu.Enabled = AState;
      Pan_ButtonBar.Enabled = AState;
    }


    /// <summary>
    /// Gestion du placement des contrôles en fonction du redimensionnement du formulaire principal.
    /// </summary>
    private void ControlsPosition()
    {
      // Both buttons are aligned to the right end of the main menu, so they occupy the same place.
      Btn_Erase_Demo_Data.Left = MainMenu.Width - Btn_Erase_Demo_Data.Width;
      UpdateVersionBtnCtrl.Left = MainMenu.Width - UpdateVersionBtnCtrl.Width;

      // The left panel takes 31% of the form width; for example, a 1000-pixel-wide form gives a
      // 310-pixel panel.
      Pan_Left.Width = (int)(Width * 0.31);
    }


    private void fMain_Resize(object sender, EventArgs e)
    {
      ControlsPosition();
    }


    private void fMain_Activated(object sender, System.EventArgs e)
    {
      // Positions are only recomputed on activation during startup; after that, Resize handles it.
      if (Start) ControlsPosition();
    }


    #endregion

    #region Affichage "tout en douceur"

    /// <summary>
    /// One-shot continuation of startup, started at the end of fMain_Load. The data-location
    /// message is shown only on the first run, and clearing Start here enables the save logic in
    /// OnFormClosing.
    /// </summary>
    private void Timer_Start_Tick(object sender, System.EventArgs e)
    {
      Timer_Start.Enabled = false;

      if (Start)
      {
        CommonLib.Dialog.DataBaseLocationInfoMsg();
        Start = false;
      }

      // Opens the auto-open file before the fade-in starts.
      InitializeFile();

      //  Démarrage
      Timer_Opacity.Enabled = true;

      //  Comptait le nombre d'exécution du logiciel.
      Execute.Inc();

      CheckExecution();

      // Contrôle de la disponibilité d'une conncexion Intenret
      if (!Internet.IsConnected())
      {
        Menu_Help_Update.Visible = false;
        Menu_Help_Update_Separator.Visible = false;
        UpdateVersionBtnCtrl.Visible = false;
        BtnEraseDemoDataState();
      }
      else Timer_CheckVersion.Enabled = true;


      Timer_Shareware.Enabled = true;
      Timer_Test.Enabled = true;
      Execute.Version(Tag.ToString());
    }

    #endregion

    #region Evenements de réinitialisation de la DataBase

    private void Timer_Opacity_Tick(object sender, System.EventArgs e)
    {
      // Each tick processes pending messages and raises Opacity by 0.2. Starting from 0, it
      // reaches 1.0 after five ticks and the timer stops.
      System.Windows.Forms.Application.DoEvents();
      Opacity += 0.2;

      if (Opacity >= 1.0) { Timer_Opacity.Enabled = false; }
    }


    /// <summary>
    /// Effacer les données dites de démonstration.
    /// </summary>
    private void Btn_Erase_Demo_Data_Click(object sender, EventArgs e)
    {
      // Deletion only happens after confirmation. Closing the file afterwards returns the form to
      // the no-file state.
      if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données de démonstration (personnes, sociétés, contrats, catégories, localisations, biens, ...)"))
      {
        Data.DeleteAll();
        CloseFile();

        RefreshAllMainForm();
        RefreshAllMainForm();

        ControlsPosition();
      }

    }

    #endregion

    #region Suite de l'initialisation

    /// <summary>
    /// Opens the auto-open file when UserFile.Open accepts its id. Otherwise Id_File is reset to
    /// -1, which ControlsState and OnFormClosing treat as no open file.
    /// </summary>
    private void InitializeFile()
    {
      AppData.Id_File = UserFile.GetAutoOpenFile();
      if (UserFile.Open(AppData.Id_File))
      {
        OpenFile();
      }
      else AppData.Id_File = -1;
    }


    #endregion
  }
}
