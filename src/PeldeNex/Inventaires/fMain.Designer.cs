using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace PeldeNex.Inventaires
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Designer-built layout; Tag values 1-4 select the shared click handler's variant.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            statusStrip1 = new StatusStrip();
            Lab_StatusBar_Copyright = new ToolStripStatusLabel();
            MenuStrip_Reports = new ContextMenuStrip(components);
            Menu_Reports_Item_List = new ToolStripMenuItem();
            Menu_Btn_Report_List_Light = new ToolStripMenuItem();
            Menu_Btn_Report_List_Medium = new ToolStripMenuItem();
            Menu_Btn_Report_List_Full = new ToolStripMenuItem();
            Menu_Reports_People_List = new ToolStripMenuItem();
            Menu_Reports_Company_List = new ToolStripMenuItem();
            Menu_Reports_Company_Supplier_List = new ToolStripMenuItem();
            Menu_Reports_Company_Maintenance_List = new ToolStripMenuItem();
            Menu_Reports_Company_Insurance_List = new ToolStripMenuItem();
            Menu_Reports_Company_Rent_List = new ToolStripMenuItem();
            Menu_Reports_Contract_List = new ToolStripMenuItem();
            Menu_Reports_Contract_Guarantee_List = new ToolStripMenuItem();
            Menu_Reports_Contract_Maintenance_List = new ToolStripMenuItem();
            Menu_Reports_Contract_Insurance_List = new ToolStripMenuItem();
            Menu_Reports_Contract_Rent_List = new ToolStripMenuItem();
            toolStripMenuItem14 = new ToolStripSeparator();
            Menu_Reports_Custom = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            Timer_Start = new System.Windows.Forms.Timer(components);
            Timer_Shareware = new System.Windows.Forms.Timer(components);
            Menu_File = new ToolStripMenuItem();
            Menu_File_Open = new ToolStripMenuItem();
            Menu_File_Close = new ToolStripMenuItem();
            Menu_File_Create = new ToolStripMenuItem();
            Menu_File_Edit = new ToolStripMenuItem();
            Menu_File_Delete = new ToolStripMenuItem();
            Menu_Sep_File = new ToolStripSeparator();
            Menu_File_AutoOpen = new ToolStripMenuItem();
            Menu_Sep_AutoOpen = new ToolStripSeparator();
            Menu_File_Properties = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            Menu_File_Printer = new ToolStripMenuItem();
            Menu_File_Scanner = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            Menu_File_Exit = new ToolStripMenuItem();
            Menu_Parameters = new ToolStripMenuItem();
            Menu_Parameters_People = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            Menu_Parameters_SupplierCompany = new ToolStripMenuItem();
            Menu_Parameters_MaintenanceCompany = new ToolStripMenuItem();
            Menu_Parameters_InsuranceCompany = new ToolStripMenuItem();
            Menu_Parameters_RentCompany = new ToolStripMenuItem();
            toolStripMenuItem13 = new ToolStripSeparator();
            Menu_Parameters_Category = new ToolStripMenuItem();
            Menu_Parameters_Location = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            Menu_Parameters_Status = new ToolStripMenuItem();
            Menu_Contract = new ToolStripMenuItem();
            Menu_Contract_Guarantee = new ToolStripMenuItem();
            Menu_Contract_Maintenance = new ToolStripMenuItem();
            Menu_Contract_Insurance = new ToolStripMenuItem();
            Menu_Contract_Rent = new ToolStripMenuItem();
            Menu_Charts = new ToolStripMenuItem();
            Menu_Reports = new ToolStripMenuItem();
            Menu_Tools = new ToolStripMenuItem();
            Menu_Tools_Backup = new ToolStripMenuItem();
            Menu_Tools_Backup_Save = new ToolStripMenuItem();
            Menu_Tools_Backup_Restore = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            Menu_Tools_Backup_Repare = new ToolStripMenuItem();
            Menu_Tools_Data_SepLocation = new ToolStripSeparator();
            Menu_Tools_Data_Location = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            Menu_Tools_Backup_Log = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            Menu_Tools_Data_EraseAll = new ToolStripMenuItem();
            Menu_Tools_Sep_ImportOldData = new ToolStripSeparator();
            Menu_Tools_ImportOldData = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            Menu_Tools_Import = new ToolStripMenuItem();
            Menu_Tools_Import_People = new ToolStripMenuItem();
            Menu_Tools_Import_Company = new ToolStripMenuItem();
            Menu_Tools_Import_SupplierCompany = new ToolStripMenuItem();
            Menu_Tools_Import_MaintenanceCompany = new ToolStripMenuItem();
            Menu_Tools_Import_RentCompany = new ToolStripMenuItem();
            Menu_Tools_Import_InsuranceCompany = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            Menu_Tools_Import_Contract = new ToolStripMenuItem();
            Menu_Tools_Import_GuaranteeContract = new ToolStripMenuItem();
            Menu_Tools_Import_MaintenanceContract = new ToolStripMenuItem();
            Menu_Tools_Import_InsuranceContract = new ToolStripMenuItem();
            Menu_Tools_Import_RentContract = new ToolStripMenuItem();
            Menu_Tools_Import_Item = new ToolStripMenuItem();
            Menu_Tools_Export = new ToolStripMenuItem();
            Menu_Tools_Export_People = new ToolStripMenuItem();
            Menu_Tools_Export_Company = new ToolStripMenuItem();
            Menu_Tools_Export_SupplierCompany = new ToolStripMenuItem();
            Menu_Tools_Export_MaintenanceCompany = new ToolStripMenuItem();
            Menu_Tools_Export_RentCompany = new ToolStripMenuItem();
            Menu_Tools_Export_InsuranceCompany = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            Menu_Tools_Export_Contract = new ToolStripMenuItem();
            Menu_Tools_Export_GuaranteeContract = new ToolStripMenuItem();
            Menu_Tools_Export_MaintenanceContract = new ToolStripMenuItem();
            Menu_Tools_Export_InsuranceContract = new ToolStripMenuItem();
            Menu_Tools_Export_RentContract = new ToolStripMenuItem();
            Menu_Tools_Export_Item = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripSeparator();
            Menu_Tools_Duplicate = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripSeparator();
            Menu_Tools_Agenda = new ToolStripMenuItem();
            Menu_Tools_Calendar = new ToolStripMenuItem();
            toolStripMenuItem15 = new ToolStripSeparator();
            Menu_Tools_NumberToWords = new ToolStripMenuItem();
            Menu_Tools_Calc = new ToolStripMenuItem();
            Menu_Registration = new ToolStripMenuItem();
            Menu_Registration_OnLine = new ToolStripMenuItem();
            Menu_Registration_Mail = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            Menu_Registration_Key = new ToolStripMenuItem();
            Menu_Help = new ToolStripMenuItem();
            Menu_Help_Doc = new ToolStripMenuItem();
            Menu_Help_WebSite = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            Menu_Help_Update = new ToolStripMenuItem();
            Menu_Help_Update_Separator = new ToolStripSeparator();
            Menu_Help_About = new ToolStripMenuItem();
            MainMenu = new MenuStrip();
            Menu_Query = new ToolStripMenuItem();
            Menu_Search = new ToolStripMenuItem();
            ToolTip_Std = new ToolTip(components);
            Btn_Item_Add = new GlassCtrl.GlassBtn();
            Btn_Item_Delete = new GlassCtrl.GlassBtn();
            Btn_Item_First = new GlassCtrl.GlassBtn();
            Btn_Item_Last = new GlassCtrl.GlassBtn();
            Btn_Item_Next = new GlassCtrl.GlassBtn();
            Btn_Item_Save = new GlassCtrl.GlassBtn();
            Btn_Item_Print_Fich = new GlassCtrl.GlassBtn();
            Btn_Item_Prior = new GlassCtrl.GlassBtn();
            Btn_Item_Edit = new GlassCtrl.GlassBtn();
            Timer_Opacity = new System.Windows.Forms.Timer(components);
            MenuStrip_Contract = new ContextMenuStrip(components);
            MenuStrip_Contract_Guarantee = new ToolStripMenuItem();
            MenuStrip_Contract_Maintenance = new ToolStripMenuItem();
            MenuStrip_Contract_Insurance = new ToolStripMenuItem();
            MenuStrip_Contract_Rent = new ToolStripMenuItem();
            MenuStrip_Company = new ContextMenuStrip(components);
            MenuStrip_Company_Supplier = new ToolStripMenuItem();
            MenuStrip_Company_Maintenance = new ToolStripMenuItem();
            MenuStrip_Company_Insurance = new ToolStripMenuItem();
            MenuStrip_Company_Rent = new ToolStripMenuItem();
            Timer_CheckVersion = new System.Windows.Forms.Timer(components);
            Pan_ButtonBar = new Panel();
            Btn_Agenda = new MiscCtrl.WebFlatBtn();
            Btn_Reports = new MiscCtrl.WebFlatBtn();
            Btn_Charts = new MiscCtrl.WebFlatBtn();
            Btn_Query = new MiscCtrl.WebFlatBtn();
            Btn_Search = new MiscCtrl.WebFlatBtn();
            Btn_Category = new MiscCtrl.WebFlatBtn();
            Btn_Location = new MiscCtrl.WebFlatBtn();
            Btn_Help = new MiscCtrl.WebFlatBtn();
            Btn_Contract = new MiscCtrl.WebFlatBtn();
            Btn_Company = new MiscCtrl.WebFlatBtn();
            Btn_People = new MiscCtrl.WebFlatBtn();
            Timer_Sim = new System.Windows.Forms.Timer(components);
            Pan_Right = new MiscCtrl.PadShadowCtrl();
            EnterItemCtrl = new Components.EnterItemCtrl();
            Pan_Left = new MiscCtrl.PadShadowCtrl();
            MainTreeCtrl = new Components.MainTreeCtrl();
            glassPanel2 = new GlassCtrl.GlassPanel();
            glassSeparator2 = new GlassCtrl.GlassSeparator();
            glassSeparator1 = new GlassCtrl.GlassSeparator();
            UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            Btn_Erase_Demo_Data = new MiscCtrl.WebFlatBtn();
            Shadow_Bottom = new MiscCtrl.ShadowCtrl();
            Timer_Test = new System.Windows.Forms.Timer(components);
            statusStrip1.SuspendLayout();
            MenuStrip_Reports.SuspendLayout();
            MainMenu.SuspendLayout();
            MenuStrip_Contract.SuspendLayout();
            MenuStrip_Company.SuspendLayout();
            Pan_ButtonBar.SuspendLayout();
            Pan_Right.SuspendLayout();
            Pan_Left.SuspendLayout();
            glassPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { Lab_StatusBar_Copyright });
            statusStrip1.Location = new Point(0, 707);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1008, 22);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // Lab_StatusBar_Copyright
            // 
            Lab_StatusBar_Copyright.BackColor = SystemColors.Control;
            Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
            Lab_StatusBar_Copyright.Size = new Size(0, 17);
            // 
            // MenuStrip_Reports
            // 
            MenuStrip_Reports.Items.AddRange(new ToolStripItem[] { Menu_Reports_Item_List, Menu_Reports_People_List, Menu_Reports_Company_List, Menu_Reports_Contract_List, toolStripMenuItem14, Menu_Reports_Custom, toolStripMenuItem7, toolStripMenuItem6 });
            MenuStrip_Reports.Name = "ContextMenu_Img";
            MenuStrip_Reports.Size = new Size(209, 164);
            // 
            // Menu_Reports_Item_List
            // 
            Menu_Reports_Item_List.DropDownItems.AddRange(new ToolStripItem[] { Menu_Btn_Report_List_Light, Menu_Btn_Report_List_Medium, Menu_Btn_Report_List_Full });
            Menu_Reports_Item_List.Image = (Image)resources.GetObject("Menu_Reports_Item_List.Image");
            Menu_Reports_Item_List.Name = "Menu_Reports_Item_List";
            Menu_Reports_Item_List.Size = new Size(208, 22);
            Menu_Reports_Item_List.Text = "Tous les biens";
            // 
            // Menu_Btn_Report_List_Light
            // 
            Menu_Btn_Report_List_Light.Image = (Image)resources.GetObject("Menu_Btn_Report_List_Light.Image");
            Menu_Btn_Report_List_Light.ImageTransparentColor = Color.Transparent;
            Menu_Btn_Report_List_Light.Name = "Menu_Btn_Report_List_Light";
            Menu_Btn_Report_List_Light.Size = new Size(151, 22);
            Menu_Btn_Report_List_Light.Tag = "1";
            Menu_Btn_Report_List_Light.Text = "Liste simple";
            Menu_Btn_Report_List_Light.Click += new EventHandler(Menu_Reports_Item_List_Click);
            // 
            // Menu_Btn_Report_List_Medium
            // 
            Menu_Btn_Report_List_Medium.Image = (Image)resources.GetObject("Menu_Btn_Report_List_Medium.Image");
            Menu_Btn_Report_List_Medium.ImageTransparentColor = Color.Transparent;
            Menu_Btn_Report_List_Medium.Name = "Menu_Btn_Report_List_Medium";
            Menu_Btn_Report_List_Medium.Size = new Size(151, 22);
            Menu_Btn_Report_List_Medium.Tag = "2";
            Menu_Btn_Report_List_Medium.Text = "Liste moyenne";
            Menu_Btn_Report_List_Medium.Click += new EventHandler(Menu_Reports_Item_List_Click);
            // 
            // Menu_Btn_Report_List_Full
            // 
            Menu_Btn_Report_List_Full.Image = (Image)resources.GetObject("Menu_Btn_Report_List_Full.Image");
            Menu_Btn_Report_List_Full.ImageTransparentColor = Color.Transparent;
            Menu_Btn_Report_List_Full.Name = "Menu_Btn_Report_List_Full";
            Menu_Btn_Report_List_Full.Size = new Size(151, 22);
            Menu_Btn_Report_List_Full.Tag = "3";
            Menu_Btn_Report_List_Full.Text = "Liste détaillé";
            Menu_Btn_Report_List_Full.Click += new EventHandler(Menu_Reports_Item_List_Click);
            // 
            // Menu_Reports_People_List
            // 
            Menu_Reports_People_List.Image = (Image)resources.GetObject("Menu_Reports_People_List.Image");
            Menu_Reports_People_List.Name = "Menu_Reports_People_List";
            Menu_Reports_People_List.Size = new Size(208, 22);
            Menu_Reports_People_List.Text = "Toutes les personnes";
            Menu_Reports_People_List.Click += new EventHandler(Menu_Reports_People_List_Click);
            // 
            // Menu_Reports_Company_List
            // 
            Menu_Reports_Company_List.DropDownItems.AddRange(new ToolStripItem[] { Menu_Reports_Company_Supplier_List, Menu_Reports_Company_Maintenance_List, Menu_Reports_Company_Insurance_List, Menu_Reports_Company_Rent_List });
            Menu_Reports_Company_List.Image = (Image)resources.GetObject("Menu_Reports_Company_List.Image");
            Menu_Reports_Company_List.ImageTransparentColor = Color.Transparent;
            Menu_Reports_Company_List.Name = "Menu_Reports_Company_List";
            Menu_Reports_Company_List.Size = new Size(208, 22);
            Menu_Reports_Company_List.Text = "Toutes les sociétés";
            // 
            // Menu_Reports_Company_Supplier_List
            // 
            Menu_Reports_Company_Supplier_List.CheckOnClick = true;
            Menu_Reports_Company_Supplier_List.Image = (Image)resources.GetObject("Menu_Reports_Company_Supplier_List.Image");
            Menu_Reports_Company_Supplier_List.Name = "Menu_Reports_Company_Supplier_List";
            Menu_Reports_Company_Supplier_List.Size = new Size(205, 22);
            Menu_Reports_Company_Supplier_List.Tag = "1";
            Menu_Reports_Company_Supplier_List.Text = "Fournisseurs (garantie)";
            Menu_Reports_Company_Supplier_List.Click += new EventHandler(Menu_Reports_Company_List_Click);
            // 
            // Menu_Reports_Company_Maintenance_List
            // 
            Menu_Reports_Company_Maintenance_List.Image = (Image)resources.GetObject("Menu_Reports_Company_Maintenance_List.Image");
            Menu_Reports_Company_Maintenance_List.Name = "Menu_Reports_Company_Maintenance_List";
            Menu_Reports_Company_Maintenance_List.Size = new Size(205, 22);
            Menu_Reports_Company_Maintenance_List.Tag = "2";
            Menu_Reports_Company_Maintenance_List.Text = "Sociétés de maintenance";
            Menu_Reports_Company_Maintenance_List.Click += new EventHandler(Menu_Reports_Company_List_Click);
            // 
            // Menu_Reports_Company_Insurance_List
            // 
            Menu_Reports_Company_Insurance_List.Image = (Image)resources.GetObject("Menu_Reports_Company_Insurance_List.Image");
            Menu_Reports_Company_Insurance_List.Name = "Menu_Reports_Company_Insurance_List";
            Menu_Reports_Company_Insurance_List.Size = new Size(205, 22);
            Menu_Reports_Company_Insurance_List.Tag = "3";
            Menu_Reports_Company_Insurance_List.Text = "Sociétés d'assurance";
            Menu_Reports_Company_Insurance_List.Click += new EventHandler(Menu_Reports_Company_List_Click);
            // 
            // Menu_Reports_Company_Rent_List
            // 
            Menu_Reports_Company_Rent_List.Image = (Image)resources.GetObject("Menu_Reports_Company_Rent_List.Image");
            Menu_Reports_Company_Rent_List.Name = "Menu_Reports_Company_Rent_List";
            Menu_Reports_Company_Rent_List.Size = new Size(205, 22);
            Menu_Reports_Company_Rent_List.Tag = "4";
            Menu_Reports_Company_Rent_List.Text = "Sociétés de location";
            Menu_Reports_Company_Rent_List.Click += new EventHandler(Menu_Reports_Company_List_Click);
            // 
            // Menu_Reports_Contract_List
            // 
            Menu_Reports_Contract_List.DropDownItems.AddRange(new ToolStripItem[] { Menu_Reports_Contract_Guarantee_List, Menu_Reports_Contract_Maintenance_List, Menu_Reports_Contract_Insurance_List, Menu_Reports_Contract_Rent_List });
            Menu_Reports_Contract_List.Image = (Image)resources.GetObject("Menu_Reports_Contract_List.Image");
            Menu_Reports_Contract_List.Name = "Menu_Reports_Contract_List";
            Menu_Reports_Contract_List.Size = new Size(208, 22);
            Menu_Reports_Contract_List.Text = "Tous les contrats";
            // 
            // Menu_Reports_Contract_Guarantee_List
            // 
            Menu_Reports_Contract_Guarantee_List.Image = (Image)resources.GetObject("Menu_Reports_Contract_Guarantee_List.Image");
            Menu_Reports_Contract_Guarantee_List.Name = "Menu_Reports_Contract_Guarantee_List";
            Menu_Reports_Contract_Guarantee_List.Size = new Size(143, 22);
            Menu_Reports_Contract_Guarantee_List.Tag = "1";
            Menu_Reports_Contract_Guarantee_List.Text = "Garantie";
            Menu_Reports_Contract_Guarantee_List.Click += new EventHandler(Menu_Reports_Contract_List_Click);
            // 
            // Menu_Reports_Contract_Maintenance_List
            // 
            Menu_Reports_Contract_Maintenance_List.Image = (Image)resources.GetObject("Menu_Reports_Contract_Maintenance_List.Image");
            Menu_Reports_Contract_Maintenance_List.Name = "Menu_Reports_Contract_Maintenance_List";
            Menu_Reports_Contract_Maintenance_List.Size = new Size(143, 22);
            Menu_Reports_Contract_Maintenance_List.Tag = "2";
            Menu_Reports_Contract_Maintenance_List.Text = "Maintenance";
            Menu_Reports_Contract_Maintenance_List.Click += new EventHandler(Menu_Reports_Contract_List_Click);
            // 
            // Menu_Reports_Contract_Insurance_List
            // 
            Menu_Reports_Contract_Insurance_List.Image = (Image)resources.GetObject("Menu_Reports_Contract_Insurance_List.Image");
            Menu_Reports_Contract_Insurance_List.Name = "Menu_Reports_Contract_Insurance_List";
            Menu_Reports_Contract_Insurance_List.Size = new Size(143, 22);
            Menu_Reports_Contract_Insurance_List.Tag = "3";
            Menu_Reports_Contract_Insurance_List.Text = "Assurance";
            Menu_Reports_Contract_Insurance_List.Click += new EventHandler(Menu_Reports_Contract_List_Click);
            // 
            // Menu_Reports_Contract_Rent_List
            // 
            Menu_Reports_Contract_Rent_List.Image = (Image)resources.GetObject("Menu_Reports_Contract_Rent_List.Image");
            Menu_Reports_Contract_Rent_List.Name = "Menu_Reports_Contract_Rent_List";
            Menu_Reports_Contract_Rent_List.Size = new Size(143, 22);
            Menu_Reports_Contract_Rent_List.Tag = "4";
            Menu_Reports_Contract_Rent_List.Text = "Location";
            Menu_Reports_Contract_Rent_List.Click += new EventHandler(Menu_Reports_Contract_List_Click);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new Size(205, 6);
            // 
            // Menu_Reports_Custom
            // 
            Menu_Reports_Custom.Image = (Image)resources.GetObject("Menu_Reports_Custom.Image");
            Menu_Reports_Custom.Name = "Menu_Reports_Custom";
            Menu_Reports_Custom.Size = new Size(208, 22);
            Menu_Reports_Custom.Text = "Personnaliser les rapports";
            Menu_Reports_Custom.Click += new EventHandler(Menu_Reports_Custom_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Image = (Image)resources.GetObject("toolStripMenuItem7.Image");
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(208, 22);
            toolStripMenuItem7.Text = "toolStripMenuItem6";
            toolStripMenuItem7.Visible = false;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Image = (Image)resources.GetObject("toolStripMenuItem6.Image");
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(208, 22);
            toolStripMenuItem6.Text = "toolStripMenuItem6";
            toolStripMenuItem6.Visible = false;
            // 
            // Timer_Start
            // 
            Timer_Start.Interval = 1;
            Timer_Start.Tick += new EventHandler(Timer_Start_Tick);
            // 
            // Timer_Shareware
            // 
            Timer_Shareware.Interval = 2000;
            Timer_Shareware.Tick += new EventHandler(Timer_Shareware_Tick);
            // 
            // Menu_File
            // 
            Menu_File.DropDownItems.AddRange(new ToolStripItem[] { Menu_File_Open, Menu_File_Close, Menu_File_Create, Menu_File_Edit, Menu_File_Delete, Menu_Sep_File, Menu_File_AutoOpen, Menu_Sep_AutoOpen, Menu_File_Properties, toolStripSeparator3, Menu_File_Printer, Menu_File_Scanner, toolStripMenuItem4, Menu_File_Exit });
            Menu_File.Name = "Menu_File";
            Menu_File.Size = new Size(54, 20);
            Menu_File.Text = "&Fichier";
            Menu_File.DropDownOpening += new EventHandler(Menu_File_DropDownOpening);
            // 
            // Menu_File_Open
            // 
            Menu_File_Open.Image = (Image)resources.GetObject("Menu_File_Open.Image");
            Menu_File_Open.Name = "Menu_File_Open";
            Menu_File_Open.Size = new Size(235, 22);
            Menu_File_Open.Text = "Ouvrir un dossier";
            Menu_File_Open.Click += new EventHandler(Menu_File_Open_Click);
            // 
            // Menu_File_Close
            // 
            Menu_File_Close.Image = (Image)resources.GetObject("Menu_File_Close.Image");
            Menu_File_Close.Name = "Menu_File_Close";
            Menu_File_Close.Size = new Size(235, 22);
            Menu_File_Close.Text = "Fermer le dossier";
            Menu_File_Close.Click += new EventHandler(Menu_File_Close_Click);
            // 
            // Menu_File_Create
            // 
            Menu_File_Create.Image = (Image)resources.GetObject("Menu_File_Create.Image");
            Menu_File_Create.Name = "Menu_File_Create";
            Menu_File_Create.Size = new Size(235, 22);
            Menu_File_Create.Text = "Créer un dossier";
            Menu_File_Create.Click += new EventHandler(Menu_File_Create_Click);
            // 
            // Menu_File_Edit
            // 
            Menu_File_Edit.Image = (Image)resources.GetObject("Menu_File_Edit.Image");
            Menu_File_Edit.Name = "Menu_File_Edit";
            Menu_File_Edit.Size = new Size(235, 22);
            Menu_File_Edit.Text = "Modifier le dossier";
            Menu_File_Edit.Click += new EventHandler(Menu_File_Edit_Click);
            // 
            // Menu_File_Delete
            // 
            Menu_File_Delete.Image = (Image)resources.GetObject("Menu_File_Delete.Image");
            Menu_File_Delete.Name = "Menu_File_Delete";
            Menu_File_Delete.Size = new Size(235, 22);
            Menu_File_Delete.Text = "Supprimer le dossier";
            Menu_File_Delete.Click += new EventHandler(Menu_File_Delete_Click);
            // 
            // Menu_Sep_File
            // 
            Menu_Sep_File.Name = "Menu_Sep_File";
            Menu_Sep_File.Size = new Size(232, 6);
            // 
            // Menu_File_AutoOpen
            // 
            Menu_File_AutoOpen.Image = (Image)resources.GetObject("Menu_File_AutoOpen.Image");
            Menu_File_AutoOpen.Name = "Menu_File_AutoOpen";
            Menu_File_AutoOpen.Size = new Size(235, 22);
            Menu_File_AutoOpen.Text = "Ouverture automatique";
            // 
            // Menu_Sep_AutoOpen
            // 
            Menu_Sep_AutoOpen.Name = "Menu_Sep_AutoOpen";
            Menu_Sep_AutoOpen.Size = new Size(232, 6);
            // 
            // Menu_File_Properties
            // 
            Menu_File_Properties.Image = (Image)resources.GetObject("Menu_File_Properties.Image");
            Menu_File_Properties.ImageTransparentColor = Color.Transparent;
            Menu_File_Properties.Name = "Menu_File_Properties";
            Menu_File_Properties.Size = new Size(235, 22);
            Menu_File_Properties.Text = "&Propriétés";
            Menu_File_Properties.Click += new EventHandler(Menu_File_Properties_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(232, 6);
            // 
            // Menu_File_Printer
            // 
            Menu_File_Printer.Image = (Image)resources.GetObject("Menu_File_Printer.Image");
            Menu_File_Printer.ImageTransparentColor = Color.Transparent;
            Menu_File_Printer.Name = "Menu_File_Printer";
            Menu_File_Printer.Size = new Size(235, 22);
            Menu_File_Printer.Text = "Configuration de l'&imprimante";
            Menu_File_Printer.Visible = false;
            Menu_File_Printer.Click += new EventHandler(Menu_File_Printer_Click);
            // 
            // Menu_File_Scanner
            // 
            Menu_File_Scanner.Image = (Image)resources.GetObject("Menu_File_Scanner.Image");
            Menu_File_Scanner.ImageTransparentColor = Color.Transparent;
            Menu_File_Scanner.Name = "Menu_File_Scanner";
            Menu_File_Scanner.Size = new Size(235, 22);
            Menu_File_Scanner.Text = "Configuration du &scanner";
            Menu_File_Scanner.Click += new EventHandler(Menu_File_Scanner_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(232, 6);
            // 
            // Menu_File_Exit
            // 
            Menu_File_Exit.Image = (Image)resources.GetObject("Menu_File_Exit.Image");
            Menu_File_Exit.ImageTransparentColor = Color.Transparent;
            Menu_File_Exit.Name = "Menu_File_Exit";
            Menu_File_Exit.Size = new Size(235, 22);
            Menu_File_Exit.Text = "&Quitter";
            Menu_File_Exit.Click += new EventHandler(Menu_File_Exit_Click);
            // 
            // Menu_Parameters
            // 
            Menu_Parameters.DropDownItems.AddRange(new ToolStripItem[] { Menu_Parameters_People, toolStripSeparator4, Menu_Parameters_SupplierCompany, Menu_Parameters_MaintenanceCompany, Menu_Parameters_InsuranceCompany, Menu_Parameters_RentCompany, toolStripMenuItem13, Menu_Parameters_Category, Menu_Parameters_Location, toolStripMenuItem5, Menu_Parameters_Status });
            Menu_Parameters.Name = "Menu_Parameters";
            Menu_Parameters.Size = new Size(78, 20);
            Menu_Parameters.Text = "&Paramètres";
            // 
            // Menu_Parameters_People
            // 
            Menu_Parameters_People.Image = (Image)resources.GetObject("Menu_Parameters_People.Image");
            Menu_Parameters_People.Name = "Menu_Parameters_People";
            Menu_Parameters_People.Size = new Size(205, 22);
            Menu_Parameters_People.Text = "&Personnes";
            Menu_Parameters_People.Click += new EventHandler(Menu_Parameters_People_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(202, 6);
            // 
            // Menu_Parameters_SupplierCompany
            // 
            Menu_Parameters_SupplierCompany.Image = (Image)resources.GetObject("Menu_Parameters_SupplierCompany.Image");
            Menu_Parameters_SupplierCompany.Name = "Menu_Parameters_SupplierCompany";
            Menu_Parameters_SupplierCompany.Size = new Size(205, 22);
            Menu_Parameters_SupplierCompany.Tag = "1";
            Menu_Parameters_SupplierCompany.Text = "&Fournisseurs";
            Menu_Parameters_SupplierCompany.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // Menu_Parameters_MaintenanceCompany
            // 
            Menu_Parameters_MaintenanceCompany.Image = (Image)resources.GetObject("Menu_Parameters_MaintenanceCompany.Image");
            Menu_Parameters_MaintenanceCompany.Name = "Menu_Parameters_MaintenanceCompany";
            Menu_Parameters_MaintenanceCompany.Size = new Size(205, 22);
            Menu_Parameters_MaintenanceCompany.Tag = "2";
            Menu_Parameters_MaintenanceCompany.Text = "Sociétés de &maintenance";
            Menu_Parameters_MaintenanceCompany.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // Menu_Parameters_InsuranceCompany
            // 
            Menu_Parameters_InsuranceCompany.Image = (Image)resources.GetObject("Menu_Parameters_InsuranceCompany.Image");
            Menu_Parameters_InsuranceCompany.Name = "Menu_Parameters_InsuranceCompany";
            Menu_Parameters_InsuranceCompany.Size = new Size(205, 22);
            Menu_Parameters_InsuranceCompany.Tag = "3";
            Menu_Parameters_InsuranceCompany.Text = "Sociétés d'&assurance";
            Menu_Parameters_InsuranceCompany.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // Menu_Parameters_RentCompany
            // 
            Menu_Parameters_RentCompany.Image = (Image)resources.GetObject("Menu_Parameters_RentCompany.Image");
            Menu_Parameters_RentCompany.Name = "Menu_Parameters_RentCompany";
            Menu_Parameters_RentCompany.Size = new Size(205, 22);
            Menu_Parameters_RentCompany.Tag = "4";
            Menu_Parameters_RentCompany.Text = "Sociétés de &location";
            Menu_Parameters_RentCompany.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new Size(202, 6);
            // 
            // Menu_Parameters_Category
            // 
            Menu_Parameters_Category.Image = (Image)resources.GetObject("Menu_Parameters_Category.Image");
            Menu_Parameters_Category.ImageTransparentColor = Color.Transparent;
            Menu_Parameters_Category.Name = "Menu_Parameters_Category";
            Menu_Parameters_Category.Size = new Size(205, 22);
            Menu_Parameters_Category.Text = "C&atégories";
            Menu_Parameters_Category.Click += new EventHandler(Menu_Parameters_Category_Click);
            // 
            // Menu_Parameters_Location
            // 
            Menu_Parameters_Location.Image = (Image)resources.GetObject("Menu_Parameters_Location.Image");
            Menu_Parameters_Location.Name = "Menu_Parameters_Location";
            Menu_Parameters_Location.Size = new Size(205, 22);
            Menu_Parameters_Location.Text = "&Localisations";
            Menu_Parameters_Location.Click += new EventHandler(Menu_Parameters_Location_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(202, 6);
            // 
            // Menu_Parameters_Status
            // 
            Menu_Parameters_Status.Image = (Image)resources.GetObject("Menu_Parameters_Status.Image");
            Menu_Parameters_Status.Name = "Menu_Parameters_Status";
            Menu_Parameters_Status.Size = new Size(205, 22);
            Menu_Parameters_Status.Text = "&Statuts";
            Menu_Parameters_Status.Click += new EventHandler(Menu_Parameters_Status_Click);
            // 
            // Menu_Contract
            // 
            Menu_Contract.DropDownItems.AddRange(new ToolStripItem[] { Menu_Contract_Guarantee, Menu_Contract_Maintenance, Menu_Contract_Insurance, Menu_Contract_Rent });
            Menu_Contract.Name = "Menu_Contract";
            Menu_Contract.Size = new Size(64, 20);
            Menu_Contract.Text = "&Contrats";
            // 
            // Menu_Contract_Guarantee
            // 
            Menu_Contract_Guarantee.Image = (Image)resources.GetObject("Menu_Contract_Guarantee.Image");
            Menu_Contract_Guarantee.Name = "Menu_Contract_Guarantee";
            Menu_Contract_Guarantee.Size = new Size(143, 22);
            Menu_Contract_Guarantee.Tag = "1";
            Menu_Contract_Guarantee.Text = "&Garantie";
            Menu_Contract_Guarantee.Click += new EventHandler(Menu_Contract_Click);
            // 
            // Menu_Contract_Maintenance
            // 
            Menu_Contract_Maintenance.Image = (Image)resources.GetObject("Menu_Contract_Maintenance.Image");
            Menu_Contract_Maintenance.Name = "Menu_Contract_Maintenance";
            Menu_Contract_Maintenance.Size = new Size(143, 22);
            Menu_Contract_Maintenance.Tag = "2";
            Menu_Contract_Maintenance.Text = "&Maintenance";
            Menu_Contract_Maintenance.Click += new EventHandler(Menu_Contract_Click);
            // 
            // Menu_Contract_Insurance
            // 
            Menu_Contract_Insurance.Image = (Image)resources.GetObject("Menu_Contract_Insurance.Image");
            Menu_Contract_Insurance.Name = "Menu_Contract_Insurance";
            Menu_Contract_Insurance.Size = new Size(143, 22);
            Menu_Contract_Insurance.Tag = "3";
            Menu_Contract_Insurance.Text = "&Assurance";
            Menu_Contract_Insurance.Click += new EventHandler(Menu_Contract_Click);
            // 
            // Menu_Contract_Rent
            // 
            Menu_Contract_Rent.Image = (Image)resources.GetObject("Menu_Contract_Rent.Image");
            Menu_Contract_Rent.Name = "Menu_Contract_Rent";
            Menu_Contract_Rent.Size = new Size(143, 22);
            Menu_Contract_Rent.Tag = "4";
            Menu_Contract_Rent.Text = "&Location";
            Menu_Contract_Rent.Click += new EventHandler(Menu_Contract_Click);
            // 
            // Menu_Charts
            // 
            Menu_Charts.Name = "Menu_Charts";
            Menu_Charts.Size = new Size(79, 20);
            Menu_Charts.Text = "&Statistiques";
            Menu_Charts.Click += new EventHandler(Btn_Chart_Click);
            // 
            // Menu_Reports
            // 
            Menu_Reports.Name = "Menu_Reports";
            Menu_Reports.Size = new Size(82, 20);
            Menu_Reports.Text = "&Impressions";
            // 
            // Menu_Tools
            // 
            Menu_Tools.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Backup, toolStripMenuItem9, Menu_Tools_Import, Menu_Tools_Export, toolStripMenuItem11, Menu_Tools_Duplicate, toolStripMenuItem10, Menu_Tools_Agenda, Menu_Tools_Calendar, toolStripMenuItem15, Menu_Tools_NumberToWords, Menu_Tools_Calc });
            Menu_Tools.Name = "Menu_Tools";
            Menu_Tools.Size = new Size(50, 20);
            Menu_Tools.Text = "&Outils";
            // 
            // Menu_Tools_Backup
            // 
            Menu_Tools_Backup.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Backup_Save, Menu_Tools_Backup_Restore, toolStripMenuItem3, Menu_Tools_Backup_Repare, Menu_Tools_Data_SepLocation, Menu_Tools_Data_Location, toolStripSeparator1, Menu_Tools_Backup_Log, toolStripMenuItem8, Menu_Tools_Data_EraseAll, Menu_Tools_Sep_ImportOldData, Menu_Tools_ImportOldData });
            Menu_Tools_Backup.Image = (Image)resources.GetObject("Menu_Tools_Backup.Image");
            Menu_Tools_Backup.ImageTransparentColor = Color.Transparent;
            Menu_Tools_Backup.Name = "Menu_Tools_Backup";
            Menu_Tools_Backup.Size = new Size(243, 22);
            Menu_Tools_Backup.Text = "&Base de données";
            // 
            // Menu_Tools_Backup_Save
            // 
            Menu_Tools_Backup_Save.Image = (Image)resources.GetObject("Menu_Tools_Backup_Save.Image");
            Menu_Tools_Backup_Save.ImageTransparentColor = Color.Transparent;
            Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
            Menu_Tools_Backup_Save.Size = new Size(236, 22);
            Menu_Tools_Backup_Save.Text = "&Sauvegarde";
            Menu_Tools_Backup_Save.Click += new EventHandler(Menu_Tools_Backup_Save_Click);
            // 
            // Menu_Tools_Backup_Restore
            // 
            Menu_Tools_Backup_Restore.Image = (Image)resources.GetObject("Menu_Tools_Backup_Restore.Image");
            Menu_Tools_Backup_Restore.ImageTransparentColor = Color.Transparent;
            Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
            Menu_Tools_Backup_Restore.Size = new Size(236, 22);
            Menu_Tools_Backup_Restore.Text = "&Restauration";
            Menu_Tools_Backup_Restore.Click += new EventHandler(Menu_Tools_Backup_Restore_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(233, 6);
            // 
            // Menu_Tools_Backup_Repare
            // 
            Menu_Tools_Backup_Repare.Image = (Image)resources.GetObject("Menu_Tools_Backup_Repare.Image");
            Menu_Tools_Backup_Repare.ImageTransparentColor = Color.Transparent;
            Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
            Menu_Tools_Backup_Repare.Size = new Size(236, 22);
            Menu_Tools_Backup_Repare.Text = "&Compacter/Réparer";
            Menu_Tools_Backup_Repare.Click += new EventHandler(Menu_Tools_Backup_Repare_Click);
            // 
            // Menu_Tools_Data_SepLocation
            // 
            Menu_Tools_Data_SepLocation.Name = "Menu_Tools_Data_SepLocation";
            Menu_Tools_Data_SepLocation.Size = new Size(233, 6);
            // 
            // Menu_Tools_Data_Location
            // 
            Menu_Tools_Data_Location.Image = (Image)resources.GetObject("Menu_Tools_Data_Location.Image");
            Menu_Tools_Data_Location.ImageTransparentColor = Color.Transparent;
            Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
            Menu_Tools_Data_Location.Size = new Size(236, 22);
            Menu_Tools_Data_Location.Text = "&Localisation de données";
            Menu_Tools_Data_Location.Click += new EventHandler(Menu_Tools_Data_Location_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(233, 6);
            // 
            // Menu_Tools_Backup_Log
            // 
            Menu_Tools_Backup_Log.Image = (Image)resources.GetObject("Menu_Tools_Backup_Log.Image");
            Menu_Tools_Backup_Log.ImageTransparentColor = Color.Transparent;
            Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
            Menu_Tools_Backup_Log.Size = new Size(236, 22);
            Menu_Tools_Backup_Log.Text = "&Journal";
            Menu_Tools_Backup_Log.Click += new EventHandler(Menu_Tools_Backup_Log_Click);
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(233, 6);
            // 
            // Menu_Tools_Data_EraseAll
            // 
            Menu_Tools_Data_EraseAll.Image = (Image)resources.GetObject("Menu_Tools_Data_EraseAll.Image");
            Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
            Menu_Tools_Data_EraseAll.Size = new Size(236, 22);
            Menu_Tools_Data_EraseAll.Text = "Supprimer toutes les données";
            Menu_Tools_Data_EraseAll.Click += new EventHandler(Menu_Tools_Data_EraseAll_Click);
            // 
            // Menu_Tools_Sep_ImportOldData
            // 
            Menu_Tools_Sep_ImportOldData.Name = "Menu_Tools_Sep_ImportOldData";
            Menu_Tools_Sep_ImportOldData.Size = new Size(233, 6);
            Menu_Tools_Sep_ImportOldData.Visible = false;
            // 
            // Menu_Tools_ImportOldData
            // 
            Menu_Tools_ImportOldData.Image = (Image)resources.GetObject("Menu_Tools_ImportOldData.Image");
            Menu_Tools_ImportOldData.Name = "Menu_Tools_ImportOldData";
            Menu_Tools_ImportOldData.Size = new Size(236, 22);
            Menu_Tools_ImportOldData.Text = "Importation des données v3.23";
            Menu_Tools_ImportOldData.Visible = false;
            Menu_Tools_ImportOldData.Click += new EventHandler(Menu_Tools_ImportOldData_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(240, 6);
            // 
            // Menu_Tools_Import
            // 
            Menu_Tools_Import.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Import_People, Menu_Tools_Import_Company, Menu_Tools_Import_Contract, Menu_Tools_Import_Item });
            Menu_Tools_Import.Image = (Image)resources.GetObject("Menu_Tools_Import.Image");
            Menu_Tools_Import.Name = "Menu_Tools_Import";
            Menu_Tools_Import.Size = new Size(243, 22);
            Menu_Tools_Import.Text = "&Importation (format texte)";
            // 
            // Menu_Tools_Import_People
            // 
            Menu_Tools_Import_People.Image = (Image)resources.GetObject("Menu_Tools_Import_People.Image");
            Menu_Tools_Import_People.Name = "Menu_Tools_Import_People";
            Menu_Tools_Import_People.Size = new Size(128, 22);
            Menu_Tools_Import_People.Text = "&Personnes";
            Menu_Tools_Import_People.Click += new EventHandler(Menu_Tools_Import_People_Click);
            // 
            // Menu_Tools_Import_Company
            // 
            Menu_Tools_Import_Company.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Import_SupplierCompany, Menu_Tools_Import_MaintenanceCompany, Menu_Tools_Import_RentCompany, Menu_Tools_Import_InsuranceCompany, toolStripMenuItem2 });
            Menu_Tools_Import_Company.Image = (Image)resources.GetObject("Menu_Tools_Import_Company.Image");
            Menu_Tools_Import_Company.Name = "Menu_Tools_Import_Company";
            Menu_Tools_Import_Company.Size = new Size(128, 22);
            Menu_Tools_Import_Company.Text = "&Sociétés";
            Menu_Tools_Import_Company.Click += new EventHandler(Menu_Tools_Import_Company_Click);
            // 
            // Menu_Tools_Import_SupplierCompany
            // 
            Menu_Tools_Import_SupplierCompany.Image = (Image)resources.GetObject("Menu_Tools_Import_SupplierCompany.Image");
            Menu_Tools_Import_SupplierCompany.Name = "Menu_Tools_Import_SupplierCompany";
            Menu_Tools_Import_SupplierCompany.Size = new Size(205, 22);
            Menu_Tools_Import_SupplierCompany.Tag = "1";
            Menu_Tools_Import_SupplierCompany.Text = "&Fournisseurs";
            Menu_Tools_Import_SupplierCompany.Click += new EventHandler(Menu_Tools_Import_Company_Click);
            // 
            // Menu_Tools_Import_MaintenanceCompany
            // 
            Menu_Tools_Import_MaintenanceCompany.Image = (Image)resources.GetObject("Menu_Tools_Import_MaintenanceCompany.Image");
            Menu_Tools_Import_MaintenanceCompany.Name = "Menu_Tools_Import_MaintenanceCompany";
            Menu_Tools_Import_MaintenanceCompany.Size = new Size(205, 22);
            Menu_Tools_Import_MaintenanceCompany.Tag = "2";
            Menu_Tools_Import_MaintenanceCompany.Text = "Sociétés de &maintenance";
            Menu_Tools_Import_MaintenanceCompany.Click += new EventHandler(Menu_Tools_Import_Company_Click);
            // 
            // Menu_Tools_Import_RentCompany
            // 
            Menu_Tools_Import_RentCompany.Image = (Image)resources.GetObject("Menu_Tools_Import_RentCompany.Image");
            Menu_Tools_Import_RentCompany.Name = "Menu_Tools_Import_RentCompany";
            Menu_Tools_Import_RentCompany.Size = new Size(205, 22);
            Menu_Tools_Import_RentCompany.Tag = "4";
            Menu_Tools_Import_RentCompany.Text = "Sociétés de &location";
            Menu_Tools_Import_RentCompany.Click += new EventHandler(Menu_Tools_Import_Company_Click);
            // 
            // Menu_Tools_Import_InsuranceCompany
            // 
            Menu_Tools_Import_InsuranceCompany.Image = (Image)resources.GetObject("Menu_Tools_Import_InsuranceCompany.Image");
            Menu_Tools_Import_InsuranceCompany.Name = "Menu_Tools_Import_InsuranceCompany";
            Menu_Tools_Import_InsuranceCompany.Size = new Size(205, 22);
            Menu_Tools_Import_InsuranceCompany.Tag = "3";
            Menu_Tools_Import_InsuranceCompany.Text = "Sociétés d'&assurance";
            Menu_Tools_Import_InsuranceCompany.Click += new EventHandler(Menu_Tools_Import_Company_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(202, 6);
            // 
            // Menu_Tools_Import_Contract
            // 
            Menu_Tools_Import_Contract.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Import_GuaranteeContract, Menu_Tools_Import_MaintenanceContract, Menu_Tools_Import_InsuranceContract, Menu_Tools_Import_RentContract });
            Menu_Tools_Import_Contract.Image = (Image)resources.GetObject("Menu_Tools_Import_Contract.Image");
            Menu_Tools_Import_Contract.Name = "Menu_Tools_Import_Contract";
            Menu_Tools_Import_Contract.Size = new Size(128, 22);
            Menu_Tools_Import_Contract.Tag = "1";
            Menu_Tools_Import_Contract.Text = "&Contrats";
            // 
            // Menu_Tools_Import_GuaranteeContract
            // 
            Menu_Tools_Import_GuaranteeContract.Image = (Image)resources.GetObject("Menu_Tools_Import_GuaranteeContract.Image");
            Menu_Tools_Import_GuaranteeContract.Name = "Menu_Tools_Import_GuaranteeContract";
            Menu_Tools_Import_GuaranteeContract.Size = new Size(143, 22);
            Menu_Tools_Import_GuaranteeContract.Tag = "1";
            Menu_Tools_Import_GuaranteeContract.Text = "&Garantie";
            Menu_Tools_Import_GuaranteeContract.Click += new EventHandler(Menu_Tools_Import_Contract_Click);
            // 
            // Menu_Tools_Import_MaintenanceContract
            // 
            Menu_Tools_Import_MaintenanceContract.Image = (Image)resources.GetObject("Menu_Tools_Import_MaintenanceContract.Image");
            Menu_Tools_Import_MaintenanceContract.Name = "Menu_Tools_Import_MaintenanceContract";
            Menu_Tools_Import_MaintenanceContract.Size = new Size(143, 22);
            Menu_Tools_Import_MaintenanceContract.Tag = "2";
            Menu_Tools_Import_MaintenanceContract.Text = "&Maintenance";
            Menu_Tools_Import_MaintenanceContract.Click += new EventHandler(Menu_Tools_Import_Contract_Click);
            // 
            // Menu_Tools_Import_InsuranceContract
            // 
            Menu_Tools_Import_InsuranceContract.AutoSize = false;
            Menu_Tools_Import_InsuranceContract.Image = (Image)resources.GetObject("Menu_Tools_Import_InsuranceContract.Image");
            Menu_Tools_Import_InsuranceContract.Name = "Menu_Tools_Import_InsuranceContract";
            Menu_Tools_Import_InsuranceContract.Size = new Size(152, 22);
            Menu_Tools_Import_InsuranceContract.Tag = "3";
            Menu_Tools_Import_InsuranceContract.Text = "&Assurance";
            Menu_Tools_Import_InsuranceContract.Click += new EventHandler(Menu_Tools_Import_Contract_Click);
            // 
            // Menu_Tools_Import_RentContract
            // 
            Menu_Tools_Import_RentContract.Image = (Image)resources.GetObject("Menu_Tools_Import_RentContract.Image");
            Menu_Tools_Import_RentContract.Name = "Menu_Tools_Import_RentContract";
            Menu_Tools_Import_RentContract.Size = new Size(143, 22);
            Menu_Tools_Import_RentContract.Tag = "4";
            Menu_Tools_Import_RentContract.Text = "&Location";
            Menu_Tools_Import_RentContract.Click += new EventHandler(Menu_Tools_Import_Contract_Click);
            // 
            // Menu_Tools_Import_Item
            // 
            Menu_Tools_Import_Item.Image = (Image)resources.GetObject("Menu_Tools_Import_Item.Image");
            Menu_Tools_Import_Item.Name = "Menu_Tools_Import_Item";
            Menu_Tools_Import_Item.Size = new Size(128, 22);
            Menu_Tools_Import_Item.Tag = "1";
            Menu_Tools_Import_Item.Text = "&Biens";
            Menu_Tools_Import_Item.Click += new EventHandler(Menu_Tools_Import_Item_Click);
            // 
            // Menu_Tools_Export
            // 
            Menu_Tools_Export.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Export_People, Menu_Tools_Export_Company, Menu_Tools_Export_Contract, Menu_Tools_Export_Item });
            Menu_Tools_Export.Image = (Image)resources.GetObject("Menu_Tools_Export.Image");
            Menu_Tools_Export.Name = "Menu_Tools_Export";
            Menu_Tools_Export.Size = new Size(243, 22);
            Menu_Tools_Export.Text = "&Exportation (format texte)";
            // 
            // Menu_Tools_Export_People
            // 
            Menu_Tools_Export_People.Image = (Image)resources.GetObject("Menu_Tools_Export_People.Image");
            Menu_Tools_Export_People.Name = "Menu_Tools_Export_People";
            Menu_Tools_Export_People.Size = new Size(128, 22);
            Menu_Tools_Export_People.Text = "&Personnes";
            Menu_Tools_Export_People.Click += new EventHandler(Menu_Tools_Export_People_Click);
            // 
            // Menu_Tools_Export_Company
            // 
            Menu_Tools_Export_Company.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Export_SupplierCompany, Menu_Tools_Export_MaintenanceCompany, Menu_Tools_Export_RentCompany, Menu_Tools_Export_InsuranceCompany, toolStripSeparator2 });
            Menu_Tools_Export_Company.Image = (Image)resources.GetObject("Menu_Tools_Export_Company.Image");
            Menu_Tools_Export_Company.Name = "Menu_Tools_Export_Company";
            Menu_Tools_Export_Company.Size = new Size(128, 22);
            Menu_Tools_Export_Company.Text = "&Sociétés";
            // 
            // Menu_Tools_Export_SupplierCompany
            // 
            Menu_Tools_Export_SupplierCompany.Image = (Image)resources.GetObject("Menu_Tools_Export_SupplierCompany.Image");
            Menu_Tools_Export_SupplierCompany.Name = "Menu_Tools_Export_SupplierCompany";
            Menu_Tools_Export_SupplierCompany.Size = new Size(205, 22);
            Menu_Tools_Export_SupplierCompany.Tag = "1";
            Menu_Tools_Export_SupplierCompany.Text = "&Fournisseurs";
            Menu_Tools_Export_SupplierCompany.Click += new EventHandler(Menu_Tools_Export_Company_Click);
            // 
            // Menu_Tools_Export_MaintenanceCompany
            // 
            Menu_Tools_Export_MaintenanceCompany.Image = (Image)resources.GetObject("Menu_Tools_Export_MaintenanceCompany.Image");
            Menu_Tools_Export_MaintenanceCompany.Name = "Menu_Tools_Export_MaintenanceCompany";
            Menu_Tools_Export_MaintenanceCompany.Size = new Size(205, 22);
            Menu_Tools_Export_MaintenanceCompany.Tag = "2";
            Menu_Tools_Export_MaintenanceCompany.Text = "Sociétés de &maintenance";
            Menu_Tools_Export_MaintenanceCompany.Click += new EventHandler(Menu_Tools_Export_Company_Click);
            // 
            // Menu_Tools_Export_RentCompany
            // 
            Menu_Tools_Export_RentCompany.Image = (Image)resources.GetObject("Menu_Tools_Export_RentCompany.Image");
            Menu_Tools_Export_RentCompany.Name = "Menu_Tools_Export_RentCompany";
            Menu_Tools_Export_RentCompany.Size = new Size(205, 22);
            Menu_Tools_Export_RentCompany.Tag = "4";
            Menu_Tools_Export_RentCompany.Text = "Sociétés de &location";
            Menu_Tools_Export_RentCompany.Click += new EventHandler(Menu_Tools_Export_Company_Click);
            // 
            // Menu_Tools_Export_InsuranceCompany
            // 
            Menu_Tools_Export_InsuranceCompany.Image = (Image)resources.GetObject("Menu_Tools_Export_InsuranceCompany.Image");
            Menu_Tools_Export_InsuranceCompany.Name = "Menu_Tools_Export_InsuranceCompany";
            Menu_Tools_Export_InsuranceCompany.Size = new Size(205, 22);
            Menu_Tools_Export_InsuranceCompany.Tag = "3";
            Menu_Tools_Export_InsuranceCompany.Text = "Sociétés d'&assurance";
            Menu_Tools_Export_InsuranceCompany.Click += new EventHandler(Menu_Tools_Export_Company_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(202, 6);
            // 
            // Menu_Tools_Export_Contract
            // 
            Menu_Tools_Export_Contract.DropDownItems.AddRange(new ToolStripItem[] { Menu_Tools_Export_GuaranteeContract, Menu_Tools_Export_MaintenanceContract, Menu_Tools_Export_InsuranceContract, Menu_Tools_Export_RentContract });
            Menu_Tools_Export_Contract.Image = (Image)resources.GetObject("Menu_Tools_Export_Contract.Image");
            Menu_Tools_Export_Contract.Name = "Menu_Tools_Export_Contract";
            Menu_Tools_Export_Contract.Size = new Size(128, 22);
            Menu_Tools_Export_Contract.Tag = "1";
            Menu_Tools_Export_Contract.Text = "&Contrats";
            // 
            // Menu_Tools_Export_GuaranteeContract
            // 
            Menu_Tools_Export_GuaranteeContract.Image = (Image)resources.GetObject("Menu_Tools_Export_GuaranteeContract.Image");
            Menu_Tools_Export_GuaranteeContract.Name = "Menu_Tools_Export_GuaranteeContract";
            Menu_Tools_Export_GuaranteeContract.Size = new Size(143, 22);
            Menu_Tools_Export_GuaranteeContract.Tag = "1";
            Menu_Tools_Export_GuaranteeContract.Text = "&Garantie";
            Menu_Tools_Export_GuaranteeContract.Click += new EventHandler(Menu_Tools_Export_Contract_Click);
            // 
            // Menu_Tools_Export_MaintenanceContract
            // 
            Menu_Tools_Export_MaintenanceContract.Image = (Image)resources.GetObject("Menu_Tools_Export_MaintenanceContract.Image");
            Menu_Tools_Export_MaintenanceContract.Name = "Menu_Tools_Export_MaintenanceContract";
            Menu_Tools_Export_MaintenanceContract.Size = new Size(143, 22);
            Menu_Tools_Export_MaintenanceContract.Tag = "2";
            Menu_Tools_Export_MaintenanceContract.Text = "&Maintenance";
            Menu_Tools_Export_MaintenanceContract.Click += new EventHandler(Menu_Tools_Export_Contract_Click);
            // 
            // Menu_Tools_Export_InsuranceContract
            // 
            Menu_Tools_Export_InsuranceContract.AutoSize = false;
            Menu_Tools_Export_InsuranceContract.Image = (Image)resources.GetObject("Menu_Tools_Export_InsuranceContract.Image");
            Menu_Tools_Export_InsuranceContract.Name = "Menu_Tools_Export_InsuranceContract";
            Menu_Tools_Export_InsuranceContract.Size = new Size(152, 22);
            Menu_Tools_Export_InsuranceContract.Tag = "3";
            Menu_Tools_Export_InsuranceContract.Text = "&Assurance";
            Menu_Tools_Export_InsuranceContract.Click += new EventHandler(Menu_Tools_Export_Contract_Click);
            // 
            // Menu_Tools_Export_RentContract
            // 
            Menu_Tools_Export_RentContract.Image = (Image)resources.GetObject("Menu_Tools_Export_RentContract.Image");
            Menu_Tools_Export_RentContract.Name = "Menu_Tools_Export_RentContract";
            Menu_Tools_Export_RentContract.Size = new Size(143, 22);
            Menu_Tools_Export_RentContract.Tag = "4";
            Menu_Tools_Export_RentContract.Text = "&Location";
            Menu_Tools_Export_RentContract.Click += new EventHandler(Menu_Tools_Export_Contract_Click);
            // 
            // Menu_Tools_Export_Item
            // 
            Menu_Tools_Export_Item.Image = (Image)resources.GetObject("Menu_Tools_Export_Item.Image");
            Menu_Tools_Export_Item.Name = "Menu_Tools_Export_Item";
            Menu_Tools_Export_Item.Size = new Size(128, 22);
            Menu_Tools_Export_Item.Tag = "1";
            Menu_Tools_Export_Item.Text = "&Biens";
            Menu_Tools_Export_Item.Click += new EventHandler(Menu_Tools_Export_Item_Click);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new Size(240, 6);
            // 
            // Menu_Tools_Duplicate
            // 
            Menu_Tools_Duplicate.Image = (Image)resources.GetObject("Menu_Tools_Duplicate.Image");
            Menu_Tools_Duplicate.Name = "Menu_Tools_Duplicate";
            Menu_Tools_Duplicate.Size = new Size(243, 22);
            Menu_Tools_Duplicate.Text = "&Dupliquer un bien";
            Menu_Tools_Duplicate.Click += new EventHandler(Menu_Tools_Duplicate_Click);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size(240, 6);
            // 
            // Menu_Tools_Agenda
            // 
            Menu_Tools_Agenda.Image = (Image)resources.GetObject("Menu_Tools_Agenda.Image");
            Menu_Tools_Agenda.Name = "Menu_Tools_Agenda";
            Menu_Tools_Agenda.Size = new Size(243, 22);
            Menu_Tools_Agenda.Text = "&Agenda";
            Menu_Tools_Agenda.Click += new EventHandler(Menu_Tools_Agenda_Click);
            // 
            // Menu_Tools_Calendar
            // 
            Menu_Tools_Calendar.Image = (Image)resources.GetObject("Menu_Tools_Calendar.Image");
            Menu_Tools_Calendar.Name = "Menu_Tools_Calendar";
            Menu_Tools_Calendar.Size = new Size(243, 22);
            Menu_Tools_Calendar.Text = "&Calendrier";
            Menu_Tools_Calendar.Click += new EventHandler(Menu_Tools_Calendar_Click);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new Size(240, 6);
            // 
            // Menu_Tools_NumberToWords
            // 
            Menu_Tools_NumberToWords.Image = (Image)resources.GetObject("Menu_Tools_NumberToWords.Image");
            Menu_Tools_NumberToWords.Name = "Menu_Tools_NumberToWords";
            Menu_Tools_NumberToWords.Size = new Size(243, 22);
            Menu_Tools_NumberToWords.Text = "C&onversion de chiffres en lettres";
            Menu_Tools_NumberToWords.Click += new EventHandler(Menu_Tools_NumberToWords_Click);
            // 
            // Menu_Tools_Calc
            // 
            Menu_Tools_Calc.Image = (Image)resources.GetObject("Menu_Tools_Calc.Image");
            Menu_Tools_Calc.Name = "Menu_Tools_Calc";
            Menu_Tools_Calc.Size = new Size(243, 22);
            Menu_Tools_Calc.Text = "C&alculatrice";
            Menu_Tools_Calc.Click += new EventHandler(Menu_Tools_Calc_Click);
            // 
            // Menu_Registration
            // 
            Menu_Registration.DropDownItems.AddRange(new ToolStripItem[] { Menu_Registration_OnLine, Menu_Registration_Mail, toolStripMenuItem1, Menu_Registration_Key });
            Menu_Registration.Name = "Menu_Registration";
            Menu_Registration.Size = new Size(151, 20);
            Menu_Registration.Text = "&Enregistrement Premium";
            Menu_Registration.Visible = false;
            // 
            // Menu_Registration_OnLine
            // 
            Menu_Registration_OnLine.Image = (Image)resources.GetObject("Menu_Registration_OnLine.Image");
            Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
            Menu_Registration_OnLine.Size = new Size(248, 22);
            Menu_Registration_OnLine.Text = "Passer à la version Premium";
            Menu_Registration_OnLine.Click += new EventHandler(Menu_Registration_OnLine_Click);
            // 
            // Menu_Registration_Mail
            // 
            Menu_Registration_Mail.Image = (Image)resources.GetObject("Menu_Registration_Mail.Image");
            Menu_Registration_Mail.Name = "Menu_Registration_Mail";
            Menu_Registration_Mail.Size = new Size(248, 22);
            Menu_Registration_Mail.Text = "Par courrier (Chèque ou Mandat)";
            Menu_Registration_Mail.Visible = false;
            Menu_Registration_Mail.Click += new EventHandler(Menu_Registration_Mail_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(245, 6);
            // 
            // Menu_Registration_Key
            // 
            Menu_Registration_Key.Image = (Image)resources.GetObject("Menu_Registration_Key.Image");
            Menu_Registration_Key.Name = "Menu_Registration_Key";
            Menu_Registration_Key.Size = new Size(248, 22);
            Menu_Registration_Key.Text = "Saisie de la clé de déblocage";
            Menu_Registration_Key.Click += new EventHandler(Menu_Registration_Key_Click);
            // 
            // Menu_Help
            // 
            Menu_Help.DropDownItems.AddRange(new ToolStripItem[] { Menu_Help_Doc, Menu_Help_WebSite, toolStripSeparator5, Menu_Help_Update, Menu_Help_Update_Separator, Menu_Help_About });
            Menu_Help.Name = "Menu_Help";
            Menu_Help.Size = new Size(24, 20);
            Menu_Help.Text = "?";
            // 
            // Menu_Help_Doc
            // 
            Menu_Help_Doc.Image = (Image)resources.GetObject("Menu_Help_Doc.Image");
            Menu_Help_Doc.ImageTransparentColor = Color.Fuchsia;
            Menu_Help_Doc.Name = "Menu_Help_Doc";
            Menu_Help_Doc.Size = new Size(272, 22);
            Menu_Help_Doc.Text = "&Documentation";
            Menu_Help_Doc.Click += new EventHandler(Menu_Help_Doc_Click);
            // 
            // Menu_Help_WebSite
            // 
            Menu_Help_WebSite.Image = (Image)resources.GetObject("Menu_Help_WebSite.Image");
            Menu_Help_WebSite.ImageTransparentColor = Color.Fuchsia;
            Menu_Help_WebSite.Name = "Menu_Help_WebSite";
            Menu_Help_WebSite.Size = new Size(272, 22);
            Menu_Help_WebSite.Text = "&Site web";
            Menu_Help_WebSite.Click += new EventHandler(Menu_Help_WebSite_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(269, 6);
            // 
            // Menu_Help_Update
            // 
            Menu_Help_Update.BackColor = Color.Transparent;
            Menu_Help_Update.Image = (Image)resources.GetObject("Menu_Help_Update.Image");
            Menu_Help_Update.ImageTransparentColor = Color.Transparent;
            Menu_Help_Update.Name = "Menu_Help_Update";
            Menu_Help_Update.Size = new Size(272, 22);
            Menu_Help_Update.Text = "&Vérifier la disponibilité de mises à jour";
            Menu_Help_Update.Click += new EventHandler(Menu_Help_Update_Click);
            // 
            // Menu_Help_Update_Separator
            // 
            Menu_Help_Update_Separator.Name = "Menu_Help_Update_Separator";
            Menu_Help_Update_Separator.Size = new Size(269, 6);
            // 
            // Menu_Help_About
            // 
            Menu_Help_About.Image = (Image)resources.GetObject("Menu_Help_About.Image");
            Menu_Help_About.ImageTransparentColor = Color.Fuchsia;
            Menu_Help_About.Name = "Menu_Help_About";
            Menu_Help_About.Size = new Size(272, 22);
            Menu_Help_About.Text = "&A propos";
            Menu_Help_About.Click += new EventHandler(Menu_Help_About_Click);
            // 
            // MainMenu
            // 
            MainMenu.BackColor = Color.WhiteSmoke;
            MainMenu.Items.AddRange(new ToolStripItem[] { Menu_File, Menu_Parameters, Menu_Contract, Menu_Query, Menu_Search, Menu_Charts, Menu_Reports, Menu_Tools, Menu_Registration, Menu_Help });
            MainMenu.Location = new Point(0, 0);
            MainMenu.Name = "MainMenu";
            MainMenu.Size = new Size(1008, 24);
            MainMenu.TabIndex = 4;
            MainMenu.Text = "menuStrip1";
            // 
            // Menu_Query
            // 
            Menu_Query.Name = "Menu_Query";
            Menu_Query.Size = new Size(73, 20);
            Menu_Query.Text = "&Requêteur";
            Menu_Query.Click += new EventHandler(Btn_Query_Click);
            // 
            // Menu_Search
            // 
            Menu_Search.Name = "Menu_Search";
            Menu_Search.Size = new Size(67, 20);
            Menu_Search.Text = "&Chercher";
            Menu_Search.Click += new EventHandler(Btn_Search_Click);
            // 
            // Btn_Item_Add
            // 
            Btn_Item_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Add.BackColor = Color.Transparent;
            Btn_Item_Add.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Add.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Add.BorderInnerWidth = 0;
            Btn_Item_Add.BorderMargin = 5;
            Btn_Item_Add.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Add.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Add.BorderOuterWidth = 1;
            Btn_Item_Add.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Add.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Add.BottomRound = true;
            Btn_Item_Add.Checked = true;
            Btn_Item_Add.CheckedToolTip = "";
            Btn_Item_Add.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Add.CornerAngle = 0;
            Btn_Item_Add.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Add.DisableImage = null;
            Btn_Item_Add.Dock = DockStyle.Left;
            Btn_Item_Add.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Add.GlowColor = Color.AliceBlue;
            Btn_Item_Add.Image = (Bitmap)resources.GetObject("Btn_Item_Add.Image");
            Btn_Item_Add.Image2TextSpacing = 0;
            Btn_Item_Add.ImageBlink = false;
            Btn_Item_Add.ImageBlinkInterval = 700;
            Btn_Item_Add.Location = new Point(10, 0);
            Btn_Item_Add.Name = "Btn_Item_Add";
            Btn_Item_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Add.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Add.Size = new Size(30, 25);
            Btn_Item_Add.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Add.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Add.SubText = "";
            Btn_Item_Add.SubTextColor = Color.Black;
            Btn_Item_Add.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Add.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Add.SubTextShadowDepth = 0;
            Btn_Item_Add.TabIndex = 42;
            Btn_Item_Add.TabStop = false;
            Btn_Item_Add.Text2SubTextSpacing = 0;
            Btn_Item_Add.TextBlink = false;
            Btn_Item_Add.TextBlinkInterval = 700;
            Btn_Item_Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Add.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Add.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Add.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Add, "Ajouter");
            Btn_Item_Add.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Add.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Add.TopRound = true;
            Btn_Item_Add.UnCheckedToolTip = "";
            Btn_Item_Add.UnChekedImage = null;
            // 
            // Btn_Item_Delete
            // 
            Btn_Item_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Delete.BackColor = Color.Transparent;
            Btn_Item_Delete.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Delete.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Delete.BorderInnerWidth = 1;
            Btn_Item_Delete.BorderMargin = 5;
            Btn_Item_Delete.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Delete.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Delete.BorderOuterWidth = 1;
            Btn_Item_Delete.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Delete.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Delete.BottomRound = true;
            Btn_Item_Delete.Checked = true;
            Btn_Item_Delete.CheckedToolTip = "";
            Btn_Item_Delete.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Delete.CornerAngle = 0;
            Btn_Item_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Delete.DisableImage = null;
            Btn_Item_Delete.Dock = DockStyle.Left;
            Btn_Item_Delete.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Delete.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Delete.Image = (Bitmap)resources.GetObject("Btn_Item_Delete.Image");
            Btn_Item_Delete.Image2TextSpacing = 0;
            Btn_Item_Delete.ImageBlink = false;
            Btn_Item_Delete.ImageBlinkInterval = 700;
            Btn_Item_Delete.Location = new Point(70, 0);
            Btn_Item_Delete.Name = "Btn_Item_Delete";
            Btn_Item_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Delete.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Delete.Size = new Size(30, 25);
            Btn_Item_Delete.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Delete.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Delete.SubText = "";
            Btn_Item_Delete.SubTextColor = Color.Black;
            Btn_Item_Delete.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Delete.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Delete.SubTextShadowDepth = 0;
            Btn_Item_Delete.TabIndex = 44;
            Btn_Item_Delete.TabStop = false;
            Btn_Item_Delete.Text2SubTextSpacing = 0;
            Btn_Item_Delete.TextBlink = false;
            Btn_Item_Delete.TextBlinkInterval = 700;
            Btn_Item_Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Delete.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Delete.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Delete.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Delete, "Supprimer");
            Btn_Item_Delete.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Delete.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Delete.TopRound = true;
            Btn_Item_Delete.UnCheckedToolTip = "";
            Btn_Item_Delete.UnChekedImage = null;
            // 
            // Btn_Item_First
            // 
            Btn_Item_First.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_First.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_First.BackColor = Color.Transparent;
            Btn_Item_First.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_First.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_First.BorderInnerWidth = 1;
            Btn_Item_First.BorderMargin = 5;
            Btn_Item_First.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_First.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_First.BorderOuterWidth = 1;
            Btn_Item_First.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_First.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_First.BottomRound = true;
            Btn_Item_First.Checked = true;
            Btn_Item_First.CheckedToolTip = "";
            Btn_Item_First.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_First.CornerAngle = 0;
            Btn_Item_First.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_First.DisableImage = null;
            Btn_Item_First.Dock = DockStyle.Left;
            Btn_Item_First.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_First.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_First.Image = (Bitmap)resources.GetObject("Btn_Item_First.Image");
            Btn_Item_First.Image2TextSpacing = 0;
            Btn_Item_First.ImageBlink = false;
            Btn_Item_First.ImageBlinkInterval = 700;
            Btn_Item_First.Location = new Point(105, 0);
            Btn_Item_First.Name = "Btn_Item_First";
            Btn_Item_First.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_First.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_First.Size = new Size(30, 25);
            Btn_Item_First.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_First.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_First.SubText = "";
            Btn_Item_First.SubTextColor = Color.Black;
            Btn_Item_First.SubTextFont = new Font("Arial", 10F);
            Btn_Item_First.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_First.SubTextShadowDepth = 0;
            Btn_Item_First.TabIndex = 45;
            Btn_Item_First.TabStop = false;
            Btn_Item_First.Text2SubTextSpacing = 0;
            Btn_Item_First.TextBlink = false;
            Btn_Item_First.TextBlinkInterval = 700;
            Btn_Item_First.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_First.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_First.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_First.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_First, "Premier");
            Btn_Item_First.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_First.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_First.TopRound = true;
            Btn_Item_First.UnCheckedToolTip = "";
            Btn_Item_First.UnChekedImage = null;
            // 
            // Btn_Item_Last
            // 
            Btn_Item_Last.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Last.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Last.BackColor = Color.Transparent;
            Btn_Item_Last.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Last.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Last.BorderInnerWidth = 1;
            Btn_Item_Last.BorderMargin = 5;
            Btn_Item_Last.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Last.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Last.BorderOuterWidth = 1;
            Btn_Item_Last.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Last.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Last.BottomRound = true;
            Btn_Item_Last.Checked = true;
            Btn_Item_Last.CheckedToolTip = "";
            Btn_Item_Last.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Last.CornerAngle = 0;
            Btn_Item_Last.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Last.DisableImage = null;
            Btn_Item_Last.Dock = DockStyle.Left;
            Btn_Item_Last.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Last.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Last.Image = (Bitmap)resources.GetObject("Btn_Item_Last.Image");
            Btn_Item_Last.Image2TextSpacing = 0;
            Btn_Item_Last.ImageBlink = false;
            Btn_Item_Last.ImageBlinkInterval = 700;
            Btn_Item_Last.Location = new Point(195, 0);
            Btn_Item_Last.Name = "Btn_Item_Last";
            Btn_Item_Last.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Last.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Last.Size = new Size(30, 25);
            Btn_Item_Last.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Last.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Last.SubText = "";
            Btn_Item_Last.SubTextColor = Color.Black;
            Btn_Item_Last.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Last.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Last.SubTextShadowDepth = 0;
            Btn_Item_Last.TabIndex = 48;
            Btn_Item_Last.TabStop = false;
            Btn_Item_Last.Text2SubTextSpacing = 0;
            Btn_Item_Last.TextBlink = false;
            Btn_Item_Last.TextBlinkInterval = 700;
            Btn_Item_Last.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Last.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Last.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Last.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Last, "Dernier");
            Btn_Item_Last.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Last.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Last.TopRound = true;
            Btn_Item_Last.UnCheckedToolTip = "";
            Btn_Item_Last.UnChekedImage = null;
            // 
            // Btn_Item_Next
            // 
            Btn_Item_Next.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Next.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Next.BackColor = Color.Transparent;
            Btn_Item_Next.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Next.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Next.BorderInnerWidth = 1;
            Btn_Item_Next.BorderMargin = 5;
            Btn_Item_Next.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Next.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Next.BorderOuterWidth = 1;
            Btn_Item_Next.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Next.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Next.BottomRound = true;
            Btn_Item_Next.Checked = true;
            Btn_Item_Next.CheckedToolTip = "";
            Btn_Item_Next.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Next.CornerAngle = 0;
            Btn_Item_Next.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Next.DisableImage = null;
            Btn_Item_Next.Dock = DockStyle.Left;
            Btn_Item_Next.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Next.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Next.Image = (Bitmap)resources.GetObject("Btn_Item_Next.Image");
            Btn_Item_Next.Image2TextSpacing = 0;
            Btn_Item_Next.ImageBlink = false;
            Btn_Item_Next.ImageBlinkInterval = 700;
            Btn_Item_Next.Location = new Point(165, 0);
            Btn_Item_Next.Name = "Btn_Item_Next";
            Btn_Item_Next.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Next.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Next.Size = new Size(30, 25);
            Btn_Item_Next.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Next.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Next.SubText = "";
            Btn_Item_Next.SubTextColor = Color.Black;
            Btn_Item_Next.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Next.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Next.SubTextShadowDepth = 0;
            Btn_Item_Next.TabIndex = 47;
            Btn_Item_Next.TabStop = false;
            Btn_Item_Next.Text2SubTextSpacing = 0;
            Btn_Item_Next.TextBlink = false;
            Btn_Item_Next.TextBlinkInterval = 700;
            Btn_Item_Next.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Next.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Next.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Next.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Next, "Suivant");
            Btn_Item_Next.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Next.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Next.TopRound = true;
            Btn_Item_Next.UnCheckedToolTip = "";
            Btn_Item_Next.UnChekedImage = null;
            // 
            // Btn_Item_Save
            // 
            Btn_Item_Save.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Save.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Save.BackColor = Color.Transparent;
            Btn_Item_Save.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Save.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Save.BorderInnerWidth = 1;
            Btn_Item_Save.BorderMargin = 5;
            Btn_Item_Save.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Save.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Save.BorderOuterWidth = 1;
            Btn_Item_Save.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Save.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Save.BottomRound = true;
            Btn_Item_Save.Checked = true;
            Btn_Item_Save.CheckedToolTip = "";
            Btn_Item_Save.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Save.CornerAngle = 0;
            Btn_Item_Save.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Save.DisableImage = null;
            Btn_Item_Save.Dock = DockStyle.Left;
            Btn_Item_Save.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Save.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Save.Image = (Bitmap)resources.GetObject("Btn_Item_Save.Image");
            Btn_Item_Save.Image2TextSpacing = 0;
            Btn_Item_Save.ImageBlink = false;
            Btn_Item_Save.ImageBlinkInterval = 700;
            Btn_Item_Save.Location = new Point(230, 0);
            Btn_Item_Save.Name = "Btn_Item_Save";
            Btn_Item_Save.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Save.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Save.Size = new Size(30, 25);
            Btn_Item_Save.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Save.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Save.SubText = "";
            Btn_Item_Save.SubTextColor = Color.Black;
            Btn_Item_Save.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Save.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Save.SubTextShadowDepth = 0;
            Btn_Item_Save.TabIndex = 49;
            Btn_Item_Save.TabStop = false;
            Btn_Item_Save.Text2SubTextSpacing = 0;
            Btn_Item_Save.TextBlink = false;
            Btn_Item_Save.TextBlinkInterval = 700;
            Btn_Item_Save.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Save.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Save.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Save.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Save, "Enregistrer");
            Btn_Item_Save.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Save.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Save.TopRound = true;
            Btn_Item_Save.UnCheckedToolTip = "";
            Btn_Item_Save.UnChekedImage = null;
            // 
            // Btn_Item_Print_Fich
            // 
            Btn_Item_Print_Fich.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Print_Fich.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Print_Fich.BackColor = Color.Transparent;
            Btn_Item_Print_Fich.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Print_Fich.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Print_Fich.BorderInnerWidth = 1;
            Btn_Item_Print_Fich.BorderMargin = 5;
            Btn_Item_Print_Fich.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Print_Fich.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Print_Fich.BorderOuterWidth = 1;
            Btn_Item_Print_Fich.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Print_Fich.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Print_Fich.BottomRound = true;
            Btn_Item_Print_Fich.Checked = true;
            Btn_Item_Print_Fich.CheckedToolTip = "";
            Btn_Item_Print_Fich.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Print_Fich.CornerAngle = 0;
            Btn_Item_Print_Fich.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Print_Fich.DisableImage = null;
            Btn_Item_Print_Fich.Dock = DockStyle.Right;
            Btn_Item_Print_Fich.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Print_Fich.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Print_Fich.Image = (Bitmap)resources.GetObject("Btn_Item_Print_Fich.Image");
            Btn_Item_Print_Fich.Image2TextSpacing = 0;
            Btn_Item_Print_Fich.ImageBlink = false;
            Btn_Item_Print_Fich.ImageBlinkInterval = 700;
            Btn_Item_Print_Fich.Location = new Point(251, 0);
            Btn_Item_Print_Fich.Name = "Btn_Item_Print_Fich";
            Btn_Item_Print_Fich.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Print_Fich.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Print_Fich.Size = new Size(30, 25);
            Btn_Item_Print_Fich.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Print_Fich.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Print_Fich.SubText = "";
            Btn_Item_Print_Fich.SubTextColor = Color.Black;
            Btn_Item_Print_Fich.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Print_Fich.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Print_Fich.SubTextShadowDepth = 0;
            Btn_Item_Print_Fich.TabIndex = 50;
            Btn_Item_Print_Fich.TabStop = false;
            Btn_Item_Print_Fich.Text2SubTextSpacing = 0;
            Btn_Item_Print_Fich.TextBlink = false;
            Btn_Item_Print_Fich.TextBlinkInterval = 700;
            Btn_Item_Print_Fich.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Print_Fich.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Print_Fich.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Print_Fich.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Print_Fich, "Imprimer la fiche du bien");
            Btn_Item_Print_Fich.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Print_Fich.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Print_Fich.TopRound = true;
            Btn_Item_Print_Fich.UnCheckedToolTip = "";
            Btn_Item_Print_Fich.UnChekedImage = null;
            // 
            // Btn_Item_Prior
            // 
            Btn_Item_Prior.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Prior.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Prior.BackColor = Color.Transparent;
            Btn_Item_Prior.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Prior.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Prior.BorderInnerWidth = 1;
            Btn_Item_Prior.BorderMargin = 5;
            Btn_Item_Prior.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Prior.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Prior.BorderOuterWidth = 1;
            Btn_Item_Prior.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Prior.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Prior.BottomRound = true;
            Btn_Item_Prior.Checked = true;
            Btn_Item_Prior.CheckedToolTip = "";
            Btn_Item_Prior.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Prior.CornerAngle = 0;
            Btn_Item_Prior.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Prior.DisableImage = null;
            Btn_Item_Prior.Dock = DockStyle.Left;
            Btn_Item_Prior.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Prior.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Prior.Image = (Bitmap)resources.GetObject("Btn_Item_Prior.Image");
            Btn_Item_Prior.Image2TextSpacing = 0;
            Btn_Item_Prior.ImageBlink = false;
            Btn_Item_Prior.ImageBlinkInterval = 700;
            Btn_Item_Prior.Location = new Point(135, 0);
            Btn_Item_Prior.Name = "Btn_Item_Prior";
            Btn_Item_Prior.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Prior.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Prior.Size = new Size(30, 25);
            Btn_Item_Prior.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Prior.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Prior.SubText = "";
            Btn_Item_Prior.SubTextColor = Color.Black;
            Btn_Item_Prior.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Prior.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Prior.SubTextShadowDepth = 0;
            Btn_Item_Prior.TabIndex = 46;
            Btn_Item_Prior.TabStop = false;
            Btn_Item_Prior.Text2SubTextSpacing = 0;
            Btn_Item_Prior.TextBlink = false;
            Btn_Item_Prior.TextBlinkInterval = 700;
            Btn_Item_Prior.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Prior.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Prior.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Prior.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Prior, "Précédent");
            Btn_Item_Prior.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Prior.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Prior.TopRound = true;
            Btn_Item_Prior.UnCheckedToolTip = "";
            Btn_Item_Prior.UnChekedImage = null;
            // 
            // Btn_Item_Edit
            // 
            Btn_Item_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Item_Edit.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Item_Edit.BackColor = Color.Transparent;
            Btn_Item_Edit.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Edit.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Item_Edit.BorderInnerWidth = 1;
            Btn_Item_Edit.BorderMargin = 5;
            Btn_Item_Edit.BorderOuterColor1 = Color.FromArgb(238, 252, 252);
            Btn_Item_Edit.BorderOuterColor2 = Color.FromArgb(179, 192, 250);
            Btn_Item_Edit.BorderOuterWidth = 1;
            Btn_Item_Edit.BottomColor1 = Color.FromArgb(229, 232, 250);
            Btn_Item_Edit.BottomColor2 = Color.FromArgb(199, 212, 250);
            Btn_Item_Edit.BottomRound = true;
            Btn_Item_Edit.Checked = true;
            Btn_Item_Edit.CheckedToolTip = "";
            Btn_Item_Edit.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Item_Edit.CornerAngle = 0;
            Btn_Item_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            Btn_Item_Edit.DisableImage = null;
            Btn_Item_Edit.Dock = DockStyle.Left;
            Btn_Item_Edit.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Item_Edit.GlowColor = Color.FromArgb(255, 255, 220);
            Btn_Item_Edit.Image = (Bitmap)resources.GetObject("Btn_Item_Edit.Image");
            Btn_Item_Edit.Image2TextSpacing = 0;
            Btn_Item_Edit.ImageBlink = false;
            Btn_Item_Edit.ImageBlinkInterval = 700;
            Btn_Item_Edit.Location = new Point(40, 0);
            Btn_Item_Edit.Name = "Btn_Item_Edit";
            Btn_Item_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Item_Edit.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_Item_Edit.Size = new Size(30, 25);
            Btn_Item_Edit.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Item_Edit.Style = GlassCtrl.TStyle.Vista;
            Btn_Item_Edit.SubText = "";
            Btn_Item_Edit.SubTextColor = Color.Black;
            Btn_Item_Edit.SubTextFont = new Font("Arial", 10F);
            Btn_Item_Edit.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Edit.SubTextShadowDepth = 0;
            Btn_Item_Edit.TabIndex = 43;
            Btn_Item_Edit.TabStop = false;
            Btn_Item_Edit.Text2SubTextSpacing = 0;
            Btn_Item_Edit.TextBlink = false;
            Btn_Item_Edit.TextBlinkInterval = 700;
            Btn_Item_Edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Item_Edit.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Item_Edit.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Item_Edit.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Item_Edit, "Editer");
            Btn_Item_Edit.TopColor1 = Color.FromArgb(242, 247, 250);
            Btn_Item_Edit.TopColor2 = Color.FromArgb(229, 242, 250);
            Btn_Item_Edit.TopRound = true;
            Btn_Item_Edit.UnCheckedToolTip = "";
            Btn_Item_Edit.UnChekedImage = null;
            Btn_Item_Edit.Visible = false;
            // 
            // Timer_Opacity
            // 
            Timer_Opacity.Interval = 1;
            Timer_Opacity.Tick += new EventHandler(Timer_Opacity_Tick);
            // 
            // MenuStrip_Contract
            // 
            MenuStrip_Contract.Items.AddRange(new ToolStripItem[] { MenuStrip_Contract_Guarantee, MenuStrip_Contract_Maintenance, MenuStrip_Contract_Insurance, MenuStrip_Contract_Rent });
            MenuStrip_Contract.Name = "ContextMenu_Img";
            MenuStrip_Contract.Size = new Size(144, 92);
            // 
            // MenuStrip_Contract_Guarantee
            // 
            MenuStrip_Contract_Guarantee.Image = (Image)resources.GetObject("MenuStrip_Contract_Guarantee.Image");
            MenuStrip_Contract_Guarantee.Name = "MenuStrip_Contract_Guarantee";
            MenuStrip_Contract_Guarantee.Size = new Size(143, 22);
            MenuStrip_Contract_Guarantee.Tag = "1";
            MenuStrip_Contract_Guarantee.Text = "&Garantie";
            MenuStrip_Contract_Guarantee.Click += new EventHandler(Menu_Contract_Click);
            // 
            // MenuStrip_Contract_Maintenance
            // 
            MenuStrip_Contract_Maintenance.Image = (Image)resources.GetObject("MenuStrip_Contract_Maintenance.Image");
            MenuStrip_Contract_Maintenance.Name = "MenuStrip_Contract_Maintenance";
            MenuStrip_Contract_Maintenance.Size = new Size(143, 22);
            MenuStrip_Contract_Maintenance.Tag = "2";
            MenuStrip_Contract_Maintenance.Text = "&Maintenance";
            MenuStrip_Contract_Maintenance.Click += new EventHandler(Menu_Contract_Click);
            // 
            // MenuStrip_Contract_Insurance
            // 
            MenuStrip_Contract_Insurance.Image = (Image)resources.GetObject("MenuStrip_Contract_Insurance.Image");
            MenuStrip_Contract_Insurance.Name = "MenuStrip_Contract_Insurance";
            MenuStrip_Contract_Insurance.Size = new Size(143, 22);
            MenuStrip_Contract_Insurance.Tag = "3";
            MenuStrip_Contract_Insurance.Text = "&Assurance";
            MenuStrip_Contract_Insurance.Click += new EventHandler(Menu_Contract_Click);
            // 
            // MenuStrip_Contract_Rent
            // 
            MenuStrip_Contract_Rent.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            MenuStrip_Contract_Rent.Image = (Image)resources.GetObject("MenuStrip_Contract_Rent.Image");
            MenuStrip_Contract_Rent.Name = "MenuStrip_Contract_Rent";
            MenuStrip_Contract_Rent.Size = new Size(143, 22);
            MenuStrip_Contract_Rent.Tag = "4";
            MenuStrip_Contract_Rent.Text = "&Location";
            MenuStrip_Contract_Rent.Click += new EventHandler(Menu_Contract_Click);
            // 
            // MenuStrip_Company
            // 
            MenuStrip_Company.Items.AddRange(new ToolStripItem[] { MenuStrip_Company_Supplier, MenuStrip_Company_Maintenance, MenuStrip_Company_Insurance, MenuStrip_Company_Rent });
            MenuStrip_Company.Name = "ContextMenu_Img";
            MenuStrip_Company.Size = new Size(206, 92);
            // 
            // MenuStrip_Company_Supplier
            // 
            MenuStrip_Company_Supplier.Image = (Image)resources.GetObject("MenuStrip_Company_Supplier.Image");
            MenuStrip_Company_Supplier.Name = "MenuStrip_Company_Supplier";
            MenuStrip_Company_Supplier.Size = new Size(205, 22);
            MenuStrip_Company_Supplier.Tag = "1";
            MenuStrip_Company_Supplier.Text = "&Fournisseurs";
            MenuStrip_Company_Supplier.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // MenuStrip_Company_Maintenance
            // 
            MenuStrip_Company_Maintenance.Alignment = ToolStripItemAlignment.Right;
            MenuStrip_Company_Maintenance.Image = (Image)resources.GetObject("MenuStrip_Company_Maintenance.Image");
            MenuStrip_Company_Maintenance.Name = "MenuStrip_Company_Maintenance";
            MenuStrip_Company_Maintenance.Size = new Size(205, 22);
            MenuStrip_Company_Maintenance.Tag = "2";
            MenuStrip_Company_Maintenance.Text = "Sociétés de &maintenance";
            MenuStrip_Company_Maintenance.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // MenuStrip_Company_Insurance
            // 
            MenuStrip_Company_Insurance.Image = (Image)resources.GetObject("MenuStrip_Company_Insurance.Image");
            MenuStrip_Company_Insurance.Name = "MenuStrip_Company_Insurance";
            MenuStrip_Company_Insurance.Size = new Size(205, 22);
            MenuStrip_Company_Insurance.Tag = "3";
            MenuStrip_Company_Insurance.Text = "Sociétés d'&assurance";
            MenuStrip_Company_Insurance.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // MenuStrip_Company_Rent
            // 
            MenuStrip_Company_Rent.Image = (Image)resources.GetObject("MenuStrip_Company_Rent.Image");
            MenuStrip_Company_Rent.Name = "MenuStrip_Company_Rent";
            MenuStrip_Company_Rent.Size = new Size(205, 22);
            MenuStrip_Company_Rent.Tag = "4";
            MenuStrip_Company_Rent.Text = "Sociétés de &location";
            MenuStrip_Company_Rent.Click += new EventHandler(Menu_Parameters_Company_Click);
            // 
            // Timer_CheckVersion
            // 
            Timer_CheckVersion.Interval = 2000;
            Timer_CheckVersion.Tick += new EventHandler(Timer_CheckVersion_Tick);
            // 
            // Pan_ButtonBar
            // 
            Pan_ButtonBar.BackColor = Color.FromArgb(241, 241, 241);
            Pan_ButtonBar.Controls.Add(Btn_Agenda);
            Pan_ButtonBar.Controls.Add(Btn_Reports);
            Pan_ButtonBar.Controls.Add(Btn_Charts);
            Pan_ButtonBar.Controls.Add(Btn_Query);
            Pan_ButtonBar.Controls.Add(Btn_Search);
            Pan_ButtonBar.Controls.Add(Btn_Category);
            Pan_ButtonBar.Controls.Add(Btn_Location);
            Pan_ButtonBar.Controls.Add(Btn_Help);
            Pan_ButtonBar.Controls.Add(Btn_Contract);
            Pan_ButtonBar.Controls.Add(Btn_Company);
            Pan_ButtonBar.Controls.Add(Btn_People);
            Pan_ButtonBar.Dock = DockStyle.Top;
            Pan_ButtonBar.Location = new Point(0, 24);
            Pan_ButtonBar.Name = "Pan_ButtonBar";
            Pan_ButtonBar.Size = new Size(1008, 50);
            Pan_ButtonBar.TabIndex = 298;
            // 
            // Btn_Agenda
            // 
            Btn_Agenda.Alignment = ContentAlignment.MiddleCenter;
            Btn_Agenda.BackColor = Color.Transparent;
            Btn_Agenda.BlinkHideImage = false;
            Btn_Agenda.BlinkImage = false;
            Btn_Agenda.BlinkInterval = 700;
            Btn_Agenda.BlinkText = false;
            Btn_Agenda.Borders.BottomColor = Color.Gray;
            Btn_Agenda.Borders.BottomVisible = false;
            Btn_Agenda.Borders.BottomWidth = 1;
            Btn_Agenda.Borders.LeftColor = Color.Gray;
            Btn_Agenda.Borders.LeftVisible = false;
            Btn_Agenda.Borders.LeftWidth = 1;
            Btn_Agenda.Borders.RightColor = Color.Gray;
            Btn_Agenda.Borders.RightVisible = false;
            Btn_Agenda.Borders.RightWidth = 1;
            Btn_Agenda.Borders.TopColor = Color.Gray;
            Btn_Agenda.Borders.TopVisible = false;
            Btn_Agenda.Borders.TopWidth = 1;
            Btn_Agenda.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Agenda.ClickBorders.BottomColor = Color.Gray;
            Btn_Agenda.ClickBorders.BottomVisible = false;
            Btn_Agenda.ClickBorders.BottomWidth = 1;
            Btn_Agenda.ClickBorders.LeftColor = Color.Gray;
            Btn_Agenda.ClickBorders.LeftVisible = false;
            Btn_Agenda.ClickBorders.LeftWidth = 1;
            Btn_Agenda.ClickBorders.RightColor = Color.Gray;
            Btn_Agenda.ClickBorders.RightVisible = false;
            Btn_Agenda.ClickBorders.RightWidth = 1;
            Btn_Agenda.ClickBorders.TopColor = Color.Gray;
            Btn_Agenda.ClickBorders.TopVisible = false;
            Btn_Agenda.ClickBorders.TopWidth = 1;
            Btn_Agenda.ClickImage = null;
            Btn_Agenda.ClickImageLocation = new Point(0, 0);
            Btn_Agenda.ClickImageOpacity = 100;
            Btn_Agenda.ClickImageSize = new Size(-1, -1);
            Btn_Agenda.ClickTextColor = Color.Black;
            Btn_Agenda.ClickTextFont = null;
            Btn_Agenda.ClickTextLocation = new Point(0, 0);
            Btn_Agenda.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Agenda.DisabledBackColor = Color.Transparent;
            Btn_Agenda.DisabledImageGrayScale = 30;
            Btn_Agenda.DisabledTextOpacity = 100;
            Btn_Agenda.Dock = DockStyle.Left;
            Btn_Agenda.Font = new Font("Arial", 6.75F);
            Btn_Agenda.ForeColor = Color.DimGray;
            Btn_Agenda.Image = (Bitmap)resources.GetObject("Btn_Agenda.Image");
            Btn_Agenda.Image2TextSpacing = 4;
            Btn_Agenda.ImageLocation = new Point(0, 0);
            Btn_Agenda.ImageOpacity = 100;
            Btn_Agenda.ImageSize = new Size(-1, -1);
            Btn_Agenda.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Agenda.Location = new Point(720, 0);
            Btn_Agenda.Name = "Btn_Agenda";
            Btn_Agenda.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Agenda.OverBorders.BottomColor = Color.Gray;
            Btn_Agenda.OverBorders.BottomVisible = false;
            Btn_Agenda.OverBorders.BottomWidth = 1;
            Btn_Agenda.OverBorders.LeftColor = Color.Gray;
            Btn_Agenda.OverBorders.LeftVisible = false;
            Btn_Agenda.OverBorders.LeftWidth = 1;
            Btn_Agenda.OverBorders.RightColor = Color.Gray;
            Btn_Agenda.OverBorders.RightVisible = false;
            Btn_Agenda.OverBorders.RightWidth = 1;
            Btn_Agenda.OverBorders.TopColor = Color.Gray;
            Btn_Agenda.OverBorders.TopVisible = false;
            Btn_Agenda.OverBorders.TopWidth = 1;
            Btn_Agenda.OverImage = (Bitmap)resources.GetObject("Btn_Agenda.OverImage");
            Btn_Agenda.OverImageLocation = new Point(0, 0);
            Btn_Agenda.OverImageOpacity = 100;
            Btn_Agenda.OverImageSize = new Size(-1, -1);
            Btn_Agenda.OverTextColor = Color.Black;
            Btn_Agenda.OverTextFont = null;
            Btn_Agenda.OverTextLocation = new Point(0, 0);
            Btn_Agenda.Size = new Size(80, 50);
            Btn_Agenda.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Agenda.TabIndex = 13;
            Btn_Agenda.TabStop = false;
            Btn_Agenda.Text = "Agenda";
            Btn_Agenda.Text2 = "";
            Btn_Agenda.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Agenda.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Agenda.Text2Color = Color.SteelBlue;
            Btn_Agenda.Text2Font = new Font("Arial", 10F);
            Btn_Agenda.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Agenda.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Agenda.Text2ShadowDepth = 0;
            Btn_Agenda.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Agenda.TextLocation = new Point(0, 0);
            Btn_Agenda.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Agenda.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Agenda.TextShadowDepth = 0;
            Btn_Agenda.Click += new EventHandler(Menu_Tools_Agenda_Click);
            // 
            // Btn_Reports
            // 
            Btn_Reports.Alignment = ContentAlignment.MiddleCenter;
            Btn_Reports.BackColor = Color.Transparent;
            Btn_Reports.BlinkHideImage = false;
            Btn_Reports.BlinkImage = false;
            Btn_Reports.BlinkInterval = 700;
            Btn_Reports.BlinkText = false;
            Btn_Reports.Borders.BottomColor = Color.Gray;
            Btn_Reports.Borders.BottomVisible = false;
            Btn_Reports.Borders.BottomWidth = 1;
            Btn_Reports.Borders.LeftColor = Color.Gray;
            Btn_Reports.Borders.LeftVisible = false;
            Btn_Reports.Borders.LeftWidth = 1;
            Btn_Reports.Borders.RightColor = Color.Gray;
            Btn_Reports.Borders.RightVisible = false;
            Btn_Reports.Borders.RightWidth = 1;
            Btn_Reports.Borders.TopColor = Color.Gray;
            Btn_Reports.Borders.TopVisible = false;
            Btn_Reports.Borders.TopWidth = 1;
            Btn_Reports.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Reports.ClickBorders.BottomColor = Color.Gray;
            Btn_Reports.ClickBorders.BottomVisible = false;
            Btn_Reports.ClickBorders.BottomWidth = 1;
            Btn_Reports.ClickBorders.LeftColor = Color.Gray;
            Btn_Reports.ClickBorders.LeftVisible = false;
            Btn_Reports.ClickBorders.LeftWidth = 1;
            Btn_Reports.ClickBorders.RightColor = Color.Gray;
            Btn_Reports.ClickBorders.RightVisible = false;
            Btn_Reports.ClickBorders.RightWidth = 1;
            Btn_Reports.ClickBorders.TopColor = Color.Gray;
            Btn_Reports.ClickBorders.TopVisible = false;
            Btn_Reports.ClickBorders.TopWidth = 1;
            Btn_Reports.ClickImage = null;
            Btn_Reports.ClickImageLocation = new Point(0, 0);
            Btn_Reports.ClickImageOpacity = 100;
            Btn_Reports.ClickImageSize = new Size(-1, -1);
            Btn_Reports.ClickTextColor = Color.Black;
            Btn_Reports.ClickTextFont = null;
            Btn_Reports.ClickTextLocation = new Point(0, 0);
            Btn_Reports.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Reports.DisabledBackColor = Color.Transparent;
            Btn_Reports.DisabledImageGrayScale = 30;
            Btn_Reports.DisabledTextOpacity = 100;
            Btn_Reports.Dock = DockStyle.Left;
            Btn_Reports.Font = new Font("Arial", 6.75F);
            Btn_Reports.ForeColor = Color.DimGray;
            Btn_Reports.Image = (Bitmap)resources.GetObject("Btn_Reports.Image");
            Btn_Reports.Image2TextSpacing = 4;
            Btn_Reports.ImageLocation = new Point(0, 0);
            Btn_Reports.ImageOpacity = 100;
            Btn_Reports.ImageSize = new Size(-1, -1);
            Btn_Reports.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Reports.Location = new Point(640, 0);
            Btn_Reports.Name = "Btn_Reports";
            Btn_Reports.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Reports.OverBorders.BottomColor = Color.Gray;
            Btn_Reports.OverBorders.BottomVisible = false;
            Btn_Reports.OverBorders.BottomWidth = 1;
            Btn_Reports.OverBorders.LeftColor = Color.Gray;
            Btn_Reports.OverBorders.LeftVisible = false;
            Btn_Reports.OverBorders.LeftWidth = 1;
            Btn_Reports.OverBorders.RightColor = Color.Gray;
            Btn_Reports.OverBorders.RightVisible = false;
            Btn_Reports.OverBorders.RightWidth = 1;
            Btn_Reports.OverBorders.TopColor = Color.Gray;
            Btn_Reports.OverBorders.TopVisible = false;
            Btn_Reports.OverBorders.TopWidth = 1;
            Btn_Reports.OverImage = (Bitmap)resources.GetObject("Btn_Reports.OverImage");
            Btn_Reports.OverImageLocation = new Point(0, 0);
            Btn_Reports.OverImageOpacity = 100;
            Btn_Reports.OverImageSize = new Size(-1, -1);
            Btn_Reports.OverTextColor = Color.Black;
            Btn_Reports.OverTextFont = null;
            Btn_Reports.OverTextLocation = new Point(0, 0);
            Btn_Reports.Size = new Size(80, 50);
            Btn_Reports.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Reports.TabIndex = 1;
            Btn_Reports.TabStop = false;
            Btn_Reports.Text = "Impressions";
            Btn_Reports.Text2 = "";
            Btn_Reports.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Reports.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Reports.Text2Color = Color.SteelBlue;
            Btn_Reports.Text2Font = new Font("Arial", 10F);
            Btn_Reports.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Reports.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Reports.Text2ShadowDepth = 0;
            Btn_Reports.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Reports.TextLocation = new Point(0, 0);
            Btn_Reports.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Reports.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Reports.TextShadowDepth = 0;
            Btn_Reports.MouseClick += new MouseEventHandler(Btn_Reports_MouseClick);
            // 
            // Btn_Charts
            // 
            Btn_Charts.Alignment = ContentAlignment.MiddleCenter;
            Btn_Charts.BackColor = Color.Transparent;
            Btn_Charts.BlinkHideImage = false;
            Btn_Charts.BlinkImage = false;
            Btn_Charts.BlinkInterval = 700;
            Btn_Charts.BlinkText = false;
            Btn_Charts.Borders.BottomColor = Color.Gray;
            Btn_Charts.Borders.BottomVisible = false;
            Btn_Charts.Borders.BottomWidth = 1;
            Btn_Charts.Borders.LeftColor = Color.Gray;
            Btn_Charts.Borders.LeftVisible = false;
            Btn_Charts.Borders.LeftWidth = 1;
            Btn_Charts.Borders.RightColor = Color.Gray;
            Btn_Charts.Borders.RightVisible = false;
            Btn_Charts.Borders.RightWidth = 1;
            Btn_Charts.Borders.TopColor = Color.Gray;
            Btn_Charts.Borders.TopVisible = false;
            Btn_Charts.Borders.TopWidth = 1;
            Btn_Charts.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Charts.ClickBorders.BottomColor = Color.Gray;
            Btn_Charts.ClickBorders.BottomVisible = false;
            Btn_Charts.ClickBorders.BottomWidth = 1;
            Btn_Charts.ClickBorders.LeftColor = Color.Gray;
            Btn_Charts.ClickBorders.LeftVisible = false;
            Btn_Charts.ClickBorders.LeftWidth = 1;
            Btn_Charts.ClickBorders.RightColor = Color.Gray;
            Btn_Charts.ClickBorders.RightVisible = false;
            Btn_Charts.ClickBorders.RightWidth = 1;
            Btn_Charts.ClickBorders.TopColor = Color.Gray;
            Btn_Charts.ClickBorders.TopVisible = false;
            Btn_Charts.ClickBorders.TopWidth = 1;
            Btn_Charts.ClickImage = null;
            Btn_Charts.ClickImageLocation = new Point(0, 0);
            Btn_Charts.ClickImageOpacity = 100;
            Btn_Charts.ClickImageSize = new Size(-1, -1);
            Btn_Charts.ClickTextColor = Color.Black;
            Btn_Charts.ClickTextFont = null;
            Btn_Charts.ClickTextLocation = new Point(0, 0);
            Btn_Charts.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Charts.DisabledBackColor = Color.Transparent;
            Btn_Charts.DisabledImageGrayScale = 30;
            Btn_Charts.DisabledTextOpacity = 100;
            Btn_Charts.Dock = DockStyle.Left;
            Btn_Charts.Font = new Font("Arial", 6.75F);
            Btn_Charts.ForeColor = Color.DimGray;
            Btn_Charts.Image = (Bitmap)resources.GetObject("Btn_Charts.Image");
            Btn_Charts.Image2TextSpacing = 4;
            Btn_Charts.ImageLocation = new Point(0, 0);
            Btn_Charts.ImageOpacity = 100;
            Btn_Charts.ImageSize = new Size(-1, -1);
            Btn_Charts.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Charts.Location = new Point(560, 0);
            Btn_Charts.Name = "Btn_Charts";
            Btn_Charts.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Charts.OverBorders.BottomColor = Color.Gray;
            Btn_Charts.OverBorders.BottomVisible = false;
            Btn_Charts.OverBorders.BottomWidth = 1;
            Btn_Charts.OverBorders.LeftColor = Color.Gray;
            Btn_Charts.OverBorders.LeftVisible = false;
            Btn_Charts.OverBorders.LeftWidth = 1;
            Btn_Charts.OverBorders.RightColor = Color.Gray;
            Btn_Charts.OverBorders.RightVisible = false;
            Btn_Charts.OverBorders.RightWidth = 1;
            Btn_Charts.OverBorders.TopColor = Color.Gray;
            Btn_Charts.OverBorders.TopVisible = false;
            Btn_Charts.OverBorders.TopWidth = 1;
            Btn_Charts.OverImage = (Bitmap)resources.GetObject("Btn_Charts.OverImage");
            Btn_Charts.OverImageLocation = new Point(0, 0);
            Btn_Charts.OverImageOpacity = 100;
            Btn_Charts.OverImageSize = new Size(-1, -1);
            Btn_Charts.OverTextColor = Color.Black;
            Btn_Charts.OverTextFont = null;
            Btn_Charts.OverTextLocation = new Point(0, 0);
            Btn_Charts.Size = new Size(80, 50);
            Btn_Charts.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Charts.TabIndex = 8;
            Btn_Charts.TabStop = false;
            Btn_Charts.Text = "Statistiques";
            Btn_Charts.Text2 = "";
            Btn_Charts.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Charts.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Charts.Text2Color = Color.SteelBlue;
            Btn_Charts.Text2Font = new Font("Arial", 10F);
            Btn_Charts.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Charts.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Charts.Text2ShadowDepth = 0;
            Btn_Charts.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Charts.TextLocation = new Point(0, 0);
            Btn_Charts.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Charts.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Charts.TextShadowDepth = 0;
            Btn_Charts.Click += new EventHandler(Btn_Chart_Click);
            // 
            // Btn_Query
            // 
            Btn_Query.Alignment = ContentAlignment.MiddleCenter;
            Btn_Query.BackColor = Color.Transparent;
            Btn_Query.BlinkHideImage = false;
            Btn_Query.BlinkImage = false;
            Btn_Query.BlinkInterval = 700;
            Btn_Query.BlinkText = false;
            Btn_Query.Borders.BottomColor = Color.Gray;
            Btn_Query.Borders.BottomVisible = false;
            Btn_Query.Borders.BottomWidth = 1;
            Btn_Query.Borders.LeftColor = Color.Gray;
            Btn_Query.Borders.LeftVisible = false;
            Btn_Query.Borders.LeftWidth = 1;
            Btn_Query.Borders.RightColor = Color.Gray;
            Btn_Query.Borders.RightVisible = false;
            Btn_Query.Borders.RightWidth = 1;
            Btn_Query.Borders.TopColor = Color.Gray;
            Btn_Query.Borders.TopVisible = false;
            Btn_Query.Borders.TopWidth = 1;
            Btn_Query.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Query.ClickBorders.BottomColor = Color.Gray;
            Btn_Query.ClickBorders.BottomVisible = false;
            Btn_Query.ClickBorders.BottomWidth = 1;
            Btn_Query.ClickBorders.LeftColor = Color.Gray;
            Btn_Query.ClickBorders.LeftVisible = false;
            Btn_Query.ClickBorders.LeftWidth = 1;
            Btn_Query.ClickBorders.RightColor = Color.Gray;
            Btn_Query.ClickBorders.RightVisible = false;
            Btn_Query.ClickBorders.RightWidth = 1;
            Btn_Query.ClickBorders.TopColor = Color.Gray;
            Btn_Query.ClickBorders.TopVisible = false;
            Btn_Query.ClickBorders.TopWidth = 1;
            Btn_Query.ClickImage = null;
            Btn_Query.ClickImageLocation = new Point(0, 1);
            Btn_Query.ClickImageOpacity = 100;
            Btn_Query.ClickImageSize = new Size(-1, -1);
            Btn_Query.ClickTextColor = Color.Black;
            Btn_Query.ClickTextFont = null;
            Btn_Query.ClickTextLocation = new Point(0, 0);
            Btn_Query.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Query.DisabledBackColor = Color.Transparent;
            Btn_Query.DisabledImageGrayScale = 30;
            Btn_Query.DisabledTextOpacity = 100;
            Btn_Query.Dock = DockStyle.Left;
            Btn_Query.Font = new Font("Arial", 6.75F);
            Btn_Query.ForeColor = Color.DimGray;
            Btn_Query.Image = (Bitmap)resources.GetObject("Btn_Query.Image");
            Btn_Query.Image2TextSpacing = 4;
            Btn_Query.ImageLocation = new Point(0, 1);
            Btn_Query.ImageOpacity = 100;
            Btn_Query.ImageSize = new Size(-1, -1);
            Btn_Query.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Query.Location = new Point(480, 0);
            Btn_Query.Name = "Btn_Query";
            Btn_Query.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Query.OverBorders.BottomColor = Color.Gray;
            Btn_Query.OverBorders.BottomVisible = false;
            Btn_Query.OverBorders.BottomWidth = 1;
            Btn_Query.OverBorders.LeftColor = Color.Gray;
            Btn_Query.OverBorders.LeftVisible = false;
            Btn_Query.OverBorders.LeftWidth = 1;
            Btn_Query.OverBorders.RightColor = Color.Gray;
            Btn_Query.OverBorders.RightVisible = false;
            Btn_Query.OverBorders.RightWidth = 1;
            Btn_Query.OverBorders.TopColor = Color.Gray;
            Btn_Query.OverBorders.TopVisible = false;
            Btn_Query.OverBorders.TopWidth = 1;
            Btn_Query.OverImage = (Bitmap)resources.GetObject("Btn_Query.OverImage");
            Btn_Query.OverImageLocation = new Point(0, 1);
            Btn_Query.OverImageOpacity = 100;
            Btn_Query.OverImageSize = new Size(-1, -1);
            Btn_Query.OverTextColor = Color.Black;
            Btn_Query.OverTextFont = null;
            Btn_Query.OverTextLocation = new Point(0, 0);
            Btn_Query.Size = new Size(80, 50);
            Btn_Query.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Query.TabIndex = 7;
            Btn_Query.TabStop = false;
            Btn_Query.Text = "Requêteur";
            Btn_Query.Text2 = "";
            Btn_Query.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Query.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Query.Text2Color = Color.SteelBlue;
            Btn_Query.Text2Font = new Font("Arial", 10F);
            Btn_Query.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Query.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Query.Text2ShadowDepth = 0;
            Btn_Query.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Query.TextLocation = new Point(0, 0);
            Btn_Query.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Query.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Query.TextShadowDepth = 0;
            Btn_Query.Click += new EventHandler(Btn_Query_Click);
            // 
            // Btn_Search
            // 
            Btn_Search.Alignment = ContentAlignment.MiddleCenter;
            Btn_Search.BackColor = Color.Transparent;
            Btn_Search.BlinkHideImage = false;
            Btn_Search.BlinkImage = false;
            Btn_Search.BlinkInterval = 700;
            Btn_Search.BlinkText = false;
            Btn_Search.Borders.BottomColor = Color.Gray;
            Btn_Search.Borders.BottomVisible = false;
            Btn_Search.Borders.BottomWidth = 1;
            Btn_Search.Borders.LeftColor = Color.Gray;
            Btn_Search.Borders.LeftVisible = false;
            Btn_Search.Borders.LeftWidth = 1;
            Btn_Search.Borders.RightColor = Color.Gray;
            Btn_Search.Borders.RightVisible = false;
            Btn_Search.Borders.RightWidth = 1;
            Btn_Search.Borders.TopColor = Color.Gray;
            Btn_Search.Borders.TopVisible = false;
            Btn_Search.Borders.TopWidth = 1;
            Btn_Search.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Search.ClickBorders.BottomColor = Color.Gray;
            Btn_Search.ClickBorders.BottomVisible = false;
            Btn_Search.ClickBorders.BottomWidth = 1;
            Btn_Search.ClickBorders.LeftColor = Color.Gray;
            Btn_Search.ClickBorders.LeftVisible = false;
            Btn_Search.ClickBorders.LeftWidth = 1;
            Btn_Search.ClickBorders.RightColor = Color.Gray;
            Btn_Search.ClickBorders.RightVisible = false;
            Btn_Search.ClickBorders.RightWidth = 1;
            Btn_Search.ClickBorders.TopColor = Color.Gray;
            Btn_Search.ClickBorders.TopVisible = false;
            Btn_Search.ClickBorders.TopWidth = 1;
            Btn_Search.ClickImage = null;
            Btn_Search.ClickImageLocation = new Point(0, 0);
            Btn_Search.ClickImageOpacity = 100;
            Btn_Search.ClickImageSize = new Size(-1, -1);
            Btn_Search.ClickTextColor = Color.Black;
            Btn_Search.ClickTextFont = null;
            Btn_Search.ClickTextLocation = new Point(0, 0);
            Btn_Search.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Search.DisabledBackColor = Color.Transparent;
            Btn_Search.DisabledImageGrayScale = 20;
            Btn_Search.DisabledTextOpacity = 100;
            Btn_Search.Dock = DockStyle.Left;
            Btn_Search.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Search.ForeColor = Color.DimGray;
            Btn_Search.Image = (Bitmap)resources.GetObject("Btn_Search.Image");
            Btn_Search.Image2TextSpacing = 4;
            Btn_Search.ImageLocation = new Point(0, 0);
            Btn_Search.ImageOpacity = 100;
            Btn_Search.ImageSize = new Size(-1, -1);
            Btn_Search.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Search.Location = new Point(400, 0);
            Btn_Search.Name = "Btn_Search";
            Btn_Search.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Search.OverBorders.BottomColor = Color.Gray;
            Btn_Search.OverBorders.BottomVisible = false;
            Btn_Search.OverBorders.BottomWidth = 1;
            Btn_Search.OverBorders.LeftColor = Color.Gray;
            Btn_Search.OverBorders.LeftVisible = false;
            Btn_Search.OverBorders.LeftWidth = 1;
            Btn_Search.OverBorders.RightColor = Color.Gray;
            Btn_Search.OverBorders.RightVisible = false;
            Btn_Search.OverBorders.RightWidth = 1;
            Btn_Search.OverBorders.TopColor = Color.Gray;
            Btn_Search.OverBorders.TopVisible = false;
            Btn_Search.OverBorders.TopWidth = 1;
            Btn_Search.OverImage = (Bitmap)resources.GetObject("Btn_Search.OverImage");
            Btn_Search.OverImageLocation = new Point(0, 0);
            Btn_Search.OverImageOpacity = 100;
            Btn_Search.OverImageSize = new Size(-1, -1);
            Btn_Search.OverTextColor = Color.Black;
            Btn_Search.OverTextFont = null;
            Btn_Search.OverTextLocation = new Point(0, 0);
            Btn_Search.Size = new Size(80, 50);
            Btn_Search.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Search.TabIndex = 0;
            Btn_Search.TabStop = false;
            Btn_Search.Text = "Recherche";
            Btn_Search.Text2 = "";
            Btn_Search.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Search.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Search.Text2Color = Color.SteelBlue;
            Btn_Search.Text2Font = new Font("Arial", 10F);
            Btn_Search.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Search.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Search.Text2ShadowDepth = 0;
            Btn_Search.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Search.TextLocation = new Point(0, 0);
            Btn_Search.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Search.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Search.TextShadowDepth = 0;
            Btn_Search.Click += new EventHandler(Btn_Search_Click);
            // 
            // Btn_Category
            // 
            Btn_Category.Alignment = ContentAlignment.MiddleCenter;
            Btn_Category.BackColor = Color.Transparent;
            Btn_Category.BlinkHideImage = false;
            Btn_Category.BlinkImage = false;
            Btn_Category.BlinkInterval = 700;
            Btn_Category.BlinkText = false;
            Btn_Category.Borders.BottomColor = Color.Gray;
            Btn_Category.Borders.BottomVisible = false;
            Btn_Category.Borders.BottomWidth = 1;
            Btn_Category.Borders.LeftColor = Color.Gray;
            Btn_Category.Borders.LeftVisible = false;
            Btn_Category.Borders.LeftWidth = 1;
            Btn_Category.Borders.RightColor = Color.Gray;
            Btn_Category.Borders.RightVisible = false;
            Btn_Category.Borders.RightWidth = 1;
            Btn_Category.Borders.TopColor = Color.Gray;
            Btn_Category.Borders.TopVisible = false;
            Btn_Category.Borders.TopWidth = 1;
            Btn_Category.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Category.ClickBorders.BottomColor = Color.Gray;
            Btn_Category.ClickBorders.BottomVisible = false;
            Btn_Category.ClickBorders.BottomWidth = 1;
            Btn_Category.ClickBorders.LeftColor = Color.Gray;
            Btn_Category.ClickBorders.LeftVisible = false;
            Btn_Category.ClickBorders.LeftWidth = 1;
            Btn_Category.ClickBorders.RightColor = Color.Gray;
            Btn_Category.ClickBorders.RightVisible = false;
            Btn_Category.ClickBorders.RightWidth = 1;
            Btn_Category.ClickBorders.TopColor = Color.Gray;
            Btn_Category.ClickBorders.TopVisible = false;
            Btn_Category.ClickBorders.TopWidth = 1;
            Btn_Category.ClickImage = null;
            Btn_Category.ClickImageLocation = new Point(0, 0);
            Btn_Category.ClickImageOpacity = 100;
            Btn_Category.ClickImageSize = new Size(-1, -1);
            Btn_Category.ClickTextColor = Color.Black;
            Btn_Category.ClickTextFont = null;
            Btn_Category.ClickTextLocation = new Point(0, 0);
            Btn_Category.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Category.DisabledBackColor = Color.Transparent;
            Btn_Category.DisabledImageGrayScale = 30;
            Btn_Category.DisabledTextOpacity = 100;
            Btn_Category.Dock = DockStyle.Left;
            Btn_Category.Font = new Font("Arial", 6.75F);
            Btn_Category.ForeColor = Color.DimGray;
            Btn_Category.Image = (Bitmap)resources.GetObject("Btn_Category.Image");
            Btn_Category.Image2TextSpacing = 4;
            Btn_Category.ImageLocation = new Point(0, 0);
            Btn_Category.ImageOpacity = 100;
            Btn_Category.ImageSize = new Size(-1, -1);
            Btn_Category.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Category.Location = new Point(320, 0);
            Btn_Category.Name = "Btn_Category";
            Btn_Category.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Category.OverBorders.BottomColor = Color.Gray;
            Btn_Category.OverBorders.BottomVisible = false;
            Btn_Category.OverBorders.BottomWidth = 1;
            Btn_Category.OverBorders.LeftColor = Color.Gray;
            Btn_Category.OverBorders.LeftVisible = false;
            Btn_Category.OverBorders.LeftWidth = 1;
            Btn_Category.OverBorders.RightColor = Color.Gray;
            Btn_Category.OverBorders.RightVisible = false;
            Btn_Category.OverBorders.RightWidth = 1;
            Btn_Category.OverBorders.TopColor = Color.Gray;
            Btn_Category.OverBorders.TopVisible = false;
            Btn_Category.OverBorders.TopWidth = 1;
            Btn_Category.OverImage = (Bitmap)resources.GetObject("Btn_Category.OverImage");
            Btn_Category.OverImageLocation = new Point(0, 0);
            Btn_Category.OverImageOpacity = 100;
            Btn_Category.OverImageSize = new Size(-1, -1);
            Btn_Category.OverTextColor = Color.Black;
            Btn_Category.OverTextFont = null;
            Btn_Category.OverTextLocation = new Point(0, 0);
            Btn_Category.Size = new Size(80, 50);
            Btn_Category.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Category.TabIndex = 6;
            Btn_Category.TabStop = false;
            Btn_Category.Text = "Catégories";
            Btn_Category.Text2 = "";
            Btn_Category.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Category.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Category.Text2Color = Color.SteelBlue;
            Btn_Category.Text2Font = new Font("Arial", 10F);
            Btn_Category.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Category.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Category.Text2ShadowDepth = 0;
            Btn_Category.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Category.TextLocation = new Point(0, 0);
            Btn_Category.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Category.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Category.TextShadowDepth = 0;
            Btn_Category.Click += new EventHandler(Menu_Parameters_Category_Click);
            // 
            // Btn_Location
            // 
            Btn_Location.Alignment = ContentAlignment.MiddleCenter;
            Btn_Location.BackColor = Color.Transparent;
            Btn_Location.BlinkHideImage = false;
            Btn_Location.BlinkImage = false;
            Btn_Location.BlinkInterval = 700;
            Btn_Location.BlinkText = false;
            Btn_Location.Borders.BottomColor = Color.Gray;
            Btn_Location.Borders.BottomVisible = false;
            Btn_Location.Borders.BottomWidth = 1;
            Btn_Location.Borders.LeftColor = Color.Gray;
            Btn_Location.Borders.LeftVisible = false;
            Btn_Location.Borders.LeftWidth = 1;
            Btn_Location.Borders.RightColor = Color.Gray;
            Btn_Location.Borders.RightVisible = false;
            Btn_Location.Borders.RightWidth = 1;
            Btn_Location.Borders.TopColor = Color.Gray;
            Btn_Location.Borders.TopVisible = false;
            Btn_Location.Borders.TopWidth = 1;
            Btn_Location.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Location.ClickBorders.BottomColor = Color.Gray;
            Btn_Location.ClickBorders.BottomVisible = false;
            Btn_Location.ClickBorders.BottomWidth = 1;
            Btn_Location.ClickBorders.LeftColor = Color.Gray;
            Btn_Location.ClickBorders.LeftVisible = false;
            Btn_Location.ClickBorders.LeftWidth = 1;
            Btn_Location.ClickBorders.RightColor = Color.Gray;
            Btn_Location.ClickBorders.RightVisible = false;
            Btn_Location.ClickBorders.RightWidth = 1;
            Btn_Location.ClickBorders.TopColor = Color.Gray;
            Btn_Location.ClickBorders.TopVisible = false;
            Btn_Location.ClickBorders.TopWidth = 1;
            Btn_Location.ClickImage = null;
            Btn_Location.ClickImageLocation = new Point(0, 0);
            Btn_Location.ClickImageOpacity = 100;
            Btn_Location.ClickImageSize = new Size(-1, -1);
            Btn_Location.ClickTextColor = Color.Black;
            Btn_Location.ClickTextFont = null;
            Btn_Location.ClickTextLocation = new Point(0, 0);
            Btn_Location.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Location.DisabledBackColor = Color.Transparent;
            Btn_Location.DisabledImageGrayScale = 30;
            Btn_Location.DisabledTextOpacity = 100;
            Btn_Location.Dock = DockStyle.Left;
            Btn_Location.Font = new Font("Arial", 6.75F);
            Btn_Location.ForeColor = Color.DimGray;
            Btn_Location.Image = (Bitmap)resources.GetObject("Btn_Location.Image");
            Btn_Location.Image2TextSpacing = 4;
            Btn_Location.ImageLocation = new Point(0, 0);
            Btn_Location.ImageOpacity = 100;
            Btn_Location.ImageSize = new Size(-1, -1);
            Btn_Location.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Location.Location = new Point(240, 0);
            Btn_Location.Name = "Btn_Location";
            Btn_Location.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Location.OverBorders.BottomColor = Color.Gray;
            Btn_Location.OverBorders.BottomVisible = false;
            Btn_Location.OverBorders.BottomWidth = 1;
            Btn_Location.OverBorders.LeftColor = Color.Gray;
            Btn_Location.OverBorders.LeftVisible = false;
            Btn_Location.OverBorders.LeftWidth = 1;
            Btn_Location.OverBorders.RightColor = Color.Gray;
            Btn_Location.OverBorders.RightVisible = false;
            Btn_Location.OverBorders.RightWidth = 1;
            Btn_Location.OverBorders.TopColor = Color.Gray;
            Btn_Location.OverBorders.TopVisible = false;
            Btn_Location.OverBorders.TopWidth = 1;
            Btn_Location.OverImage = (Bitmap)resources.GetObject("Btn_Location.OverImage");
            Btn_Location.OverImageLocation = new Point(0, 0);
            Btn_Location.OverImageOpacity = 100;
            Btn_Location.OverImageSize = new Size(-1, -1);
            Btn_Location.OverTextColor = Color.Black;
            Btn_Location.OverTextFont = null;
            Btn_Location.OverTextLocation = new Point(0, 0);
            Btn_Location.Size = new Size(80, 50);
            Btn_Location.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Location.TabIndex = 5;
            Btn_Location.TabStop = false;
            Btn_Location.Text = "Localisations";
            Btn_Location.Text2 = "";
            Btn_Location.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Location.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Location.Text2Color = Color.SteelBlue;
            Btn_Location.Text2Font = new Font("Arial", 10F);
            Btn_Location.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Location.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Location.Text2ShadowDepth = 0;
            Btn_Location.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Location.TextLocation = new Point(0, 0);
            Btn_Location.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Location.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Location.TextShadowDepth = 0;
            Btn_Location.Click += new EventHandler(Menu_Parameters_Location_Click);
            // 
            // Btn_Help
            // 
            Btn_Help.Alignment = ContentAlignment.MiddleCenter;
            Btn_Help.BackColor = Color.Transparent;
            Btn_Help.BlinkHideImage = false;
            Btn_Help.BlinkImage = false;
            Btn_Help.BlinkInterval = 700;
            Btn_Help.BlinkText = false;
            Btn_Help.Borders.BottomColor = Color.Gray;
            Btn_Help.Borders.BottomVisible = false;
            Btn_Help.Borders.BottomWidth = 1;
            Btn_Help.Borders.LeftColor = Color.Gray;
            Btn_Help.Borders.LeftVisible = false;
            Btn_Help.Borders.LeftWidth = 1;
            Btn_Help.Borders.RightColor = Color.Gray;
            Btn_Help.Borders.RightVisible = false;
            Btn_Help.Borders.RightWidth = 1;
            Btn_Help.Borders.TopColor = Color.Gray;
            Btn_Help.Borders.TopVisible = false;
            Btn_Help.Borders.TopWidth = 1;
            Btn_Help.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Help.ClickBorders.BottomColor = Color.Gray;
            Btn_Help.ClickBorders.BottomVisible = false;
            Btn_Help.ClickBorders.BottomWidth = 1;
            Btn_Help.ClickBorders.LeftColor = Color.Gray;
            Btn_Help.ClickBorders.LeftVisible = false;
            Btn_Help.ClickBorders.LeftWidth = 1;
            Btn_Help.ClickBorders.RightColor = Color.Gray;
            Btn_Help.ClickBorders.RightVisible = false;
            Btn_Help.ClickBorders.RightWidth = 1;
            Btn_Help.ClickBorders.TopColor = Color.Gray;
            Btn_Help.ClickBorders.TopVisible = false;
            Btn_Help.ClickBorders.TopWidth = 1;
            Btn_Help.ClickImage = null;
            Btn_Help.ClickImageLocation = new Point(0, 0);
            Btn_Help.ClickImageOpacity = 100;
            Btn_Help.ClickImageSize = new Size(-1, -1);
            Btn_Help.ClickTextColor = Color.Black;
            Btn_Help.ClickTextFont = null;
            Btn_Help.ClickTextLocation = new Point(0, 0);
            Btn_Help.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Help.DisabledBackColor = Color.Transparent;
            Btn_Help.DisabledImageGrayScale = 20;
            Btn_Help.DisabledTextOpacity = 100;
            Btn_Help.Dock = DockStyle.Right;
            Btn_Help.Font = new Font("Arial", 6.75F);
            Btn_Help.ForeColor = Color.Gray;
            Btn_Help.Image = (Bitmap)resources.GetObject("Btn_Help.Image");
            Btn_Help.Image2TextSpacing = 4;
            Btn_Help.ImageLocation = new Point(0, 0);
            Btn_Help.ImageOpacity = 100;
            Btn_Help.ImageSize = new Size(-1, -1);
            Btn_Help.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Help.Location = new Point(928, 0);
            Btn_Help.Name = "Btn_Help";
            Btn_Help.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Help.OverBorders.BottomColor = Color.Gray;
            Btn_Help.OverBorders.BottomVisible = false;
            Btn_Help.OverBorders.BottomWidth = 1;
            Btn_Help.OverBorders.LeftColor = Color.Gray;
            Btn_Help.OverBorders.LeftVisible = false;
            Btn_Help.OverBorders.LeftWidth = 1;
            Btn_Help.OverBorders.RightColor = Color.Gray;
            Btn_Help.OverBorders.RightVisible = false;
            Btn_Help.OverBorders.RightWidth = 1;
            Btn_Help.OverBorders.TopColor = Color.Gray;
            Btn_Help.OverBorders.TopVisible = false;
            Btn_Help.OverBorders.TopWidth = 1;
            Btn_Help.OverImage = (Bitmap)resources.GetObject("Btn_Help.OverImage");
            Btn_Help.OverImageLocation = new Point(0, 0);
            Btn_Help.OverImageOpacity = 100;
            Btn_Help.OverImageSize = new Size(-1, -1);
            Btn_Help.OverTextColor = Color.Black;
            Btn_Help.OverTextFont = null;
            Btn_Help.OverTextLocation = new Point(0, 0);
            Btn_Help.Size = new Size(80, 50);
            Btn_Help.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Help.TabIndex = 2;
            Btn_Help.TabStop = false;
            Btn_Help.Text = "Documentation";
            Btn_Help.Text2 = "";
            Btn_Help.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Help.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Help.Text2Color = Color.SteelBlue;
            Btn_Help.Text2Font = new Font("Arial", 10F);
            Btn_Help.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Help.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Help.Text2ShadowDepth = 0;
            Btn_Help.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Help.TextLocation = new Point(0, 0);
            Btn_Help.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Help.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Help.TextShadowDepth = 0;
            Btn_Help.Click += new EventHandler(Menu_Help_Doc_Click);
            // 
            // Btn_Contract
            // 
            Btn_Contract.Alignment = ContentAlignment.MiddleCenter;
            Btn_Contract.BackColor = Color.Transparent;
            Btn_Contract.BlinkHideImage = false;
            Btn_Contract.BlinkImage = false;
            Btn_Contract.BlinkInterval = 700;
            Btn_Contract.BlinkText = false;
            Btn_Contract.Borders.BottomColor = Color.Gray;
            Btn_Contract.Borders.BottomVisible = false;
            Btn_Contract.Borders.BottomWidth = 1;
            Btn_Contract.Borders.LeftColor = Color.Gray;
            Btn_Contract.Borders.LeftVisible = false;
            Btn_Contract.Borders.LeftWidth = 1;
            Btn_Contract.Borders.RightColor = Color.Gray;
            Btn_Contract.Borders.RightVisible = false;
            Btn_Contract.Borders.RightWidth = 1;
            Btn_Contract.Borders.TopColor = Color.Gray;
            Btn_Contract.Borders.TopVisible = false;
            Btn_Contract.Borders.TopWidth = 1;
            Btn_Contract.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Contract.ClickBorders.BottomColor = Color.Gray;
            Btn_Contract.ClickBorders.BottomVisible = false;
            Btn_Contract.ClickBorders.BottomWidth = 1;
            Btn_Contract.ClickBorders.LeftColor = Color.Gray;
            Btn_Contract.ClickBorders.LeftVisible = false;
            Btn_Contract.ClickBorders.LeftWidth = 1;
            Btn_Contract.ClickBorders.RightColor = Color.Gray;
            Btn_Contract.ClickBorders.RightVisible = false;
            Btn_Contract.ClickBorders.RightWidth = 1;
            Btn_Contract.ClickBorders.TopColor = Color.Gray;
            Btn_Contract.ClickBorders.TopVisible = false;
            Btn_Contract.ClickBorders.TopWidth = 1;
            Btn_Contract.ClickImage = null;
            Btn_Contract.ClickImageLocation = new Point(0, 0);
            Btn_Contract.ClickImageOpacity = 100;
            Btn_Contract.ClickImageSize = new Size(-1, -1);
            Btn_Contract.ClickTextColor = Color.Black;
            Btn_Contract.ClickTextFont = null;
            Btn_Contract.ClickTextLocation = new Point(0, 0);
            Btn_Contract.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Contract.DisabledBackColor = Color.Transparent;
            Btn_Contract.DisabledImageGrayScale = 30;
            Btn_Contract.DisabledTextOpacity = 100;
            Btn_Contract.Dock = DockStyle.Left;
            Btn_Contract.Font = new Font("Arial", 6.75F);
            Btn_Contract.ForeColor = Color.DimGray;
            Btn_Contract.Image = (Bitmap)resources.GetObject("Btn_Contract.Image");
            Btn_Contract.Image2TextSpacing = 4;
            Btn_Contract.ImageLocation = new Point(0, 0);
            Btn_Contract.ImageOpacity = 100;
            Btn_Contract.ImageSize = new Size(-1, -1);
            Btn_Contract.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Contract.Location = new Point(160, 0);
            Btn_Contract.Name = "Btn_Contract";
            Btn_Contract.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Contract.OverBorders.BottomColor = Color.Gray;
            Btn_Contract.OverBorders.BottomVisible = false;
            Btn_Contract.OverBorders.BottomWidth = 1;
            Btn_Contract.OverBorders.LeftColor = Color.Gray;
            Btn_Contract.OverBorders.LeftVisible = false;
            Btn_Contract.OverBorders.LeftWidth = 1;
            Btn_Contract.OverBorders.RightColor = Color.Gray;
            Btn_Contract.OverBorders.RightVisible = false;
            Btn_Contract.OverBorders.RightWidth = 1;
            Btn_Contract.OverBorders.TopColor = Color.Gray;
            Btn_Contract.OverBorders.TopVisible = false;
            Btn_Contract.OverBorders.TopWidth = 1;
            Btn_Contract.OverImage = (Bitmap)resources.GetObject("Btn_Contract.OverImage");
            Btn_Contract.OverImageLocation = new Point(0, 0);
            Btn_Contract.OverImageOpacity = 100;
            Btn_Contract.OverImageSize = new Size(-1, -1);
            Btn_Contract.OverTextColor = Color.Black;
            Btn_Contract.OverTextFont = null;
            Btn_Contract.OverTextLocation = new Point(0, 0);
            Btn_Contract.Size = new Size(80, 50);
            Btn_Contract.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Contract.TabIndex = 14;
            Btn_Contract.TabStop = false;
            Btn_Contract.Text = "Contrats";
            Btn_Contract.Text2 = "";
            Btn_Contract.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Contract.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Contract.Text2Color = Color.SteelBlue;
            Btn_Contract.Text2Font = new Font("Arial", 10F);
            Btn_Contract.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Contract.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Contract.Text2ShadowDepth = 0;
            Btn_Contract.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Contract.TextLocation = new Point(0, 0);
            Btn_Contract.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Contract.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Contract.TextShadowDepth = 0;
            Btn_Contract.MouseClick += new MouseEventHandler(Btn_Contract_MouseClick);
            // 
            // Btn_Company
            // 
            Btn_Company.Alignment = ContentAlignment.MiddleCenter;
            Btn_Company.BackColor = Color.Transparent;
            Btn_Company.BlinkHideImage = false;
            Btn_Company.BlinkImage = false;
            Btn_Company.BlinkInterval = 700;
            Btn_Company.BlinkText = false;
            Btn_Company.Borders.BottomColor = Color.Gray;
            Btn_Company.Borders.BottomVisible = false;
            Btn_Company.Borders.BottomWidth = 1;
            Btn_Company.Borders.LeftColor = Color.Gray;
            Btn_Company.Borders.LeftVisible = false;
            Btn_Company.Borders.LeftWidth = 1;
            Btn_Company.Borders.RightColor = Color.Gray;
            Btn_Company.Borders.RightVisible = false;
            Btn_Company.Borders.RightWidth = 1;
            Btn_Company.Borders.TopColor = Color.Gray;
            Btn_Company.Borders.TopVisible = false;
            Btn_Company.Borders.TopWidth = 1;
            Btn_Company.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_Company.ClickBorders.BottomColor = Color.Gray;
            Btn_Company.ClickBorders.BottomVisible = false;
            Btn_Company.ClickBorders.BottomWidth = 1;
            Btn_Company.ClickBorders.LeftColor = Color.Gray;
            Btn_Company.ClickBorders.LeftVisible = false;
            Btn_Company.ClickBorders.LeftWidth = 1;
            Btn_Company.ClickBorders.RightColor = Color.Gray;
            Btn_Company.ClickBorders.RightVisible = false;
            Btn_Company.ClickBorders.RightWidth = 1;
            Btn_Company.ClickBorders.TopColor = Color.Gray;
            Btn_Company.ClickBorders.TopVisible = false;
            Btn_Company.ClickBorders.TopWidth = 1;
            Btn_Company.ClickImage = null;
            Btn_Company.ClickImageLocation = new Point(0, 0);
            Btn_Company.ClickImageOpacity = 100;
            Btn_Company.ClickImageSize = new Size(-1, -1);
            Btn_Company.ClickTextColor = Color.Black;
            Btn_Company.ClickTextFont = null;
            Btn_Company.ClickTextLocation = new Point(0, 0);
            Btn_Company.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Company.DisabledBackColor = Color.Transparent;
            Btn_Company.DisabledImageGrayScale = 20;
            Btn_Company.DisabledTextOpacity = 100;
            Btn_Company.Dock = DockStyle.Left;
            Btn_Company.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Btn_Company.ForeColor = Color.DimGray;
            Btn_Company.Image = (Bitmap)resources.GetObject("Btn_Company.Image");
            Btn_Company.Image2TextSpacing = 4;
            Btn_Company.ImageLocation = new Point(0, 0);
            Btn_Company.ImageOpacity = 100;
            Btn_Company.ImageSize = new Size(-1, -1);
            Btn_Company.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Company.Location = new Point(80, 0);
            Btn_Company.Name = "Btn_Company";
            Btn_Company.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_Company.OverBorders.BottomColor = Color.Gray;
            Btn_Company.OverBorders.BottomVisible = false;
            Btn_Company.OverBorders.BottomWidth = 1;
            Btn_Company.OverBorders.LeftColor = Color.Gray;
            Btn_Company.OverBorders.LeftVisible = false;
            Btn_Company.OverBorders.LeftWidth = 1;
            Btn_Company.OverBorders.RightColor = Color.Gray;
            Btn_Company.OverBorders.RightVisible = false;
            Btn_Company.OverBorders.RightWidth = 1;
            Btn_Company.OverBorders.TopColor = Color.Gray;
            Btn_Company.OverBorders.TopVisible = false;
            Btn_Company.OverBorders.TopWidth = 1;
            Btn_Company.OverImage = (Bitmap)resources.GetObject("Btn_Company.OverImage");
            Btn_Company.OverImageLocation = new Point(0, 0);
            Btn_Company.OverImageOpacity = 100;
            Btn_Company.OverImageSize = new Size(-1, -1);
            Btn_Company.OverTextColor = Color.Black;
            Btn_Company.OverTextFont = null;
            Btn_Company.OverTextLocation = new Point(0, 0);
            Btn_Company.Size = new Size(80, 50);
            Btn_Company.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Company.TabIndex = 15;
            Btn_Company.TabStop = false;
            Btn_Company.Text = "Sociétés";
            Btn_Company.Text2 = "";
            Btn_Company.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Company.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Company.Text2Color = Color.SteelBlue;
            Btn_Company.Text2Font = new Font("Arial", 10F);
            Btn_Company.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Company.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Company.Text2ShadowDepth = 0;
            Btn_Company.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Company.TextLocation = new Point(0, 0);
            Btn_Company.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Company.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Company.TextShadowDepth = 0;
            Btn_Company.MouseClick += new MouseEventHandler(Btn_Company_MouseClick);
            // 
            // Btn_People
            // 
            Btn_People.Alignment = ContentAlignment.MiddleCenter;
            Btn_People.BackColor = Color.Transparent;
            Btn_People.BlinkHideImage = false;
            Btn_People.BlinkImage = false;
            Btn_People.BlinkInterval = 700;
            Btn_People.BlinkText = false;
            Btn_People.Borders.BottomColor = Color.Gray;
            Btn_People.Borders.BottomVisible = false;
            Btn_People.Borders.BottomWidth = 1;
            Btn_People.Borders.LeftColor = Color.Gray;
            Btn_People.Borders.LeftVisible = false;
            Btn_People.Borders.LeftWidth = 1;
            Btn_People.Borders.RightColor = Color.Gray;
            Btn_People.Borders.RightVisible = false;
            Btn_People.Borders.RightWidth = 1;
            Btn_People.Borders.TopColor = Color.Gray;
            Btn_People.Borders.TopVisible = false;
            Btn_People.Borders.TopWidth = 1;
            Btn_People.ClickBackColor = Color.FromArgb(215, 215, 215);
            Btn_People.ClickBorders.BottomColor = Color.Gray;
            Btn_People.ClickBorders.BottomVisible = false;
            Btn_People.ClickBorders.BottomWidth = 1;
            Btn_People.ClickBorders.LeftColor = Color.Gray;
            Btn_People.ClickBorders.LeftVisible = false;
            Btn_People.ClickBorders.LeftWidth = 1;
            Btn_People.ClickBorders.RightColor = Color.Gray;
            Btn_People.ClickBorders.RightVisible = false;
            Btn_People.ClickBorders.RightWidth = 1;
            Btn_People.ClickBorders.TopColor = Color.Gray;
            Btn_People.ClickBorders.TopVisible = false;
            Btn_People.ClickBorders.TopWidth = 1;
            Btn_People.ClickImage = null;
            Btn_People.ClickImageLocation = new Point(0, 0);
            Btn_People.ClickImageOpacity = 100;
            Btn_People.ClickImageSize = new Size(-1, -1);
            Btn_People.ClickTextColor = Color.Black;
            Btn_People.ClickTextFont = null;
            Btn_People.ClickTextLocation = new Point(0, 0);
            Btn_People.CompositingQuality = CompositingQuality.HighQuality;
            Btn_People.DisabledBackColor = Color.Transparent;
            Btn_People.DisabledImageGrayScale = 30;
            Btn_People.DisabledTextOpacity = 100;
            Btn_People.Dock = DockStyle.Left;
            Btn_People.Font = new Font("Arial", 6.75F);
            Btn_People.ForeColor = Color.DimGray;
            Btn_People.Image = (Bitmap)resources.GetObject("Btn_People.Image");
            Btn_People.Image2TextSpacing = 4;
            Btn_People.ImageLocation = new Point(0, 0);
            Btn_People.ImageOpacity = 100;
            Btn_People.ImageSize = new Size(-1, -1);
            Btn_People.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_People.Location = new Point(0, 0);
            Btn_People.Name = "Btn_People";
            Btn_People.OverBackColor = Color.FromArgb(225, 225, 225);
            Btn_People.OverBorders.BottomColor = Color.Gray;
            Btn_People.OverBorders.BottomVisible = false;
            Btn_People.OverBorders.BottomWidth = 1;
            Btn_People.OverBorders.LeftColor = Color.Gray;
            Btn_People.OverBorders.LeftVisible = false;
            Btn_People.OverBorders.LeftWidth = 1;
            Btn_People.OverBorders.RightColor = Color.Gray;
            Btn_People.OverBorders.RightVisible = false;
            Btn_People.OverBorders.RightWidth = 1;
            Btn_People.OverBorders.TopColor = Color.Gray;
            Btn_People.OverBorders.TopVisible = false;
            Btn_People.OverBorders.TopWidth = 1;
            Btn_People.OverImage = (Bitmap)resources.GetObject("Btn_People.OverImage");
            Btn_People.OverImageLocation = new Point(0, 0);
            Btn_People.OverImageOpacity = 100;
            Btn_People.OverImageSize = new Size(-1, -1);
            Btn_People.OverTextColor = Color.Black;
            Btn_People.OverTextFont = null;
            Btn_People.OverTextLocation = new Point(0, 0);
            Btn_People.Size = new Size(80, 50);
            Btn_People.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_People.TabIndex = 4;
            Btn_People.TabStop = false;
            Btn_People.Text = "Personnes";
            Btn_People.Text2 = "";
            Btn_People.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_People.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_People.Text2Color = Color.SteelBlue;
            Btn_People.Text2Font = new Font("Arial", 10F);
            Btn_People.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_People.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_People.Text2ShadowDepth = 0;
            Btn_People.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_People.TextLocation = new Point(0, 0);
            Btn_People.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_People.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_People.TextShadowDepth = 0;
            Btn_People.Click += new EventHandler(Menu_Parameters_People_Click);
            // 
            // Timer_Sim
            // 
            Timer_Sim.Interval = 120000;
            Timer_Sim.Tick += new EventHandler(Timer_Sim_Tick);
            // 
            // Pan_Right
            // 
            Pan_Right.BackColor = Color.Transparent;
            Pan_Right.Controls.Add(EnterItemCtrl);
            Pan_Right.Dock = DockStyle.Fill;
            Pan_Right.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Pan_Right.Location = new Point(296, 84);
            Pan_Right.Name = "Pan_Right";
            Pan_Right.Padding = new Padding(5, 0, 10, 10);
            Pan_Right.PanColor = Color.WhiteSmoke;
            Pan_Right.PanImage = null;
            Pan_Right.ShadowLeftWidth = 5;
            Pan_Right.ShadowRightWidth = 10;
            Pan_Right.Size = new Size(712, 623);
            Pan_Right.TabIndex = 301;
            // 
            // EnterItemCtrl
            // 
            EnterItemCtrl.BackColor = Color.WhiteSmoke;
            EnterItemCtrl.ButtonBarVisible = true;
            EnterItemCtrl.ControlAdd = Btn_Item_Add;
            EnterItemCtrl.ControlAddState.Enabled = false;
            EnterItemCtrl.ControlAddState.Visible = true;
            EnterItemCtrl.ControlDelete = Btn_Item_Delete;
            EnterItemCtrl.ControlDeleteState.Enabled = false;
            EnterItemCtrl.ControlDeleteState.Visible = true;
            EnterItemCtrl.ControlEditState.Enabled = true;
            EnterItemCtrl.ControlEditState.Visible = true;
            EnterItemCtrl.ControlFirst = Btn_Item_First;
            EnterItemCtrl.ControlFirstState.Enabled = true;
            EnterItemCtrl.ControlFirstState.Visible = true;
            EnterItemCtrl.ControlLast = Btn_Item_Last;
            EnterItemCtrl.ControlLastState.Enabled = true;
            EnterItemCtrl.ControlLastState.Visible = true;
            EnterItemCtrl.ControlNext = Btn_Item_Next;
            EnterItemCtrl.ControlNextState.Enabled = true;
            EnterItemCtrl.ControlNextState.Visible = true;
            EnterItemCtrl.ControlPost = Btn_Item_Save;
            EnterItemCtrl.ControlPostState.Enabled = false;
            EnterItemCtrl.ControlPostState.Visible = true;
            EnterItemCtrl.ControlPrintFich = Btn_Item_Print_Fich;
            EnterItemCtrl.ControlPrintFichState.Enabled = false;
            EnterItemCtrl.ControlPrintFichState.Visible = true;
            EnterItemCtrl.ControlPrior = Btn_Item_Prior;
            EnterItemCtrl.ControlPriorState.Enabled = true;
            EnterItemCtrl.ControlPriorState.Visible = true;
            EnterItemCtrl.Dock = DockStyle.Fill;
            EnterItemCtrl.Font = new Font("Microsoft Sans Serif", 8.25F);
            EnterItemCtrl.Id = -1;
            EnterItemCtrl.Location = new Point(5, 0);
            EnterItemCtrl.Name = "EnterItemCtrl";
            EnterItemCtrl.OrderBy = "[ITEM].[Code], [ITEM].[Title]";
            EnterItemCtrl.ReadOnly = false;
            EnterItemCtrl.Size = new Size(697, 613);
            EnterItemCtrl.TabIndex = 1;
            EnterItemCtrl.Tag = 1;
            EnterItemCtrl.AfterPost += new Components.EnterItemCtrl.AfterPostEventHandler(EnterItemCtrl_AfterPost);
            EnterItemCtrl.AfterDelete += new Components.EnterItemCtrl.AfterDeleteEventHandler(EnterItemCtrl_AfterDelete);
            // 
            // Pan_Left
            // 
            Pan_Left.BackColor = Color.Transparent;
            Pan_Left.Controls.Add(MainTreeCtrl);
            Pan_Left.Controls.Add(glassPanel2);
            Pan_Left.Dock = DockStyle.Left;
            Pan_Left.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Pan_Left.Location = new Point(0, 84);
            Pan_Left.Name = "Pan_Left";
            Pan_Left.Padding = new Padding(10, 0, 5, 10);
            Pan_Left.PanColor = Color.WhiteSmoke;
            Pan_Left.PanImage = null;
            Pan_Left.ShadowLeftWidth = 10;
            Pan_Left.ShadowRightWidth = 5;
            Pan_Left.Size = new Size(296, 623);
            Pan_Left.TabIndex = 300;
            // 
            // MainTreeCtrl
            // 
            MainTreeCtrl.BackColor = Color.WhiteSmoke;
            MainTreeCtrl.Dock = DockStyle.Fill;
            MainTreeCtrl.EnabledCtrl = true;
            MainTreeCtrl.Location = new Point(10, 0);
            MainTreeCtrl.Name = "MainTreeCtrl";
            MainTreeCtrl.ReadOnly = false;
            MainTreeCtrl.Size = new Size(281, 588);
            MainTreeCtrl.TabIndex = 0;
            MainTreeCtrl.Tag = 1;
            MainTreeCtrl.SelectItem += new Components.MainTreeCtrl.SelectItemEventHandler(MainTreeCtrl_SelectItem);
            // 
            // glassPanel2
            // 
            glassPanel2.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            glassPanel2.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            glassPanel2.BackColor = Color.Transparent;
            glassPanel2.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            glassPanel2.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            glassPanel2.BorderInnerWidth = 0;
            glassPanel2.BorderMargin = 5;
            glassPanel2.BorderOuterColor1 = Color.White;
            glassPanel2.BorderOuterColor2 = Color.Silver;
            glassPanel2.BorderOuterWidth = 0;
            glassPanel2.BottomColor1 = Color.Silver;
            glassPanel2.BottomColor2 = Color.Gainsboro;
            glassPanel2.BottomRound = true;
            glassPanel2.CompositingQuality = CompositingQuality.HighQuality;
            glassPanel2.Controls.Add(Btn_Item_Save);
            glassPanel2.Controls.Add(glassSeparator2);
            glassPanel2.Controls.Add(Btn_Item_Last);
            glassPanel2.Controls.Add(Btn_Item_Next);
            glassPanel2.Controls.Add(Btn_Item_Prior);
            glassPanel2.Controls.Add(Btn_Item_First);
            glassPanel2.Controls.Add(glassSeparator1);
            glassPanel2.Controls.Add(Btn_Item_Print_Fich);
            glassPanel2.Controls.Add(Btn_Item_Delete);
            glassPanel2.Controls.Add(Btn_Item_Edit);
            glassPanel2.Controls.Add(Btn_Item_Add);
            glassPanel2.CornerAngle = 0;
            glassPanel2.Dock = DockStyle.Bottom;
            glassPanel2.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            glassPanel2.ForeColor = Color.Red;
            glassPanel2.Image = null;
            glassPanel2.Image2TextSpacing = 0;
            glassPanel2.ImageBlink = false;
            glassPanel2.ImageBlinkInterval = 700;
            glassPanel2.Location = new Point(10, 588);
            glassPanel2.Margin = new Padding(0);
            glassPanel2.Name = "glassPanel2";
            glassPanel2.Orientation = GlassCtrl.TOrientation.Horizontal;
            glassPanel2.Padding = new Padding(10, 0, 0, 0);
            glassPanel2.Size = new Size(281, 25);
            glassPanel2.SmoothingMode = SmoothingMode.AntiAlias;
            glassPanel2.Style = GlassCtrl.TStyle.Vista;
            glassPanel2.SubText = "";
            glassPanel2.SubTextColor = Color.Black;
            glassPanel2.SubTextFont = new Font("Arial", 10F);
            glassPanel2.TabIndex = 61;
            glassPanel2.Tag = "BottomForm";
            glassPanel2.Text2SubTextSpacing = 0;
            glassPanel2.TextBlink = false;
            glassPanel2.TextBlinkInterval = 700;
            glassPanel2.TextImageRelation = TextImageRelation.ImageBeforeText;
            glassPanel2.TextRendering = TextRenderingHint.ClearTypeGridFit;
            glassPanel2.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            glassPanel2.TextShadowDepth = 0;
            glassPanel2.TopColor1 = Color.WhiteSmoke;
            glassPanel2.TopColor2 = Color.LightGray;
            glassPanel2.TopRound = true;
            glassPanel2.Visible = false;
            // 
            // glassSeparator2
            // 
            glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            glassSeparator2.BackColor = Color.Transparent;
            glassSeparator2.BottomMargin = 1;
            glassSeparator2.ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
            glassSeparator2.ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
            glassSeparator2.CompositingQuality = CompositingQuality.HighQuality;
            glassSeparator2.Dock = DockStyle.Left;
            glassSeparator2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            glassSeparator2.LeftMargin = 1;
            glassSeparator2.Location = new Point(225, 0);
            glassSeparator2.Name = "glassSeparator2";
            glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
            glassSeparator2.RightMargin = 1;
            glassSeparator2.Size = new Size(5, 25);
            glassSeparator2.SmoothingMode = SmoothingMode.AntiAlias;
            glassSeparator2.TabIndex = 52;
            glassSeparator2.TabStop = false;
            glassSeparator2.TopMargin = 1;
            // 
            // glassSeparator1
            // 
            glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            glassSeparator1.BackColor = Color.Transparent;
            glassSeparator1.BottomMargin = 1;
            glassSeparator1.ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
            glassSeparator1.ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
            glassSeparator1.CompositingQuality = CompositingQuality.HighQuality;
            glassSeparator1.Dock = DockStyle.Left;
            glassSeparator1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            glassSeparator1.LeftMargin = 1;
            glassSeparator1.Location = new Point(100, 0);
            glassSeparator1.Name = "glassSeparator1";
            glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            glassSeparator1.RightMargin = 1;
            glassSeparator1.Size = new Size(5, 25);
            glassSeparator1.SmoothingMode = SmoothingMode.AntiAlias;
            glassSeparator1.TabIndex = 51;
            glassSeparator1.TabStop = false;
            glassSeparator1.TopMargin = 1;
            // 
            // UpdateVersionBtnCtrl
            // 
            UpdateVersionBtnCtrl.BackColor = Color.WhiteSmoke;
            UpdateVersionBtnCtrl.Font = new Font("Microsoft Sans Serif", 8.25F);
            UpdateVersionBtnCtrl.IsNewVersion = false;
            UpdateVersionBtnCtrl.Location = new Point(950, 0);
            UpdateVersionBtnCtrl.Name = "UpdateVersionBtnCtrl";
            UpdateVersionBtnCtrl.Size = new Size(230, 24);
            UpdateVersionBtnCtrl.TabIndex = 61;
            UpdateVersionBtnCtrl.VersionChecked = false;
            UpdateVersionBtnCtrl.AfterCheck += new MiscCtrl.UpdateVersionBtnCtrl.AfterCheckHandler(UpdateVersionBtnCtrl_AfterCheck);
            // 
            // Btn_Erase_Demo_Data
            // 
            Btn_Erase_Demo_Data.Alignment = ContentAlignment.MiddleCenter;
            Btn_Erase_Demo_Data.BackColor = Color.FromArgb(122, 183, 219);
            Btn_Erase_Demo_Data.BlinkHideImage = true;
            Btn_Erase_Demo_Data.BlinkImage = false;
            Btn_Erase_Demo_Data.BlinkInterval = 700;
            Btn_Erase_Demo_Data.BlinkText = false;
            Btn_Erase_Demo_Data.Borders.BottomColor = Color.Gray;
            Btn_Erase_Demo_Data.Borders.BottomVisible = false;
            Btn_Erase_Demo_Data.Borders.BottomWidth = 1;
            Btn_Erase_Demo_Data.Borders.LeftColor = Color.Gray;
            Btn_Erase_Demo_Data.Borders.LeftVisible = false;
            Btn_Erase_Demo_Data.Borders.LeftWidth = 1;
            Btn_Erase_Demo_Data.Borders.RightColor = Color.Gray;
            Btn_Erase_Demo_Data.Borders.RightVisible = false;
            Btn_Erase_Demo_Data.Borders.RightWidth = 1;
            Btn_Erase_Demo_Data.Borders.TopColor = Color.Gray;
            Btn_Erase_Demo_Data.Borders.TopVisible = false;
            Btn_Erase_Demo_Data.Borders.TopWidth = 1;
            Btn_Erase_Demo_Data.ClickBackColor = Color.FromArgb(92, 153, 189);
            Btn_Erase_Demo_Data.ClickBorders.BottomColor = Color.Gray;
            Btn_Erase_Demo_Data.ClickBorders.BottomVisible = false;
            Btn_Erase_Demo_Data.ClickBorders.BottomWidth = 1;
            Btn_Erase_Demo_Data.ClickBorders.LeftColor = Color.Gray;
            Btn_Erase_Demo_Data.ClickBorders.LeftVisible = false;
            Btn_Erase_Demo_Data.ClickBorders.LeftWidth = 1;
            Btn_Erase_Demo_Data.ClickBorders.RightColor = Color.Gray;
            Btn_Erase_Demo_Data.ClickBorders.RightVisible = false;
            Btn_Erase_Demo_Data.ClickBorders.RightWidth = 1;
            Btn_Erase_Demo_Data.ClickBorders.TopColor = Color.Gray;
            Btn_Erase_Demo_Data.ClickBorders.TopVisible = false;
            Btn_Erase_Demo_Data.ClickBorders.TopWidth = 1;
            Btn_Erase_Demo_Data.ClickImage = null;
            Btn_Erase_Demo_Data.ClickImageLocation = new Point(0, 0);
            Btn_Erase_Demo_Data.ClickImageOpacity = 100;
            Btn_Erase_Demo_Data.ClickImageSize = new Size(-1, -1);
            Btn_Erase_Demo_Data.ClickTextColor = Color.Black;
            Btn_Erase_Demo_Data.ClickTextFont = null;
            Btn_Erase_Demo_Data.ClickTextLocation = new Point(0, 0);
            Btn_Erase_Demo_Data.CompositingQuality = CompositingQuality.HighQuality;
            Btn_Erase_Demo_Data.Cursor = Cursors.Hand;
            Btn_Erase_Demo_Data.DisabledBackColor = Color.Silver;
            Btn_Erase_Demo_Data.DisabledImageGrayScale = -100;
            Btn_Erase_Demo_Data.DisabledTextOpacity = 100;
            Btn_Erase_Demo_Data.Font = new Font("Arial", 9F, FontStyle.Bold);
            Btn_Erase_Demo_Data.ForeColor = Color.White;
            Btn_Erase_Demo_Data.Image = null;
            Btn_Erase_Demo_Data.Image2TextSpacing = 0;
            Btn_Erase_Demo_Data.ImageLocation = new Point(0, 0);
            Btn_Erase_Demo_Data.ImageOpacity = 100;
            Btn_Erase_Demo_Data.ImageSize = new Size(-1, -1);
            Btn_Erase_Demo_Data.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Btn_Erase_Demo_Data.Location = new Point(756, 0);
            Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
            Btn_Erase_Demo_Data.OverBackColor = Color.FromArgb(102, 163, 199);
            Btn_Erase_Demo_Data.OverBorders.BottomColor = Color.Gray;
            Btn_Erase_Demo_Data.OverBorders.BottomVisible = false;
            Btn_Erase_Demo_Data.OverBorders.BottomWidth = 1;
            Btn_Erase_Demo_Data.OverBorders.LeftColor = Color.Gray;
            Btn_Erase_Demo_Data.OverBorders.LeftVisible = false;
            Btn_Erase_Demo_Data.OverBorders.LeftWidth = 1;
            Btn_Erase_Demo_Data.OverBorders.RightColor = Color.Gray;
            Btn_Erase_Demo_Data.OverBorders.RightVisible = false;
            Btn_Erase_Demo_Data.OverBorders.RightWidth = 1;
            Btn_Erase_Demo_Data.OverBorders.TopColor = Color.Gray;
            Btn_Erase_Demo_Data.OverBorders.TopVisible = false;
            Btn_Erase_Demo_Data.OverBorders.TopWidth = 1;
            Btn_Erase_Demo_Data.OverImage = null;
            Btn_Erase_Demo_Data.OverImageLocation = new Point(0, 0);
            Btn_Erase_Demo_Data.OverImageOpacity = 100;
            Btn_Erase_Demo_Data.OverImageSize = new Size(-1, -1);
            Btn_Erase_Demo_Data.OverTextColor = Color.Black;
            Btn_Erase_Demo_Data.OverTextFont = null;
            Btn_Erase_Demo_Data.OverTextLocation = new Point(0, 0);
            Btn_Erase_Demo_Data.Size = new Size(250, 24);
            Btn_Erase_Demo_Data.SmoothingMode = SmoothingMode.AntiAlias;
            Btn_Erase_Demo_Data.TabIndex = 297;
            Btn_Erase_Demo_Data.TabStop = false;
            Btn_Erase_Demo_Data.Text = "Supprimer les données de démonstration";
            Btn_Erase_Demo_Data.Text2 = "";
            Btn_Erase_Demo_Data.Text2Alignment = ContentAlignment.MiddleLeft;
            Btn_Erase_Demo_Data.Text2Bound = new Rectangle(4, 0, 100, 30);
            Btn_Erase_Demo_Data.Text2Color = Color.SteelBlue;
            Btn_Erase_Demo_Data.Text2Font = new Font("Arial", 10F);
            Btn_Erase_Demo_Data.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Erase_Demo_Data.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Erase_Demo_Data.Text2ShadowDepth = 0;
            Btn_Erase_Demo_Data.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Erase_Demo_Data.TextLocation = new Point(0, 0);
            Btn_Erase_Demo_Data.TextRendering = TextRenderingHint.ClearTypeGridFit;
            Btn_Erase_Demo_Data.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Erase_Demo_Data.TextShadowDepth = 0;
            Btn_Erase_Demo_Data.Visible = false;
            Btn_Erase_Demo_Data.Click += new EventHandler(Btn_Erase_Demo_Data_Click);
            // 
            // Shadow_Bottom
            // 
            Shadow_Bottom.BackColor = Color.Transparent;
            Shadow_Bottom.CompositingQuality = CompositingQuality.HighQuality;
            Shadow_Bottom.Dock = DockStyle.Top;
            Shadow_Bottom.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Shadow_Bottom.Location = new Point(0, 74);
            Shadow_Bottom.Name = "Shadow_Bottom";
            Shadow_Bottom.Padding = new Padding(10, 0, 10, 0);
            Shadow_Bottom.ShadowBottomImage = null;
            Shadow_Bottom.ShadowBottomIntensity = 0;
            Shadow_Bottom.ShadowBottomLeftImage = null;
            Shadow_Bottom.ShadowBottomRightImage = null;
            Shadow_Bottom.ShadowLeftBottomImage = null;
            Shadow_Bottom.ShadowLeftImage = null;
            Shadow_Bottom.ShadowLeftIntensity = 0;
            Shadow_Bottom.ShadowLeftTopImage = null;
            Shadow_Bottom.ShadowRightBottomImage = null;
            Shadow_Bottom.ShadowRightImage = null;
            Shadow_Bottom.ShadowRightIntensity = 0;
            Shadow_Bottom.ShadowRightTopImage = null;
            Shadow_Bottom.ShadowTopImage = (Bitmap)resources.GetObject("Shadow_Bottom.ShadowTopImage");
            Shadow_Bottom.ShadowTopIntensity = 0;
            Shadow_Bottom.ShadowTopLeftImage = (Bitmap)resources.GetObject("Shadow_Bottom.ShadowTopLeftImage");
            Shadow_Bottom.ShadowTopRightImage = (Bitmap)resources.GetObject("Shadow_Bottom.ShadowTopRightImage");
            Shadow_Bottom.Size = new Size(1008, 10);
            Shadow_Bottom.SmoothingMode = SmoothingMode.AntiAlias;
            Shadow_Bottom.TabIndex = 299;
            Shadow_Bottom.TabStop = false;
            // 
            // Timer_Test
            // 
            Timer_Test.Interval = 3000;
            Timer_Test.Tick += new EventHandler(Timer_Test_Tick);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(Pan_Right);
            this.Controls.Add(Pan_Left);
            this.Controls.Add(UpdateVersionBtnCtrl);
            this.Controls.Add(Btn_Erase_Demo_Data);
            this.Controls.Add(statusStrip1);
            this.Controls.Add(Shadow_Bottom);
            this.Controls.Add(Pan_ButtonBar);
            this.Controls.Add(MainMenu);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(1024, 768);
            this.Name = "fMain";
            this.Opacity = 0D;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Activated += new EventHandler(fMain_Activated);
            this.Load += new EventHandler(fMain_Load);
            this.Resize += new EventHandler(fMain_Resize);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            MenuStrip_Reports.ResumeLayout(false);
            MainMenu.ResumeLayout(false);
            MainMenu.PerformLayout();
            MenuStrip_Contract.ResumeLayout(false);
            MenuStrip_Company.ResumeLayout(false);
            Pan_ButtonBar.ResumeLayout(false);
            Pan_Right.ResumeLayout(false);
            Pan_Left.ResumeLayout(false);
            glassPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
