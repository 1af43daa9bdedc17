using System;



using System.ComponentModel;

using System.Drawing;


using System.Windows.Forms;
using System.IO;

using System.Collections.Generic;


namespace PeldeNex.Inventaires
{
	public class EnterProperties : global::System.Windows.Forms.Form
	{
		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.TextBox Ed_CurrencySymbol;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::System.Windows.Forms.CheckBox CheckBox_ShowDataBaseLocationInfoMsg;

		private global::System.Windows.Forms.CheckBox CheckBox_ShowDataBaseBackupInfoMsg;

		private global::System.Windows.Forms.GroupBox GroupBox_Smtp;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.TextBox Ed_Smtp_PassWord;

		private global::System.Windows.Forms.Label label12;

		private global::System.Windows.Forms.TextBox Ed_Smtp_UserName;

		private global::System.Windows.Forms.Label label11;

		private global::System.Windows.Forms.NumericUpDown Ed_Smtp_Port;

		private global::System.Windows.Forms.Label label13;

		private global::System.Windows.Forms.GroupBox GroupBox_CustomerCounter;

		private global::System.Windows.Forms.Label label26;

		private global::System.Windows.Forms.TextBox Ed_PeoplePrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_PeopleCounter;

		private global::System.Windows.Forms.Label label27;

		private global::System.Windows.Forms.CheckBox Check_PeopleCounter;

		private global::System.Windows.Forms.GroupBox GroupBox_SupplierCounter;

		private global::System.Windows.Forms.Label label28;

		private global::System.Windows.Forms.TextBox Ed_SupplierCompanyPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_SupplierCompanyCounter;

		private global::System.Windows.Forms.Label label29;

		private global::System.Windows.Forms.CheckBox Check_SupplierCompanyCounter;

		private global::System.Windows.Forms.ComboBox Cb_Smtp_Host;

		private global::System.Windows.Forms.CheckBox CheckBox_Smtp_Ssl;

		private global::System.Windows.Forms.ToolTip ToolTip_Std;

		private global::System.Windows.Forms.CheckBox CheckBox_Interface_DataGridGradientBackGround;

		private global::System.Windows.Forms.GroupBox groupBox16;

		private global::System.Windows.Forms.CheckBox CheckBox_Interface_SaveMainWindowPos;

		private global::System.Windows.Forms.CheckBox Check_RentCompanyCounter;

		private global::System.Windows.Forms.GroupBox groupBox25;

		private global::System.Windows.Forms.Label label52;

		private global::System.Windows.Forms.TextBox Ed_RentCompanyPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_RentCompanyCounter;

		private global::System.Windows.Forms.Label label53;

		private global::System.Windows.Forms.CheckBox Check_InsuranceCompanyCounter;

		private global::System.Windows.Forms.GroupBox groupBox24;

		private global::System.Windows.Forms.Label label50;

		private global::System.Windows.Forms.TextBox Ed_InsuranceCompanyPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_InsuranceCompanyCounter;

		private global::System.Windows.Forms.Label label51;

		private global::System.Windows.Forms.CheckBox Check_MaintenanceCompanyCounter;

		private global::System.Windows.Forms.GroupBox groupBox23;

		private global::System.Windows.Forms.Label label48;

		private global::System.Windows.Forms.TextBox Ed_MaintenanceCompanyPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_MaintenanceCompanyCounter;

		private global::System.Windows.Forms.Label label49;

		private global::System.Windows.Forms.CheckBox Check_RentContractCounter;

		private global::System.Windows.Forms.GroupBox groupBox26;

		private global::System.Windows.Forms.Label label54;

		private global::System.Windows.Forms.TextBox Ed_RentContractPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_RentContractCounter;

		private global::System.Windows.Forms.Label label55;

		private global::System.Windows.Forms.CheckBox Check_InsuranceContractCounter;

		private global::System.Windows.Forms.GroupBox groupBox27;

		private global::System.Windows.Forms.Label label56;

		private global::System.Windows.Forms.TextBox Ed_InsuranceContractPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_InsuranceContractCounter;

		private global::System.Windows.Forms.Label label57;

		private global::System.Windows.Forms.CheckBox Check_MaintenanceContractCounter;

		private global::System.Windows.Forms.GroupBox groupBox28;

		private global::System.Windows.Forms.Label label58;

		private global::System.Windows.Forms.TextBox Ed_MaintenanceContractPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_MaintenanceContractCounter;

		private global::System.Windows.Forms.Label label59;

		private global::System.Windows.Forms.CheckBox Check_GuaranteeContractCounter;

		private global::System.Windows.Forms.GroupBox groupBox29;

		private global::System.Windows.Forms.Label label60;

		private global::System.Windows.Forms.TextBox Ed_GuaranteeContractPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_GuaranteeContractCounter;

		private global::System.Windows.Forms.Label label61;

		private global::System.Windows.Forms.CheckBox Check_ItemCounter;

		private global::System.Windows.Forms.GroupBox groupBox20;

		private global::System.Windows.Forms.Label label35;

		private global::System.Windows.Forms.TextBox Ed_ItemPrefix;

		private global::System.Windows.Forms.NumericUpDown Ed_ItemCounter;

		private global::System.Windows.Forms.Label label36;

		private global::System.Windows.Forms.GroupBox groupBox21;
		
		private global::System.Windows.Forms.CheckBox CheckBox_Form_QueryMaximized;
		
		private global::System.Windows.Forms.CheckBox CheckBox_Form_ChartMaximized;
		
		private MiscCtrl.DataComboBoxContentEditorCtrl DataComboBoxContentEditorCtrl;
		
		private MiscCtrl.PanInfoCtrl PanInfoCtrl;
		
		private MiscCtrl.PanInfoCtrl panInfoCtrl1;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_People;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Duplicate_Item;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Item;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Status;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Location;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Category;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Contract;
		
		private global::System.Windows.Forms.CheckBox CheckBox_ConfirmMsg_Delete_Company;
		
		private global::System.Windows.Forms.CheckBox Check_UnitaryPurchasePrice;
		
		private global::System.Windows.Forms.CheckBox Check_UnitaryMarketValue;
		
		private MiscCtrl.TreePanelsCtrl TreePanelsCtrl;
		
		private MiscCtrl.PageContainer company;
		
		private MiscCtrl.PageContainer people;
		
		private MiscCtrl.PageContainer parameter;
		
		private MiscCtrl.PageContainer contract;
		
		private MiscCtrl.PageContainer item;
		
		private MiscCtrl.PageContainer avanced;
		
		private MiscCtrl.PageContainer smtp;
		
		private MiscCtrl.PageContainer confirmmsg;
		
		private MiscCtrl.PageContainer combobox;
		
		private global::System.Windows.Forms.GroupBox groupBox1;
		
		private global::System.Windows.Forms.RadioButton Check_Item_Sort_Title;
		
		private global::System.Windows.Forms.RadioButton Check_Item_Sort_Code;
		
		private MiscCtrl.ModPanel Pan_BottomDlg;
		
		private GlassCtrl.GlassBtn Btn_Ok;
		
		private MiscCtrl.EmptyCtrl Btn_Space;
		
		private GlassCtrl.GlassBtn Btn_Cancel;
		
		private GlassCtrl.GlassBtn Btn_Close;

		private global::System.ComponentModel.IContainer components = null;

		public EnterProperties(int APageIndex)
		{
			InitializeComponent();
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
			TreePanelsCtrl.SelectName(APageIndex == 1 ? "smtp" : "people");
			Cb_Smtp_Host.Items.AddRange(NetLib.Email.Smtp.Server.List);
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			LoadData();
			DataComboBoxContentEditorCtrl.XmlComboItemDataModel = File.ReadAllText(AppLib.Path.DataModel() + "ComboBox.xml");
			DataComboBoxContentEditorCtrl.Set();
			ControlsState();
		}

		private void ControlsState()
		{
			GroupBox_CustomerCounter.Enabled = Check_PeopleCounter.Checked;
			GroupBox_SupplierCounter.Enabled = Check_SupplierCompanyCounter.Checked;
		}

		private void ControlChanged(object sender, EventArgs e)
		{
			ControlsState();
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Abort;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			SaveData();
			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void LoadData()
		{
			Check_PeopleCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "People", "Counter", true);
			Ed_PeoplePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "People", "Prefix", "P");
			Ed_PeopleCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "People", "Counter", 1);
			Check_SupplierCompanyCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SupplierCompany", "Counter", true);
			Ed_SupplierCompanyPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SupplierCompany", "Prefix", "FO");
			Ed_SupplierCompanyCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SupplierCompany", "Counter", 1);
			Check_MaintenanceCompanyCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "MaintenanceCompany", "Counter", true);
			Ed_MaintenanceCompanyPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "MaintenanceCompany", "Prefix", "SM");
			Ed_MaintenanceCompanyCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "MaintenanceCompany", "Counter", 1);
			Check_InsuranceCompanyCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "InsuranceCompany", "Counter", true);
			Ed_InsuranceCompanyPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "InsuranceCompany", "Prefix", "SA");
			Ed_InsuranceCompanyCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "InsuranceCompany", "Counter", 1);
			Check_RentCompanyCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentCompany", "Counter", true);
			Ed_RentCompanyPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "RentCompany", "Prefix", "SL");
			Ed_RentCompanyCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "RentCompany", "Counter", 1);
			Check_GuaranteeContractCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "GuaranteeContract", "Counter", true);
			Ed_GuaranteeContractPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "GuaranteeContract", "Prefix", "CG");
			Ed_GuaranteeContractCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "GuaranteeContract", "Counter", 1);
			Check_MaintenanceContractCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "MaintenanceContract", "Counter", true);
			Ed_MaintenanceContractPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "MaintenanceContract", "Prefix", "CM");
			Ed_MaintenanceContractCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "MaintenanceContract", "Counter", 1);
			Check_InsuranceContractCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "InsuranceContract", "Counter", true);
			Ed_InsuranceContractPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "InsuranceContract", "Prefix", "CA");
			Ed_InsuranceContractCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "InsuranceContract", "Counter", 1);
			Check_RentContractCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "RentContract", "Counter", true);
			Ed_RentContractPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "RentContract", "Prefix", "CL");
			Ed_RentContractCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "RentContract", "Counter", 1);
			Check_ItemCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Item", "Counter", true);
			Ed_ItemPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", "BI");
			Ed_ItemCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Item", "Counter", 1);
			Check_UnitaryPurchasePrice.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Item", "UnitaryPurchasePrice", false);
			Check_UnitaryMarketValue.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Item", "UnitaryMarketValue", false);
			if (DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title]") == "[Code], [Title]")
				Check_Item_Sort_Code.Checked = true;
			else
				Check_Item_Sort_Title.Checked = true;
			Ed_CurrencySymbol.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
			CheckBox_Interface_DataGridGradientBackGround.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", true);
			CheckBox_Interface_SaveMainWindowPos.Checked = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", true);
			CheckBox_ShowDataBaseLocationInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", false);
			CheckBox_ShowDataBaseBackupInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", false);
			CheckBox_Form_QueryMaximized.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Form", "QueryMaximized", false);
			CheckBox_Form_ChartMaximized.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Form", "ChartMaximized", false);
			Cb_Smtp_Host.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
			Ed_Smtp_Port.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
			Ed_Smtp_UserName.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
			Ed_Smtp_PassWord.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
			CheckBox_Smtp_Ssl.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);
			CheckBox_ConfirmMsg_Delete_People.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_People", true);
			CheckBox_ConfirmMsg_Delete_Company.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Company", true);
			CheckBox_ConfirmMsg_Delete_Contract.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Contract", true);
			CheckBox_ConfirmMsg_Delete_Category.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Category", true);
			CheckBox_ConfirmMsg_Delete_Location.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", true);
			CheckBox_ConfirmMsg_Delete_Status.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Status", true);
			CheckBox_ConfirmMsg_Delete_Item.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", true);
			CheckBox_ConfirmMsg_Duplicate_Item.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", true);
		}

		private void SaveData()
		{
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "People", "Counter", Check_PeopleCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "People", "Prefix", Ed_PeoplePrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "People", "Counter", Convert.ToInt32(Ed_PeopleCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SupplierCompany", "Counter", Check_SupplierCompanyCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SupplierCompany", "Prefix", Ed_SupplierCompanyPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SupplierCompany", "Counter", Convert.ToInt32(Ed_SupplierCompanyCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "MaintenanceCompany", "Counter", Check_MaintenanceCompanyCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "MaintenanceCompany", "Prefix", Ed_MaintenanceCompanyPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "MaintenanceCompany", "Counter", Convert.ToInt32(Ed_MaintenanceCompanyCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "InsuranceCompany", "Counter", Check_InsuranceCompanyCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "InsuranceCompany", "Prefix", Ed_InsuranceCompanyPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "InsuranceCompany", "Counter", Convert.ToInt32(Ed_InsuranceCompanyCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentCompany", "Counter", Check_RentCompanyCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "RentCompany", "Prefix", Ed_RentCompanyPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "RentCompany", "Counter", Convert.ToInt32(Ed_RentCompanyCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "GuaranteeContract", "Counter", Check_GuaranteeContractCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "GuaranteeContract", "Prefix", Ed_GuaranteeContractPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "GuaranteeContract", "Counter", Convert.ToInt32(Ed_GuaranteeContractCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "MaintenanceContract", "Counter", Check_MaintenanceContractCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "MaintenanceContract", "Prefix", Ed_MaintenanceContractPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "MaintenanceContract", "Counter", Convert.ToInt32(Ed_MaintenanceContractCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "InsuranceContract", "Counter", Check_InsuranceContractCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "InsuranceContract", "Prefix", Ed_InsuranceContractPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "InsuranceContract", "Counter", Convert.ToInt32(Ed_InsuranceContractCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "RentContract", "Counter", Check_RentContractCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "RentContract", "Prefix", Ed_RentContractPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "RentContract", "Counter", Convert.ToInt32(Ed_RentContractCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Item", "Counter", Check_ItemCounter.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", Ed_ItemPrefix.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Item", "Counter", Convert.ToInt32(Ed_ItemCounter.Value));
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Item", "UnitaryPurchasePrice", Check_UnitaryPurchasePrice.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Item", "UnitaryMarketValue", Check_UnitaryMarketValue.Checked);
			if (Check_Item_Sort_Code.Checked)
				DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title]");
			else
				DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Title], [Code]");
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", Ed_CurrencySymbol.Text);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", CheckBox_Interface_DataGridGradientBackGround.Checked);
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", CheckBox_Interface_SaveMainWindowPos.Checked);
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", !CheckBox_ShowDataBaseLocationInfoMsg.Checked);
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", !CheckBox_ShowDataBaseBackupInfoMsg.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Form", "QueryMaximized", CheckBox_Form_QueryMaximized.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Form", "ChartMaximized", CheckBox_Form_ChartMaximized.Checked);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", Cb_Smtp_Host.Text);
			DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", Convert.ToInt32(Ed_Smtp_Port.Value));
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", Ed_Smtp_UserName.Text);
			DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", Ed_Smtp_PassWord.Text);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", CheckBox_Smtp_Ssl.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_People", CheckBox_ConfirmMsg_Delete_People.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Company", CheckBox_ConfirmMsg_Delete_Company.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Contract", CheckBox_ConfirmMsg_Delete_Contract.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Category", CheckBox_ConfirmMsg_Delete_Category.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", CheckBox_ConfirmMsg_Delete_Location.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Status", CheckBox_ConfirmMsg_Delete_Status.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", CheckBox_ConfirmMsg_Delete_Item.Checked);
			DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", CheckBox_ConfirmMsg_Duplicate_Item.Checked);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EnterProperties));
			ToolTip_Std = new ToolTip(components);
			Ed_ItemPrefix = new TextBox();
			Ed_RentContractPrefix = new TextBox();
			Ed_InsuranceContractPrefix = new TextBox();
			Ed_MaintenanceContractPrefix = new TextBox();
			Ed_GuaranteeContractPrefix = new TextBox();
			Ed_SupplierCompanyPrefix = new TextBox();
			Ed_MaintenanceCompanyPrefix = new TextBox();
			Ed_InsuranceCompanyPrefix = new TextBox();
			Ed_RentCompanyPrefix = new TextBox();
			Ed_PeoplePrefix = new TextBox();
			TreePanelsCtrl = new MiscCtrl.TreePanelsCtrl();
			item = new MiscCtrl.PageContainer(components);
			groupBox1 = new GroupBox();
			Check_Item_Sort_Title = new RadioButton();
			Check_Item_Sort_Code = new RadioButton();
			Check_UnitaryMarketValue = new CheckBox();
			Check_UnitaryPurchasePrice = new CheckBox();
			Check_ItemCounter = new CheckBox();
			groupBox20 = new GroupBox();
			label35 = new Label();
			Ed_ItemCounter = new NumericUpDown();
			label36 = new Label();
			combobox = new MiscCtrl.PageContainer(components);
			PanInfoCtrl = new MiscCtrl.PanInfoCtrl();
			DataComboBoxContentEditorCtrl = new MiscCtrl.DataComboBoxContentEditorCtrl();
			confirmmsg = new MiscCtrl.PageContainer(components);
			CheckBox_ConfirmMsg_Duplicate_Item = new CheckBox();
			panInfoCtrl1 = new MiscCtrl.PanInfoCtrl();
			CheckBox_ConfirmMsg_Delete_Item = new CheckBox();
			CheckBox_ConfirmMsg_Delete_People = new CheckBox();
			CheckBox_ConfirmMsg_Delete_Status = new CheckBox();
			CheckBox_ConfirmMsg_Delete_Company = new CheckBox();
			CheckBox_ConfirmMsg_Delete_Location = new CheckBox();
			CheckBox_ConfirmMsg_Delete_Contract = new CheckBox();
			CheckBox_ConfirmMsg_Delete_Category = new CheckBox();
			smtp = new MiscCtrl.PageContainer(components);
			GroupBox_Smtp = new GroupBox();
			Cb_Smtp_Host = new ComboBox();
			CheckBox_Smtp_Ssl = new CheckBox();
			Ed_Smtp_Port = new NumericUpDown();
			label13 = new Label();
			Ed_Smtp_PassWord = new TextBox();
			label12 = new Label();
			Ed_Smtp_UserName = new TextBox();
			label11 = new Label();
			label2 = new Label();
			avanced = new MiscCtrl.PageContainer(components);
			groupBox21 = new GroupBox();
			CheckBox_Form_ChartMaximized = new CheckBox();
			CheckBox_Form_QueryMaximized = new CheckBox();
			groupBox2 = new GroupBox();
			Ed_CurrencySymbol = new TextBox();
			label1 = new Label();
			groupBox16 = new GroupBox();
			CheckBox_Interface_SaveMainWindowPos = new CheckBox();
			CheckBox_Interface_DataGridGradientBackGround = new CheckBox();
			CheckBox_ShowDataBaseLocationInfoMsg = new CheckBox();
			CheckBox_ShowDataBaseBackupInfoMsg = new CheckBox();
			contract = new MiscCtrl.PageContainer(components);
			Check_RentContractCounter = new CheckBox();
			groupBox26 = new GroupBox();
			label54 = new Label();
			Ed_RentContractCounter = new NumericUpDown();
			label55 = new Label();
			Check_GuaranteeContractCounter = new CheckBox();
			Check_InsuranceContractCounter = new CheckBox();
			groupBox27 = new GroupBox();
			label56 = new Label();
			Ed_InsuranceContractCounter = new NumericUpDown();
			label57 = new Label();
			Check_MaintenanceContractCounter = new CheckBox();
			groupBox28 = new GroupBox();
			label58 = new Label();
			Ed_MaintenanceContractCounter = new NumericUpDown();
			label59 = new Label();
			groupBox29 = new GroupBox();
			label60 = new Label();
			Ed_GuaranteeContractCounter = new NumericUpDown();
			label61 = new Label();
			company = new MiscCtrl.PageContainer(components);
			Check_RentCompanyCounter = new CheckBox();
			Check_SupplierCompanyCounter = new CheckBox();
			Check_InsuranceCompanyCounter = new CheckBox();
			Check_MaintenanceCompanyCounter = new CheckBox();
			GroupBox_SupplierCounter = new GroupBox();
			label28 = new Label();
			Ed_SupplierCompanyCounter = new NumericUpDown();
			label29 = new Label();
			groupBox23 = new GroupBox();
			label48 = new Label();
			Ed_MaintenanceCompanyCounter = new NumericUpDown();
			label49 = new Label();
			groupBox24 = new GroupBox();
			label50 = new Label();
			Ed_InsuranceCompanyCounter = new NumericUpDown();
			label51 = new Label();
			groupBox25 = new GroupBox();
			label52 = new Label();
			Ed_RentCompanyCounter = new NumericUpDown();
			label53 = new Label();
			people = new MiscCtrl.PageContainer(components);
			Check_PeopleCounter = new CheckBox();
			GroupBox_CustomerCounter = new GroupBox();
			label26 = new Label();
			Ed_PeopleCounter = new NumericUpDown();
			label27 = new Label();
			parameter = new MiscCtrl.PageContainer(components);
			Pan_BottomDlg = new MiscCtrl.ModPanel();
			Btn_Ok = new GlassCtrl.GlassBtn();
			Btn_Space = new MiscCtrl.EmptyCtrl();
			Btn_Cancel = new GlassCtrl.GlassBtn();
			Btn_Close = new GlassCtrl.GlassBtn();
			TreePanelsCtrl.SuspendLayout();
			item.SuspendLayout();
			groupBox1.SuspendLayout();
			groupBox20.SuspendLayout();
			((ISupportInitialize)(Ed_ItemCounter)).BeginInit();
			combobox.SuspendLayout();
			confirmmsg.SuspendLayout();
			smtp.SuspendLayout();
			GroupBox_Smtp.SuspendLayout();
			((ISupportInitialize)(Ed_Smtp_Port)).BeginInit();
			avanced.SuspendLayout();
			groupBox21.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox16.SuspendLayout();
			contract.SuspendLayout();
			groupBox26.SuspendLayout();
			((ISupportInitialize)(Ed_RentContractCounter)).BeginInit();
			groupBox27.SuspendLayout();
			((ISupportInitialize)(Ed_InsuranceContractCounter)).BeginInit();
			groupBox28.SuspendLayout();
			((ISupportInitialize)(Ed_MaintenanceContractCounter)).BeginInit();
			groupBox29.SuspendLayout();
			((ISupportInitialize)(Ed_GuaranteeContractCounter)).BeginInit();
			company.SuspendLayout();
			GroupBox_SupplierCounter.SuspendLayout();
			((ISupportInitialize)(Ed_SupplierCompanyCounter)).BeginInit();
			groupBox23.SuspendLayout();
			((ISupportInitialize)(Ed_MaintenanceCompanyCounter)).BeginInit();
			groupBox24.SuspendLayout();
			((ISupportInitialize)(Ed_InsuranceCompanyCounter)).BeginInit();
			groupBox25.SuspendLayout();
			((ISupportInitialize)(Ed_RentCompanyCounter)).BeginInit();
			people.SuspendLayout();
			GroupBox_CustomerCounter.SuspendLayout();
			((ISupportInitialize)(Ed_PeopleCounter)).BeginInit();
			Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Ed_ItemPrefix
			// 
			Ed_ItemPrefix.AcceptsReturn = true;
			Ed_ItemPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_ItemPrefix.Location = new Point(15, 35);
			Ed_ItemPrefix.Margin = new Padding(0);
			Ed_ItemPrefix.Name = "Ed_ItemPrefix";
			Ed_ItemPrefix.Size = new Size(90, 20);
			Ed_ItemPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_ItemPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_RentContractPrefix
			// 
			Ed_RentContractPrefix.AcceptsReturn = true;
			Ed_RentContractPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_RentContractPrefix.Location = new Point(15, 35);
			Ed_RentContractPrefix.Margin = new Padding(0);
			Ed_RentContractPrefix.Name = "Ed_RentContractPrefix";
			Ed_RentContractPrefix.Size = new Size(90, 20);
			Ed_RentContractPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_RentContractPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_InsuranceContractPrefix
			// 
			Ed_InsuranceContractPrefix.AcceptsReturn = true;
			Ed_InsuranceContractPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_InsuranceContractPrefix.Location = new Point(15, 35);
			Ed_InsuranceContractPrefix.Margin = new Padding(0);
			Ed_InsuranceContractPrefix.Name = "Ed_InsuranceContractPrefix";
			Ed_InsuranceContractPrefix.Size = new Size(90, 20);
			Ed_InsuranceContractPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_InsuranceContractPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_MaintenanceContractPrefix
			// 
			Ed_MaintenanceContractPrefix.AcceptsReturn = true;
			Ed_MaintenanceContractPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_MaintenanceContractPrefix.Location = new Point(15, 35);
			Ed_MaintenanceContractPrefix.Margin = new Padding(0);
			Ed_MaintenanceContractPrefix.Name = "Ed_MaintenanceContractPrefix";
			Ed_MaintenanceContractPrefix.Size = new Size(90, 20);
			Ed_MaintenanceContractPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_MaintenanceContractPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_GuaranteeContractPrefix
			// 
			Ed_GuaranteeContractPrefix.AcceptsReturn = true;
			Ed_GuaranteeContractPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_GuaranteeContractPrefix.Location = new Point(15, 35);
			Ed_GuaranteeContractPrefix.Margin = new Padding(0);
			Ed_GuaranteeContractPrefix.Name = "Ed_GuaranteeContractPrefix";
			Ed_GuaranteeContractPrefix.Size = new Size(90, 20);
			Ed_GuaranteeContractPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_GuaranteeContractPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_SupplierCompanyPrefix
			// 
			Ed_SupplierCompanyPrefix.AcceptsReturn = true;
			Ed_SupplierCompanyPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_SupplierCompanyPrefix.Location = new Point(15, 35);
			Ed_SupplierCompanyPrefix.Margin = new Padding(0);
			Ed_SupplierCompanyPrefix.Name = "Ed_SupplierCompanyPrefix";
			Ed_SupplierCompanyPrefix.Size = new Size(90, 20);
			Ed_SupplierCompanyPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_SupplierCompanyPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_MaintenanceCompanyPrefix
			// 
			Ed_MaintenanceCompanyPrefix.AcceptsReturn = true;
			Ed_MaintenanceCompanyPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_MaintenanceCompanyPrefix.Location = new Point(15, 35);
			Ed_MaintenanceCompanyPrefix.Margin = new Padding(0);
			Ed_MaintenanceCompanyPrefix.Name = "Ed_MaintenanceCompanyPrefix";
			Ed_MaintenanceCompanyPrefix.Size = new Size(90, 20);
			Ed_MaintenanceCompanyPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_MaintenanceCompanyPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_InsuranceCompanyPrefix
			// 
			Ed_InsuranceCompanyPrefix.AcceptsReturn = true;
			Ed_InsuranceCompanyPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_InsuranceCompanyPrefix.Location = new Point(15, 35);
			Ed_InsuranceCompanyPrefix.Margin = new Padding(0);
			Ed_InsuranceCompanyPrefix.Name = "Ed_InsuranceCompanyPrefix";
			Ed_InsuranceCompanyPrefix.Size = new Size(90, 20);
			Ed_InsuranceCompanyPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_InsuranceCompanyPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_RentCompanyPrefix
			// 
			Ed_RentCompanyPrefix.AcceptsReturn = true;
			Ed_RentCompanyPrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_RentCompanyPrefix.Location = new Point(15, 35);
			Ed_RentCompanyPrefix.Margin = new Padding(0);
			Ed_RentCompanyPrefix.Name = "Ed_RentCompanyPrefix";
			Ed_RentCompanyPrefix.Size = new Size(90, 20);
			Ed_RentCompanyPrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_RentCompanyPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// Ed_PeoplePrefix
			// 
			Ed_PeoplePrefix.AcceptsReturn = true;
			Ed_PeoplePrefix.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_PeoplePrefix.Location = new Point(15, 35);
			Ed_PeoplePrefix.Margin = new Padding(0);
			Ed_PeoplePrefix.Name = "Ed_PeoplePrefix";
			Ed_PeoplePrefix.Size = new Size(90, 20);
			Ed_PeoplePrefix.TabIndex = 122;
			ToolTip_Std.SetToolTip(Ed_PeoplePrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 caractères\r\n%M% = Mois sur 2 caractères");
			// 
			// TreePanelsCtrl
			// 
			TreePanelsCtrl.Active = true;
			TreePanelsCtrl.BackColor = Color.Transparent;
			TreePanelsCtrl.Controls.Add(item);
			TreePanelsCtrl.Controls.Add(combobox);
			TreePanelsCtrl.Controls.Add(confirmmsg);
			TreePanelsCtrl.Controls.Add(smtp);
			TreePanelsCtrl.Controls.Add(avanced);
			TreePanelsCtrl.Controls.Add(contract);
			TreePanelsCtrl.Controls.Add(company);
			TreePanelsCtrl.Controls.Add(people);
			TreePanelsCtrl.Controls.Add(parameter);
			TreePanelsCtrl.Cursor = Cursors.Default;
			TreePanelsCtrl.Dock = DockStyle.Fill;
			TreePanelsCtrl.Location = new Point(0, 0);
			TreePanelsCtrl.MustExpandText = "SELECTIONNEZ UNE BRANCHE";
			TreePanelsCtrl.Name = "TreePanelsCtrl";
			TreePanelsCtrl.Pages.Add(parameter);
			TreePanelsCtrl.Pages.Add(people);
			TreePanelsCtrl.Pages.Add(company);
			TreePanelsCtrl.Pages.Add(contract);
			TreePanelsCtrl.Pages.Add(item);
			TreePanelsCtrl.Pages.Add(avanced);
			TreePanelsCtrl.Pages.Add(smtp);
			TreePanelsCtrl.Pages.Add(confirmmsg);
			TreePanelsCtrl.Pages.Add(combobox);
			TreePanelsCtrl.SelectControleType = MiscCtrl.TreePanelsCtrl.ControleType.TreeView;
			TreePanelsCtrl.SelectedPageIndex = 4;
			TreePanelsCtrl.SelectPage = "item";
			TreePanelsCtrl.Size = new Size(914, 450);
			TreePanelsCtrl.TabIndex = 157;
			TreePanelsCtrl.TabStop = false;
			TreePanelsCtrl.TreeBackColor = SystemColors.Window;
			TreePanelsCtrl.TreeExpanded = true;
			TreePanelsCtrl.TreeRightShadowVisible = false;
			TreePanelsCtrl.TreeWidth = 220;
			// 
			// item
			// 
			item.Active = true;
			item.Controls.Add(groupBox1);
			item.Controls.Add(Check_UnitaryMarketValue);
			item.Controls.Add(Check_UnitaryPurchasePrice);
			item.Controls.Add(Check_ItemCounter);
			item.Controls.Add(groupBox20);
			item.Level = 1;
			item.Location = new Point(220, 0);
			item.MustExpand = false;
			item.Name = "item";
			item.Size = new Size(694, 450);
			item.TabIndex = 0;
			item.Text = "Biens";
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(Check_Item_Sort_Title);
			groupBox1.Controls.Add(Check_Item_Sort_Code);
			groupBox1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox1.Location = new Point(10, 167);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(670, 70);
			groupBox1.TabIndex = 148;
			groupBox1.TabStop = false;
			groupBox1.Text = "Ordre des biens dans l'arborecsence ";
			// 
			// Check_Item_Sort_Title
			// 
			Check_Item_Sort_Title.AutoSize = true;
			Check_Item_Sort_Title.Location = new Point(99, 30);
			Check_Item_Sort_Title.Name = "Check_Item_Sort_Title";
			Check_Item_Sort_Title.Size = new Size(81, 18);
			Check_Item_Sort_Title.TabIndex = 1;
			Check_Item_Sort_Title.TabStop = true;
			Check_Item_Sort_Title.Tag = "[Title], [Code]";
			Check_Item_Sort_Title.Text = "Désignation";
			Check_Item_Sort_Title.UseVisualStyleBackColor = true;
			// 
			// Check_Item_Sort_Code
			// 
			Check_Item_Sort_Code.AutoSize = true;
			Check_Item_Sort_Code.Location = new Point(23, 30);
			Check_Item_Sort_Code.Name = "Check_Item_Sort_Code";
			Check_Item_Sort_Code.Size = new Size(50, 18);
			Check_Item_Sort_Code.TabIndex = 0;
			Check_Item_Sort_Code.TabStop = true;
			Check_Item_Sort_Code.Tag = "[Code], [Title]";
			Check_Item_Sort_Code.Text = "Code";
			Check_Item_Sort_Code.UseVisualStyleBackColor = true;
			// 
			// Check_UnitaryMarketValue
			// 
			Check_UnitaryMarketValue.AutoSize = true;
			Check_UnitaryMarketValue.Location = new Point(276, 97);
			Check_UnitaryMarketValue.Name = "Check_UnitaryMarketValue";
			Check_UnitaryMarketValue.Size = new Size(149, 17);
			Check_UnitaryMarketValue.TabIndex = 151;
			Check_UnitaryMarketValue.Text = "Valeur marchande unitaire";
			Check_UnitaryMarketValue.UseVisualStyleBackColor = true;
			// 
			// Check_UnitaryPurchasePrice
			// 
			Check_UnitaryPurchasePrice.AutoSize = true;
			Check_UnitaryPurchasePrice.Location = new Point(10, 97);
			Check_UnitaryPurchasePrice.Name = "Check_UnitaryPurchasePrice";
			Check_UnitaryPurchasePrice.Size = new Size(118, 17);
			Check_UnitaryPurchasePrice.TabIndex = 150;
			Check_UnitaryPurchasePrice.Text = "Prix d'achat unitaire";
			Check_UnitaryPurchasePrice.UseVisualStyleBackColor = true;
			// 
			// Check_ItemCounter
			// 
			Check_ItemCounter.AutoSize = true;
			Check_ItemCounter.Location = new Point(20, 10);
			Check_ItemCounter.Name = "Check_ItemCounter";
			Check_ItemCounter.Size = new Size(99, 17);
			Check_ItemCounter.TabIndex = 146;
			Check_ItemCounter.Text = "Code des biens";
			Check_ItemCounter.UseVisualStyleBackColor = true;
			// 
			// groupBox20
			// 
			groupBox20.Controls.Add(label35);
			groupBox20.Controls.Add(Ed_ItemPrefix);
			groupBox20.Controls.Add(Ed_ItemCounter);
			groupBox20.Controls.Add(label36);
			groupBox20.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox20.Location = new Point(10, 10);
			groupBox20.Name = "groupBox20";
			groupBox20.Size = new Size(670, 70);
			groupBox20.TabIndex = 147;
			groupBox20.TabStop = false;
			// 
			// label35
			// 
			label35.FlatStyle = FlatStyle.System;
			label35.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label35.Location = new Point(15, 20);
			label35.Margin = new Padding(0);
			label35.Name = "label35";
			label35.Size = new Size(70, 13);
			label35.TabIndex = 123;
			label35.Text = "Préfix";
			label35.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_ItemCounter
			// 
			Ed_ItemCounter.Location = new Point(120, 35);
			Ed_ItemCounter.Margin = new Padding(0);
			Ed_ItemCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_ItemCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_ItemCounter.Name = "Ed_ItemCounter";
			Ed_ItemCounter.Size = new Size(60, 20);
			Ed_ItemCounter.TabIndex = 120;
			Ed_ItemCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label36
			// 
			label36.FlatStyle = FlatStyle.System;
			label36.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label36.Location = new Point(120, 20);
			label36.Margin = new Padding(0);
			label36.Name = "label36";
			label36.Size = new Size(60, 13);
			label36.TabIndex = 121;
			label36.Text = "Compteur";
			label36.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// combobox
			// 
			combobox.Active = true;
			combobox.Controls.Add(PanInfoCtrl);
			combobox.Controls.Add(DataComboBoxContentEditorCtrl);
			combobox.Level = 1;
			combobox.Location = new Point(220, 0);
			combobox.MustExpand = false;
			combobox.Name = "combobox";
			combobox.Size = new Size(694, 450);
			combobox.TabIndex = 0;
			combobox.Text = "Contenu des boites-liste par défaut";
			// 
			// PanInfoCtrl
			// 
			PanInfoCtrl.AccessibleRole = AccessibleRole.None;
			PanInfoCtrl.BackColor = Color.Transparent;
			PanInfoCtrl.BorderColor = Color.Empty;
			PanInfoCtrl.GradientBackGoundColor1 = Color.FloralWhite;
			PanInfoCtrl.GradientBackGoundColor2 = Color.WhiteSmoke;
			PanInfoCtrl.GradientBackGoundMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			PanInfoCtrl.Image = ((Image)(resources.GetObject("PanInfoCtrl.Image")));
			PanInfoCtrl.ImageRect = new Rectangle(5, 5, 48, 48);
			PanInfoCtrl.Location = new Point(113, 334);
			PanInfoCtrl.Name = "PanInfoCtrl";
			PanInfoCtrl.PanelColor = Color.Empty;
			PanInfoCtrl.ShadowDown = ((Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDown")));
			PanInfoCtrl.ShadowDownLeft = ((Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDownLeft")));
			PanInfoCtrl.ShadowDownRight = ((Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDownRight")));
			PanInfoCtrl.ShadowMargin = 2;
			PanInfoCtrl.ShadowRight = ((Bitmap)(resources.GetObject("PanInfoCtrl.ShadowRight")));
			PanInfoCtrl.ShadowSize = 5;
			PanInfoCtrl.ShadowTopRight = ((Bitmap)(resources.GetObject("PanInfoCtrl.ShadowTopRight")));
			PanInfoCtrl.Size = new Size(452, 65);
			PanInfoCtrl.TabIndex = 234;
			PanInfoCtrl.Text = "Gérez le contenu par défaut des boites-liste lors de la création d'un nouveau dossier";
			PanInfoCtrl.TextAlignment = ContentAlignment.TopLeft;
			PanInfoCtrl.TextColor = Color.Black;
			PanInfoCtrl.TextFont = new Font("Arial", 12F, FontStyle.Italic);
			PanInfoCtrl.TextMarginRect = new Rectangle(70, 10, 5, 5);
			PanInfoCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			PanInfoCtrl.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
			PanInfoCtrl.TextShadowDepth = 1;
			PanInfoCtrl.TextTrimming = StringTrimming.EllipsisCharacter;
			// 
			// DataComboBoxContentEditorCtrl
			// 
			DataComboBoxContentEditorCtrl.BackColor = SystemColors.Control;
			DataComboBoxContentEditorCtrl.IdFile = -1;
			DataComboBoxContentEditorCtrl.Location = new Point(10, 10);
			DataComboBoxContentEditorCtrl.Name = "DataComboBoxContentEditorCtrl";
			DataComboBoxContentEditorCtrl.Size = new Size(670, 301);
			DataComboBoxContentEditorCtrl.TabIndex = 0;
			DataComboBoxContentEditorCtrl.XmlComboItemDataModel = "";
			// 
			// confirmmsg
			// 
			confirmmsg.Active = true;
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Duplicate_Item);
			confirmmsg.Controls.Add(panInfoCtrl1);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_Item);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_People);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_Status);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_Company);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_Location);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_Contract);
			confirmmsg.Controls.Add(CheckBox_ConfirmMsg_Delete_Category);
			confirmmsg.Level = 1;
			confirmmsg.Location = new Point(220, 0);
			confirmmsg.MustExpand = false;
			confirmmsg.Name = "confirmmsg";
			confirmmsg.Size = new Size(694, 450);
			confirmmsg.TabIndex = 0;
			confirmmsg.Text = "Messages de confirmation sécurisés";
			// 
			// CheckBox_ConfirmMsg_Duplicate_Item
			// 
			CheckBox_ConfirmMsg_Duplicate_Item.AutoSize = true;
			CheckBox_ConfirmMsg_Duplicate_Item.Location = new Point(10, 171);
			CheckBox_ConfirmMsg_Duplicate_Item.Name = "CheckBox_ConfirmMsg_Duplicate_Item";
			CheckBox_ConfirmMsg_Duplicate_Item.Size = new Size(125, 17);
			CheckBox_ConfirmMsg_Duplicate_Item.TabIndex = 243;
			CheckBox_ConfirmMsg_Duplicate_Item.Text = "Duplication d'un bien";
			CheckBox_ConfirmMsg_Duplicate_Item.UseVisualStyleBackColor = true;
			// 
			// panInfoCtrl1
			// 
			panInfoCtrl1.AccessibleRole = AccessibleRole.None;
			panInfoCtrl1.BackColor = Color.Transparent;
			panInfoCtrl1.BorderColor = Color.Empty;
			panInfoCtrl1.GradientBackGoundColor1 = Color.FloralWhite;
			panInfoCtrl1.GradientBackGoundColor2 = Color.WhiteSmoke;
			panInfoCtrl1.GradientBackGoundMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			panInfoCtrl1.Image = ((Image)(resources.GetObject("panInfoCtrl1.Image")));
			panInfoCtrl1.ImageRect = new Rectangle(5, 5, 48, 48);
			panInfoCtrl1.Location = new Point(100, 310);
			panInfoCtrl1.Name = "panInfoCtrl1";
			panInfoCtrl1.PanelColor = Color.Empty;
			panInfoCtrl1.ShadowDown = ((Bitmap)(resources.GetObject("panInfoCtrl1.ShadowDown")));
			panInfoCtrl1.ShadowDownLeft = ((Bitmap)(resources.GetObject("panInfoCtrl1.ShadowDownLeft")));
			panInfoCtrl1.ShadowDownRight = ((Bitmap)(resources.GetObject("panInfoCtrl1.ShadowDownRight")));
			panInfoCtrl1.ShadowMargin = 2;
			panInfoCtrl1.ShadowRight = ((Bitmap)(resources.GetObject("panInfoCtrl1.ShadowRight")));
			panInfoCtrl1.ShadowSize = 5;
			panInfoCtrl1.ShadowTopRight = ((Bitmap)(resources.GetObject("panInfoCtrl1.ShadowTopRight")));
			panInfoCtrl1.Size = new Size(506, 91);
			panInfoCtrl1.TabIndex = 235;
			panInfoCtrl1.Text = "Le mode de confirmation sécurisé oblige l'utilisateur à tapez \"OUI\" avec d'effectuer une modification importante (suppression, duplication, ...)";
			panInfoCtrl1.TextAlignment = ContentAlignment.TopLeft;
			panInfoCtrl1.TextColor = Color.Black;
			panInfoCtrl1.TextFont = new Font("Arial", 12F, FontStyle.Italic);
			panInfoCtrl1.TextMarginRect = new Rectangle(70, 10, 5, 5);
			panInfoCtrl1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			panInfoCtrl1.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
			panInfoCtrl1.TextShadowDepth = 1;
			panInfoCtrl1.TextTrimming = StringTrimming.EllipsisCharacter;
			// 
			// CheckBox_ConfirmMsg_Delete_Item
			// 
			CheckBox_ConfirmMsg_Delete_Item.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_Item.Location = new Point(10, 148);
			CheckBox_ConfirmMsg_Delete_Item.Name = "CheckBox_ConfirmMsg_Delete_Item";
			CheckBox_ConfirmMsg_Delete_Item.Size = new Size(130, 17);
			CheckBox_ConfirmMsg_Delete_Item.TabIndex = 242;
			CheckBox_ConfirmMsg_Delete_Item.Text = "Suppression d'un bien";
			CheckBox_ConfirmMsg_Delete_Item.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ConfirmMsg_Delete_People
			// 
			CheckBox_ConfirmMsg_Delete_People.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_People.Location = new Point(10, 10);
			CheckBox_ConfirmMsg_Delete_People.Name = "CheckBox_ConfirmMsg_Delete_People";
			CheckBox_ConfirmMsg_Delete_People.Size = new Size(160, 17);
			CheckBox_ConfirmMsg_Delete_People.TabIndex = 236;
			CheckBox_ConfirmMsg_Delete_People.Text = "Suppression d'une personne";
			CheckBox_ConfirmMsg_Delete_People.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ConfirmMsg_Delete_Status
			// 
			CheckBox_ConfirmMsg_Delete_Status.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_Status.CausesValidation = false;
			CheckBox_ConfirmMsg_Delete_Status.Location = new Point(10, 125);
			CheckBox_ConfirmMsg_Delete_Status.Name = "CheckBox_ConfirmMsg_Delete_Status";
			CheckBox_ConfirmMsg_Delete_Status.Size = new Size(136, 17);
			CheckBox_ConfirmMsg_Delete_Status.TabIndex = 241;
			CheckBox_ConfirmMsg_Delete_Status.Text = "Suppression d'un statut";
			CheckBox_ConfirmMsg_Delete_Status.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ConfirmMsg_Delete_Company
			// 
			CheckBox_ConfirmMsg_Delete_Company.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_Company.Location = new Point(10, 33);
			CheckBox_ConfirmMsg_Delete_Company.Name = "CheckBox_ConfirmMsg_Delete_Company";
			CheckBox_ConfirmMsg_Delete_Company.Size = new Size(150, 17);
			CheckBox_ConfirmMsg_Delete_Company.TabIndex = 237;
			CheckBox_ConfirmMsg_Delete_Company.Text = "Suppression d'une société";
			CheckBox_ConfirmMsg_Delete_Company.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ConfirmMsg_Delete_Location
			// 
			CheckBox_ConfirmMsg_Delete_Location.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_Location.Location = new Point(10, 102);
			CheckBox_ConfirmMsg_Delete_Location.Name = "CheckBox_ConfirmMsg_Delete_Location";
			CheckBox_ConfirmMsg_Delete_Location.Size = new Size(168, 17);
			CheckBox_ConfirmMsg_Delete_Location.TabIndex = 240;
			CheckBox_ConfirmMsg_Delete_Location.Text = "Suppression d'une localisation";
			CheckBox_ConfirmMsg_Delete_Location.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ConfirmMsg_Delete_Contract
			// 
			CheckBox_ConfirmMsg_Delete_Contract.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_Contract.Location = new Point(10, 56);
			CheckBox_ConfirmMsg_Delete_Contract.Name = "CheckBox_ConfirmMsg_Delete_Contract";
			CheckBox_ConfirmMsg_Delete_Contract.Size = new Size(143, 17);
			CheckBox_ConfirmMsg_Delete_Contract.TabIndex = 238;
			CheckBox_ConfirmMsg_Delete_Contract.Text = "Suppression d'un contrat";
			CheckBox_ConfirmMsg_Delete_Contract.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ConfirmMsg_Delete_Category
			// 
			CheckBox_ConfirmMsg_Delete_Category.AutoSize = true;
			CheckBox_ConfirmMsg_Delete_Category.Location = new Point(10, 79);
			CheckBox_ConfirmMsg_Delete_Category.Name = "CheckBox_ConfirmMsg_Delete_Category";
			CheckBox_ConfirmMsg_Delete_Category.Size = new Size(160, 17);
			CheckBox_ConfirmMsg_Delete_Category.TabIndex = 239;
			CheckBox_ConfirmMsg_Delete_Category.Text = "Suppression d'une catégorie";
			CheckBox_ConfirmMsg_Delete_Category.UseVisualStyleBackColor = true;
			// 
			// smtp
			// 
			smtp.Active = true;
			smtp.Controls.Add(GroupBox_Smtp);
			smtp.Level = 1;
			smtp.Location = new Point(220, 0);
			smtp.MustExpand = false;
			smtp.Name = "smtp";
			smtp.Size = new Size(694, 450);
			smtp.TabIndex = 0;
			smtp.Text = "Paramètres du compte SMTP";
			// 
			// GroupBox_Smtp
			// 
			GroupBox_Smtp.Controls.Add(Cb_Smtp_Host);
			GroupBox_Smtp.Controls.Add(CheckBox_Smtp_Ssl);
			GroupBox_Smtp.Controls.Add(Ed_Smtp_Port);
			GroupBox_Smtp.Controls.Add(label13);
			GroupBox_Smtp.Controls.Add(Ed_Smtp_PassWord);
			GroupBox_Smtp.Controls.Add(label12);
			GroupBox_Smtp.Controls.Add(Ed_Smtp_UserName);
			GroupBox_Smtp.Controls.Add(label11);
			GroupBox_Smtp.Controls.Add(label2);
			GroupBox_Smtp.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			GroupBox_Smtp.Location = new Point(10, 10);
			GroupBox_Smtp.Name = "GroupBox_Smtp";
			GroupBox_Smtp.Size = new Size(670, 85);
			GroupBox_Smtp.TabIndex = 0;
			GroupBox_Smtp.TabStop = false;
			GroupBox_Smtp.Text = "Paramètres du serveur de messagerie pour courrier sortant (SMTP) ";
			// 
			// Cb_Smtp_Host
			// 
			Cb_Smtp_Host.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Cb_Smtp_Host.FormattingEnabled = true;
			Cb_Smtp_Host.Location = new Point(15, 35);
			Cb_Smtp_Host.Margin = new Padding(0);
			Cb_Smtp_Host.Name = "Cb_Smtp_Host";
			Cb_Smtp_Host.Size = new Size(180, 22);
			Cb_Smtp_Host.Sorted = true;
			Cb_Smtp_Host.TabIndex = 0;
			Cb_Smtp_Host.Tag = "Misc10";
			// 
			// CheckBox_Smtp_Ssl
			// 
			CheckBox_Smtp_Ssl.AutoSize = true;
			CheckBox_Smtp_Ssl.Location = new Point(15, 61);
			CheckBox_Smtp_Ssl.Name = "CheckBox_Smtp_Ssl";
			CheckBox_Smtp_Ssl.Size = new Size(420, 18);
			CheckBox_Smtp_Ssl.TabIndex = 4;
			CheckBox_Smtp_Ssl.Text = "Utiliser une connexion sécurisée SSL (cochez cette case pour les comptes gmail)";
			CheckBox_Smtp_Ssl.UseVisualStyleBackColor = true;
			// 
			// Ed_Smtp_Port
			// 
			Ed_Smtp_Port.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_Smtp_Port.Location = new Point(210, 35);
			Ed_Smtp_Port.Margin = new Padding(0);
			Ed_Smtp_Port.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
			Ed_Smtp_Port.Name = "Ed_Smtp_Port";
			Ed_Smtp_Port.Size = new Size(65, 20);
			Ed_Smtp_Port.TabIndex = 1;
			// 
			// label13
			// 
			label13.FlatStyle = FlatStyle.System;
			label13.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label13.Location = new Point(210, 20);
			label13.Margin = new Padding(0);
			label13.Name = "label13";
			label13.Size = new Size(56, 13);
			label13.TabIndex = 119;
			label13.Text = "Port";
			label13.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_Smtp_PassWord
			// 
			Ed_Smtp_PassWord.AcceptsReturn = true;
			Ed_Smtp_PassWord.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_Smtp_PassWord.Location = new Point(484, 35);
			Ed_Smtp_PassWord.Margin = new Padding(0);
			Ed_Smtp_PassWord.Name = "Ed_Smtp_PassWord";
			Ed_Smtp_PassWord.Size = new Size(175, 20);
			Ed_Smtp_PassWord.TabIndex = 3;
			// 
			// label12
			// 
			label12.FlatStyle = FlatStyle.System;
			label12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label12.Location = new Point(484, 20);
			label12.Margin = new Padding(0);
			label12.Name = "label12";
			label12.Size = new Size(100, 13);
			label12.TabIndex = 25;
			label12.Text = "Mot de passe";
			label12.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_Smtp_UserName
			// 
			Ed_Smtp_UserName.AcceptsReturn = true;
			Ed_Smtp_UserName.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_Smtp_UserName.Location = new Point(290, 35);
			Ed_Smtp_UserName.Margin = new Padding(0);
			Ed_Smtp_UserName.Name = "Ed_Smtp_UserName";
			Ed_Smtp_UserName.Size = new Size(180, 20);
			Ed_Smtp_UserName.TabIndex = 2;
			// 
			// label11
			// 
			label11.FlatStyle = FlatStyle.System;
			label11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label11.Location = new Point(290, 20);
			label11.Margin = new Padding(0);
			label11.Name = "label11";
			label11.Size = new Size(100, 13);
			label11.TabIndex = 23;
			label11.Text = "Nom de l'utilisateur";
			label11.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			label2.FlatStyle = FlatStyle.System;
			label2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label2.Location = new Point(15, 20);
			label2.Margin = new Padding(0);
			label2.Name = "label2";
			label2.Size = new Size(100, 13);
			label2.TabIndex = 21;
			label2.Text = "Nom du serveur";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// avanced
			// 
			avanced.Active = true;
			avanced.Controls.Add(groupBox21);
			avanced.Controls.Add(groupBox2);
			avanced.Controls.Add(groupBox16);
			avanced.Controls.Add(CheckBox_ShowDataBaseLocationInfoMsg);
			avanced.Controls.Add(CheckBox_ShowDataBaseBackupInfoMsg);
			avanced.Level = 0;
			avanced.Location = new Point(220, 0);
			avanced.MustExpand = false;
			avanced.Name = "avanced";
			avanced.Size = new Size(694, 450);
			avanced.TabIndex = 0;
			avanced.Text = "Avancé";
			// 
			// groupBox21
			// 
			groupBox21.Controls.Add(CheckBox_Form_ChartMaximized);
			groupBox21.Controls.Add(CheckBox_Form_QueryMaximized);
			groupBox21.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox21.Location = new Point(10, 86);
			groupBox21.Name = "groupBox21";
			groupBox21.Size = new Size(670, 70);
			groupBox21.TabIndex = 143;
			groupBox21.TabStop = false;
			groupBox21.Text = "Fenêtres ";
			// 
			// CheckBox_Form_ChartMaximized
			// 
			CheckBox_Form_ChartMaximized.AutoSize = true;
			CheckBox_Form_ChartMaximized.Location = new Point(280, 30);
			CheckBox_Form_ChartMaximized.Name = "CheckBox_Form_ChartMaximized";
			CheckBox_Form_ChartMaximized.Size = new Size(252, 18);
			CheckBox_Form_ChartMaximized.TabIndex = 145;
			CheckBox_Form_ChartMaximized.Text = "Maximiser la taille de la fenêtre des statistiques";
			CheckBox_Form_ChartMaximized.UseVisualStyleBackColor = true;
			// 
			// CheckBox_Form_QueryMaximized
			// 
			CheckBox_Form_QueryMaximized.AutoSize = true;
			CheckBox_Form_QueryMaximized.Location = new Point(18, 30);
			CheckBox_Form_QueryMaximized.Name = "CheckBox_Form_QueryMaximized";
			CheckBox_Form_QueryMaximized.Size = new Size(238, 18);
			CheckBox_Form_QueryMaximized.TabIndex = 144;
			CheckBox_Form_QueryMaximized.Text = "Maximiser la taille de la fenêtre du requêteur";
			CheckBox_Form_QueryMaximized.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(Ed_CurrencySymbol);
			groupBox2.Controls.Add(label1);
			groupBox2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox2.Location = new Point(10, 10);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(130, 70);
			groupBox2.TabIndex = 108;
			groupBox2.TabStop = false;
			groupBox2.Text = "Paramètres régionaux ";
			// 
			// Ed_CurrencySymbol
			// 
			Ed_CurrencySymbol.AcceptsReturn = true;
			Ed_CurrencySymbol.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Ed_CurrencySymbol.Location = new Point(15, 35);
			Ed_CurrencySymbol.Margin = new Padding(0);
			Ed_CurrencySymbol.Name = "Ed_CurrencySymbol";
			Ed_CurrencySymbol.Size = new Size(100, 20);
			Ed_CurrencySymbol.TabIndex = 20;
			// 
			// label1
			// 
			label1.FlatStyle = FlatStyle.System;
			label1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new Point(15, 20);
			label1.Margin = new Padding(0);
			label1.Name = "label1";
			label1.Size = new Size(100, 13);
			label1.TabIndex = 21;
			label1.Text = "Symbole monétaire";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox16
			// 
			groupBox16.Controls.Add(CheckBox_Interface_SaveMainWindowPos);
			groupBox16.Controls.Add(CheckBox_Interface_DataGridGradientBackGround);
			groupBox16.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox16.Location = new Point(150, 10);
			groupBox16.Name = "groupBox16";
			groupBox16.Size = new Size(530, 70);
			groupBox16.TabIndex = 109;
			groupBox16.TabStop = false;
			groupBox16.Text = "Interface ";
			// 
			// CheckBox_Interface_SaveMainWindowPos
			// 
			CheckBox_Interface_SaveMainWindowPos.AutoSize = true;
			CheckBox_Interface_SaveMainWindowPos.Location = new Point(263, 31);
			CheckBox_Interface_SaveMainWindowPos.Name = "CheckBox_Interface_SaveMainWindowPos";
			CheckBox_Interface_SaveMainWindowPos.Size = new Size(217, 18);
			CheckBox_Interface_SaveMainWindowPos.TabIndex = 144;
			CheckBox_Interface_SaveMainWindowPos.Text = "Sauver la position de la fenêtre princale";
			CheckBox_Interface_SaveMainWindowPos.UseVisualStyleBackColor = true;
			// 
			// CheckBox_Interface_DataGridGradientBackGround
			// 
			CheckBox_Interface_DataGridGradientBackGround.AutoSize = true;
			CheckBox_Interface_DataGridGradientBackGround.Location = new Point(13, 31);
			CheckBox_Interface_DataGridGradientBackGround.Name = "CheckBox_Interface_DataGridGradientBackGround";
			CheckBox_Interface_DataGridGradientBackGround.Size = new Size(218, 18);
			CheckBox_Interface_DataGridGradientBackGround.TabIndex = 143;
			CheckBox_Interface_DataGridGradientBackGround.Text = "Dessin en dégradé des lignes des listes";
			CheckBox_Interface_DataGridGradientBackGround.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ShowDataBaseLocationInfoMsg
			// 
			CheckBox_ShowDataBaseLocationInfoMsg.AutoSize = true;
			CheckBox_ShowDataBaseLocationInfoMsg.Location = new Point(10, 172);
			CheckBox_ShowDataBaseLocationInfoMsg.Name = "CheckBox_ShowDataBaseLocationInfoMsg";
			CheckBox_ShowDataBaseLocationInfoMsg.Size = new Size(479, 17);
			CheckBox_ShowDataBaseLocationInfoMsg.TabIndex = 141;
			CheckBox_ShowDataBaseLocationInfoMsg.Text = "Affiche la fenêtre d'information sur la localisation de la base de données au lancement du logiciel\r\n";
			CheckBox_ShowDataBaseLocationInfoMsg.UseVisualStyleBackColor = true;
			// 
			// CheckBox_ShowDataBaseBackupInfoMsg
			// 
			CheckBox_ShowDataBaseBackupInfoMsg.AutoSize = true;
			CheckBox_ShowDataBaseBackupInfoMsg.Location = new Point(10, 195);
			CheckBox_ShowDataBaseBackupInfoMsg.Name = "CheckBox_ShowDataBaseBackupInfoMsg";
			CheckBox_ShowDataBaseBackupInfoMsg.Size = new Size(520, 17);
			CheckBox_ShowDataBaseBackupInfoMsg.TabIndex = 142;
			CheckBox_ShowDataBaseBackupInfoMsg.Text = "Affiche la fenêtre proposant d'effectuer une  sauvegarde de la base de données à la fermeture du logiciel\r\n";
			CheckBox_ShowDataBaseBackupInfoMsg.UseVisualStyleBackColor = true;
			// 
			// contract
			// 
			contract.Active = true;
			contract.Controls.Add(Check_RentContractCounter);
			contract.Controls.Add(groupBox26);
			contract.Controls.Add(Check_GuaranteeContractCounter);
			contract.Controls.Add(Check_InsuranceContractCounter);
			contract.Controls.Add(groupBox27);
			contract.Controls.Add(Check_MaintenanceContractCounter);
			contract.Controls.Add(groupBox28);
			contract.Controls.Add(groupBox29);
			contract.Level = 1;
			contract.Location = new Point(220, 0);
			contract.MustExpand = false;
			contract.Name = "contract";
			contract.Size = new Size(694, 450);
			contract.TabIndex = 0;
			contract.Text = "Contrats";
			// 
			// Check_RentContractCounter
			// 
			Check_RentContractCounter.AutoSize = true;
			Check_RentContractCounter.Location = new Point(20, 268);
			Check_RentContractCounter.Name = "Check_RentContractCounter";
			Check_RentContractCounter.Size = new Size(167, 17);
			Check_RentContractCounter.TabIndex = 199;
			Check_RentContractCounter.Text = "Code des contrats de location";
			Check_RentContractCounter.UseVisualStyleBackColor = true;
			// 
			// groupBox26
			// 
			groupBox26.Controls.Add(label54);
			groupBox26.Controls.Add(Ed_RentContractPrefix);
			groupBox26.Controls.Add(Ed_RentContractCounter);
			groupBox26.Controls.Add(label55);
			groupBox26.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox26.Location = new Point(10, 268);
			groupBox26.Name = "groupBox26";
			groupBox26.Size = new Size(279, 70);
			groupBox26.TabIndex = 198;
			groupBox26.TabStop = false;
			// 
			// label54
			// 
			label54.FlatStyle = FlatStyle.System;
			label54.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label54.Location = new Point(15, 20);
			label54.Margin = new Padding(0);
			label54.Name = "label54";
			label54.Size = new Size(70, 13);
			label54.TabIndex = 123;
			label54.Text = "Préfix";
			label54.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_RentContractCounter
			// 
			Ed_RentContractCounter.Location = new Point(120, 35);
			Ed_RentContractCounter.Margin = new Padding(0);
			Ed_RentContractCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_RentContractCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_RentContractCounter.Name = "Ed_RentContractCounter";
			Ed_RentContractCounter.Size = new Size(60, 20);
			Ed_RentContractCounter.TabIndex = 120;
			Ed_RentContractCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label55
			// 
			label55.FlatStyle = FlatStyle.System;
			label55.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label55.Location = new Point(120, 20);
			label55.Margin = new Padding(0);
			label55.Name = "label55";
			label55.Size = new Size(60, 13);
			label55.TabIndex = 121;
			label55.Text = "Compteur";
			label55.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Check_GuaranteeContractCounter
			// 
			Check_GuaranteeContractCounter.AutoSize = true;
			Check_GuaranteeContractCounter.Location = new Point(20, 10);
			Check_GuaranteeContractCounter.Name = "Check_GuaranteeContractCounter";
			Check_GuaranteeContractCounter.Size = new Size(168, 17);
			Check_GuaranteeContractCounter.TabIndex = 193;
			Check_GuaranteeContractCounter.Text = "Code des contrats de garantie";
			Check_GuaranteeContractCounter.UseVisualStyleBackColor = true;
			// 
			// Check_InsuranceContractCounter
			// 
			Check_InsuranceContractCounter.AutoSize = true;
			Check_InsuranceContractCounter.Location = new Point(20, 181);
			Check_InsuranceContractCounter.Name = "Check_InsuranceContractCounter";
			Check_InsuranceContractCounter.Size = new Size(172, 17);
			Check_InsuranceContractCounter.TabIndex = 197;
			Check_InsuranceContractCounter.Text = "Code des contrats d'assurance";
			Check_InsuranceContractCounter.UseVisualStyleBackColor = true;
			// 
			// groupBox27
			// 
			groupBox27.Controls.Add(label56);
			groupBox27.Controls.Add(Ed_InsuranceContractPrefix);
			groupBox27.Controls.Add(Ed_InsuranceContractCounter);
			groupBox27.Controls.Add(label57);
			groupBox27.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox27.Location = new Point(10, 181);
			groupBox27.Name = "groupBox27";
			groupBox27.Size = new Size(279, 70);
			groupBox27.TabIndex = 196;
			groupBox27.TabStop = false;
			// 
			// label56
			// 
			label56.FlatStyle = FlatStyle.System;
			label56.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label56.Location = new Point(15, 20);
			label56.Margin = new Padding(0);
			label56.Name = "label56";
			label56.Size = new Size(70, 13);
			label56.TabIndex = 123;
			label56.Text = "Préfix";
			label56.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_InsuranceContractCounter
			// 
			Ed_InsuranceContractCounter.Location = new Point(120, 35);
			Ed_InsuranceContractCounter.Margin = new Padding(0);
			Ed_InsuranceContractCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_InsuranceContractCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_InsuranceContractCounter.Name = "Ed_InsuranceContractCounter";
			Ed_InsuranceContractCounter.Size = new Size(60, 20);
			Ed_InsuranceContractCounter.TabIndex = 120;
			Ed_InsuranceContractCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label57
			// 
			label57.FlatStyle = FlatStyle.System;
			label57.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label57.Location = new Point(120, 20);
			label57.Margin = new Padding(0);
			label57.Name = "label57";
			label57.Size = new Size(60, 13);
			label57.TabIndex = 121;
			label57.Text = "Compteur";
			label57.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Check_MaintenanceContractCounter
			// 
			Check_MaintenanceContractCounter.AutoSize = true;
			Check_MaintenanceContractCounter.Location = new Point(20, 95);
			Check_MaintenanceContractCounter.Name = "Check_MaintenanceContractCounter";
			Check_MaintenanceContractCounter.Size = new Size(191, 17);
			Check_MaintenanceContractCounter.TabIndex = 195;
			Check_MaintenanceContractCounter.Text = "Code des contrats de maintenance";
			Check_MaintenanceContractCounter.UseVisualStyleBackColor = true;
			// 
			// groupBox28
			// 
			groupBox28.Controls.Add(label58);
			groupBox28.Controls.Add(Ed_MaintenanceContractPrefix);
			groupBox28.Controls.Add(Ed_MaintenanceContractCounter);
			groupBox28.Controls.Add(label59);
			groupBox28.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox28.Location = new Point(10, 95);
			groupBox28.Name = "groupBox28";
			groupBox28.Size = new Size(279, 70);
			groupBox28.TabIndex = 194;
			groupBox28.TabStop = false;
			// 
			// label58
			// 
			label58.FlatStyle = FlatStyle.System;
			label58.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label58.Location = new Point(15, 20);
			label58.Margin = new Padding(0);
			label58.Name = "label58";
			label58.Size = new Size(70, 13);
			label58.TabIndex = 123;
			label58.Text = "Préfix";
			label58.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_MaintenanceContractCounter
			// 
			Ed_MaintenanceContractCounter.Location = new Point(120, 35);
			Ed_MaintenanceContractCounter.Margin = new Padding(0);
			Ed_MaintenanceContractCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_MaintenanceContractCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_MaintenanceContractCounter.Name = "Ed_MaintenanceContractCounter";
			Ed_MaintenanceContractCounter.Size = new Size(60, 20);
			Ed_MaintenanceContractCounter.TabIndex = 120;
			Ed_MaintenanceContractCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label59
			// 
			label59.FlatStyle = FlatStyle.System;
			label59.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label59.Location = new Point(120, 20);
			label59.Margin = new Padding(0);
			label59.Name = "label59";
			label59.Size = new Size(60, 13);
			label59.TabIndex = 121;
			label59.Text = "Compteur";
			label59.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox29
			// 
			groupBox29.Controls.Add(label60);
			groupBox29.Controls.Add(Ed_GuaranteeContractPrefix);
			groupBox29.Controls.Add(Ed_GuaranteeContractCounter);
			groupBox29.Controls.Add(label61);
			groupBox29.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox29.Location = new Point(10, 10);
			groupBox29.Name = "groupBox29";
			groupBox29.Size = new Size(279, 70);
			groupBox29.TabIndex = 192;
			groupBox29.TabStop = false;
			// 
			// label60
			// 
			label60.FlatStyle = FlatStyle.System;
			label60.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label60.Location = new Point(15, 20);
			label60.Margin = new Padding(0);
			label60.Name = "label60";
			label60.Size = new Size(70, 13);
			label60.TabIndex = 123;
			label60.Text = "Préfix";
			label60.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_GuaranteeContractCounter
			// 
			Ed_GuaranteeContractCounter.Location = new Point(120, 35);
			Ed_GuaranteeContractCounter.Margin = new Padding(0);
			Ed_GuaranteeContractCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_GuaranteeContractCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_GuaranteeContractCounter.Name = "Ed_GuaranteeContractCounter";
			Ed_GuaranteeContractCounter.Size = new Size(60, 20);
			Ed_GuaranteeContractCounter.TabIndex = 120;
			Ed_GuaranteeContractCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label61
			// 
			label61.FlatStyle = FlatStyle.System;
			label61.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label61.Location = new Point(120, 20);
			label61.Margin = new Padding(0);
			label61.Name = "label61";
			label61.Size = new Size(60, 13);
			label61.TabIndex = 121;
			label61.Text = "Compteur";
			label61.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// company
			// 
			company.Active = true;
			company.Controls.Add(Check_RentCompanyCounter);
			company.Controls.Add(Check_SupplierCompanyCounter);
			company.Controls.Add(Check_InsuranceCompanyCounter);
			company.Controls.Add(Check_MaintenanceCompanyCounter);
			company.Controls.Add(GroupBox_SupplierCounter);
			company.Controls.Add(groupBox23);
			company.Controls.Add(groupBox24);
			company.Controls.Add(groupBox25);
			company.Level = 1;
			company.Location = new Point(220, 0);
			company.MustExpand = false;
			company.Name = "company";
			company.Size = new Size(694, 450);
			company.TabIndex = 0;
			company.Text = "Entreprises";
			// 
			// Check_RentCompanyCounter
			// 
			Check_RentCompanyCounter.AutoSize = true;
			Check_RentCompanyCounter.Location = new Point(20, 268);
			Check_RentCompanyCounter.Name = "Check_RentCompanyCounter";
			Check_RentCompanyCounter.Size = new Size(168, 17);
			Check_RentCompanyCounter.TabIndex = 183;
			Check_RentCompanyCounter.Text = "Code des sociétés de location";
			Check_RentCompanyCounter.UseVisualStyleBackColor = true;
			Check_RentCompanyCounter.CheckedChanged += new EventHandler(ControlChanged);
			// 
			// Check_SupplierCompanyCounter
			// 
			Check_SupplierCompanyCounter.AutoSize = true;
			Check_SupplierCompanyCounter.Location = new Point(20, 10);
			Check_SupplierCompanyCounter.Name = "Check_SupplierCompanyCounter";
			Check_SupplierCompanyCounter.Size = new Size(130, 17);
			Check_SupplierCompanyCounter.TabIndex = 177;
			Check_SupplierCompanyCounter.Text = "Code des fournisseurs";
			Check_SupplierCompanyCounter.UseVisualStyleBackColor = true;
			Check_SupplierCompanyCounter.CheckedChanged += new EventHandler(ControlChanged);
			// 
			// Check_InsuranceCompanyCounter
			// 
			Check_InsuranceCompanyCounter.AutoSize = true;
			Check_InsuranceCompanyCounter.Location = new Point(20, 181);
			Check_InsuranceCompanyCounter.Name = "Check_InsuranceCompanyCounter";
			Check_InsuranceCompanyCounter.Size = new Size(173, 17);
			Check_InsuranceCompanyCounter.TabIndex = 181;
			Check_InsuranceCompanyCounter.Text = "Code des sociétés d'assurance";
			Check_InsuranceCompanyCounter.UseVisualStyleBackColor = true;
			Check_InsuranceCompanyCounter.CheckedChanged += new EventHandler(ControlChanged);
			// 
			// Check_MaintenanceCompanyCounter
			// 
			Check_MaintenanceCompanyCounter.AutoSize = true;
			Check_MaintenanceCompanyCounter.Location = new Point(20, 95);
			Check_MaintenanceCompanyCounter.Name = "Check_MaintenanceCompanyCounter";
			Check_MaintenanceCompanyCounter.Size = new Size(192, 17);
			Check_MaintenanceCompanyCounter.TabIndex = 179;
			Check_MaintenanceCompanyCounter.Text = "Code des sociétés de maintenance";
			Check_MaintenanceCompanyCounter.UseVisualStyleBackColor = true;
			Check_MaintenanceCompanyCounter.CheckedChanged += new EventHandler(ControlChanged);
			// 
			// GroupBox_SupplierCounter
			// 
			GroupBox_SupplierCounter.Controls.Add(label28);
			GroupBox_SupplierCounter.Controls.Add(Ed_SupplierCompanyPrefix);
			GroupBox_SupplierCounter.Controls.Add(Ed_SupplierCompanyCounter);
			GroupBox_SupplierCounter.Controls.Add(label29);
			GroupBox_SupplierCounter.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			GroupBox_SupplierCounter.Location = new Point(10, 10);
			GroupBox_SupplierCounter.Name = "GroupBox_SupplierCounter";
			GroupBox_SupplierCounter.Size = new Size(279, 70);
			GroupBox_SupplierCounter.TabIndex = 176;
			GroupBox_SupplierCounter.TabStop = false;
			// 
			// label28
			// 
			label28.FlatStyle = FlatStyle.System;
			label28.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label28.Location = new Point(15, 20);
			label28.Margin = new Padding(0);
			label28.Name = "label28";
			label28.Size = new Size(70, 13);
			label28.TabIndex = 123;
			label28.Text = "Préfix";
			label28.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_SupplierCompanyCounter
			// 
			Ed_SupplierCompanyCounter.Location = new Point(120, 35);
			Ed_SupplierCompanyCounter.Margin = new Padding(0);
			Ed_SupplierCompanyCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_SupplierCompanyCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_SupplierCompanyCounter.Name = "Ed_SupplierCompanyCounter";
			Ed_SupplierCompanyCounter.Size = new Size(60, 20);
			Ed_SupplierCompanyCounter.TabIndex = 120;
			Ed_SupplierCompanyCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label29
			// 
			label29.FlatStyle = FlatStyle.System;
			label29.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label29.Location = new Point(120, 20);
			label29.Margin = new Padding(0);
			label29.Name = "label29";
			label29.Size = new Size(60, 13);
			label29.TabIndex = 121;
			label29.Text = "Compteur";
			label29.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox23
			// 
			groupBox23.Controls.Add(label48);
			groupBox23.Controls.Add(Ed_MaintenanceCompanyPrefix);
			groupBox23.Controls.Add(Ed_MaintenanceCompanyCounter);
			groupBox23.Controls.Add(label49);
			groupBox23.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox23.Location = new Point(10, 95);
			groupBox23.Name = "groupBox23";
			groupBox23.Size = new Size(279, 70);
			groupBox23.TabIndex = 178;
			groupBox23.TabStop = false;
			// 
			// label48
			// 
			label48.FlatStyle = FlatStyle.System;
			label48.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label48.Location = new Point(15, 20);
			label48.Margin = new Padding(0);
			label48.Name = "label48";
			label48.Size = new Size(70, 13);
			label48.TabIndex = 123;
			label48.Text = "Préfix";
			label48.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_MaintenanceCompanyCounter
			// 
			Ed_MaintenanceCompanyCounter.Location = new Point(120, 35);
			Ed_MaintenanceCompanyCounter.Margin = new Padding(0);
			Ed_MaintenanceCompanyCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_MaintenanceCompanyCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_MaintenanceCompanyCounter.Name = "Ed_MaintenanceCompanyCounter";
			Ed_MaintenanceCompanyCounter.Size = new Size(60, 20);
			Ed_MaintenanceCompanyCounter.TabIndex = 120;
			Ed_MaintenanceCompanyCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label49
			// 
			label49.FlatStyle = FlatStyle.System;
			label49.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label49.Location = new Point(120, 20);
			label49.Margin = new Padding(0);
			label49.Name = "label49";
			label49.Size = new Size(60, 13);
			label49.TabIndex = 121;
			label49.Text = "Compteur";
			label49.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox24
			// 
			groupBox24.Controls.Add(label50);
			groupBox24.Controls.Add(Ed_InsuranceCompanyPrefix);
			groupBox24.Controls.Add(Ed_InsuranceCompanyCounter);
			groupBox24.Controls.Add(label51);
			groupBox24.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox24.Location = new Point(10, 181);
			groupBox24.Name = "groupBox24";
			groupBox24.Size = new Size(279, 70);
			groupBox24.TabIndex = 180;
			groupBox24.TabStop = false;
			// 
			// label50
			// 
			label50.FlatStyle = FlatStyle.System;
			label50.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label50.Location = new Point(15, 20);
			label50.Margin = new Padding(0);
			label50.Name = "label50";
			label50.Size = new Size(70, 13);
			label50.TabIndex = 123;
			label50.Text = "Préfix";
			label50.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_InsuranceCompanyCounter
			// 
			Ed_InsuranceCompanyCounter.Location = new Point(120, 35);
			Ed_InsuranceCompanyCounter.Margin = new Padding(0);
			Ed_InsuranceCompanyCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_InsuranceCompanyCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_InsuranceCompanyCounter.Name = "Ed_InsuranceCompanyCounter";
			Ed_InsuranceCompanyCounter.Size = new Size(60, 20);
			Ed_InsuranceCompanyCounter.TabIndex = 120;
			Ed_InsuranceCompanyCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label51
			// 
			label51.FlatStyle = FlatStyle.System;
			label51.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label51.Location = new Point(120, 20);
			label51.Margin = new Padding(0);
			label51.Name = "label51";
			label51.Size = new Size(60, 13);
			label51.TabIndex = 121;
			label51.Text = "Compteur";
			label51.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox25
			// 
			groupBox25.Controls.Add(label52);
			groupBox25.Controls.Add(Ed_RentCompanyPrefix);
			groupBox25.Controls.Add(Ed_RentCompanyCounter);
			groupBox25.Controls.Add(label53);
			groupBox25.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox25.Location = new Point(10, 268);
			groupBox25.Name = "groupBox25";
			groupBox25.Size = new Size(279, 70);
			groupBox25.TabIndex = 182;
			groupBox25.TabStop = false;
			// 
			// label52
			// 
			label52.FlatStyle = FlatStyle.System;
			label52.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label52.Location = new Point(15, 20);
			label52.Margin = new Padding(0);
			label52.Name = "label52";
			label52.Size = new Size(70, 13);
			label52.TabIndex = 123;
			label52.Text = "Préfix";
			label52.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_RentCompanyCounter
			// 
			Ed_RentCompanyCounter.Location = new Point(120, 35);
			Ed_RentCompanyCounter.Margin = new Padding(0);
			Ed_RentCompanyCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_RentCompanyCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_RentCompanyCounter.Name = "Ed_RentCompanyCounter";
			Ed_RentCompanyCounter.Size = new Size(60, 20);
			Ed_RentCompanyCounter.TabIndex = 120;
			Ed_RentCompanyCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label53
			// 
			label53.FlatStyle = FlatStyle.System;
			label53.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label53.Location = new Point(120, 20);
			label53.Margin = new Padding(0);
			label53.Name = "label53";
			label53.Size = new Size(60, 13);
			label53.TabIndex = 121;
			label53.Text = "Compteur";
			label53.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// people
			// 
			people.Active = true;
			people.Controls.Add(Check_PeopleCounter);
			people.Controls.Add(GroupBox_CustomerCounter);
			people.Level = 1;
			people.Location = new Point(220, 0);
			people.MustExpand = false;
			people.Name = "people";
			people.Size = new Size(694, 450);
			people.TabIndex = 0;
			people.Text = "Personnes";
			// 
			// Check_PeopleCounter
			// 
			Check_PeopleCounter.AutoSize = true;
			Check_PeopleCounter.Location = new Point(20, 10);
			Check_PeopleCounter.Name = "Check_PeopleCounter";
			Check_PeopleCounter.Size = new Size(195, 17);
			Check_PeopleCounter.TabIndex = 124;
			Check_PeopleCounter.Text = "Code des utilisateurs et propriétaires";
			Check_PeopleCounter.UseVisualStyleBackColor = true;
			Check_PeopleCounter.CheckedChanged += new EventHandler(ControlChanged);
			// 
			// GroupBox_CustomerCounter
			// 
			GroupBox_CustomerCounter.Controls.Add(label26);
			GroupBox_CustomerCounter.Controls.Add(Ed_PeoplePrefix);
			GroupBox_CustomerCounter.Controls.Add(Ed_PeopleCounter);
			GroupBox_CustomerCounter.Controls.Add(label27);
			GroupBox_CustomerCounter.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			GroupBox_CustomerCounter.Location = new Point(10, 10);
			GroupBox_CustomerCounter.Name = "GroupBox_CustomerCounter";
			GroupBox_CustomerCounter.Size = new Size(670, 70);
			GroupBox_CustomerCounter.TabIndex = 143;
			GroupBox_CustomerCounter.TabStop = false;
			// 
			// label26
			// 
			label26.FlatStyle = FlatStyle.System;
			label26.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label26.Location = new Point(15, 20);
			label26.Margin = new Padding(0);
			label26.Name = "label26";
			label26.Size = new Size(70, 13);
			label26.TabIndex = 123;
			label26.Text = "Préfix";
			label26.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ed_PeopleCounter
			// 
			Ed_PeopleCounter.Location = new Point(120, 35);
			Ed_PeopleCounter.Margin = new Padding(0);
			Ed_PeopleCounter.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			Ed_PeopleCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			Ed_PeopleCounter.Name = "Ed_PeopleCounter";
			Ed_PeopleCounter.Size = new Size(60, 20);
			Ed_PeopleCounter.TabIndex = 120;
			Ed_PeopleCounter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label27
			// 
			label27.FlatStyle = FlatStyle.System;
			label27.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label27.Location = new Point(120, 20);
			label27.Margin = new Padding(0);
			label27.Name = "label27";
			label27.Size = new Size(60, 13);
			label27.TabIndex = 121;
			label27.Text = "Compteur";
			label27.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// parameter
			// 
			parameter.Active = true;
			parameter.Level = 0;
			parameter.Location = new Point(220, 0);
			parameter.MustExpand = true;
			parameter.Name = "parameter";
			parameter.Size = new Size(694, 450);
			parameter.TabIndex = 0;
			parameter.Text = "Paramètrage des listes";
			// 
			// Pan_BottomDlg
			// 
			Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			Pan_BottomDlg.AutoHide = false;
			Pan_BottomDlg.BackColor = Color.FromArgb(235, 235, 235);
			Pan_BottomDlg.Borders.BottomColor = Color.Gray;
			Pan_BottomDlg.Borders.BottomVisible = false;
			Pan_BottomDlg.Borders.BottomWidth = 1;
			Pan_BottomDlg.Borders.LeftColor = Color.Gray;
			Pan_BottomDlg.Borders.LeftVisible = false;
			Pan_BottomDlg.Borders.LeftWidth = 1;
			Pan_BottomDlg.Borders.RightColor = Color.Gray;
			Pan_BottomDlg.Borders.RightVisible = false;
			Pan_BottomDlg.Borders.RightWidth = 1;
			Pan_BottomDlg.Borders.TopColor = Color.Gray;
			Pan_BottomDlg.Borders.TopVisible = false;
			Pan_BottomDlg.Borders.TopWidth = 1;
			Pan_BottomDlg.BottomColor = Color.Silver;
			Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			Pan_BottomDlg.Controls.Add(Btn_Ok);
			Pan_BottomDlg.Controls.Add(Btn_Space);
			Pan_BottomDlg.Controls.Add(Btn_Cancel);
			Pan_BottomDlg.Controls.Add(Btn_Close);
			Pan_BottomDlg.Dock = DockStyle.Bottom;
			Pan_BottomDlg.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Pan_BottomDlg.GradientBackground.Color1 = Color.Blue;
			Pan_BottomDlg.GradientBackground.Color2 = Color.White;
			Pan_BottomDlg.GradientBackground.Enabled = false;
			Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			Pan_BottomDlg.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
			Pan_BottomDlg.Location = new Point(0, 450);
			Pan_BottomDlg.Name = "Pan_BottomDlg";
			Pan_BottomDlg.Padding = new Padding(10, 5, 10, 5);
			Pan_BottomDlg.ShadowBottomImage = null;
			Pan_BottomDlg.ShadowBottomIntensity = 0;
			Pan_BottomDlg.ShadowBottomLeftImage = null;
			Pan_BottomDlg.ShadowBottomRightImage = null;
			Pan_BottomDlg.ShadowLeftBottomImage = null;
			Pan_BottomDlg.ShadowLeftImage = null;
			Pan_BottomDlg.ShadowLeftIntensity = 0;
			Pan_BottomDlg.ShadowLeftTopImage = null;
			Pan_BottomDlg.ShadowRightBottomImage = null;
			Pan_BottomDlg.ShadowRightImage = null;
			Pan_BottomDlg.ShadowRightIntensity = 0;
			Pan_BottomDlg.ShadowRightTopImage = null;
			Pan_BottomDlg.ShadowTopImage = null;
			Pan_BottomDlg.ShadowTopIntensity = 0;
			Pan_BottomDlg.ShadowTopLeftImage = null;
			Pan_BottomDlg.ShadowTopRightImage = null;
			Pan_BottomDlg.ShapeBackgroundColor = Color.White;
			Pan_BottomDlg.ShapeBorder = false;
			Pan_BottomDlg.ShapeBorderColor = Color.White;
			Pan_BottomDlg.ShapeBorderWidth = 1;
			Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			Pan_BottomDlg.Size = new Size(914, 30);
			Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Pan_BottomDlg.TabIndex = 252;
			Pan_BottomDlg.TopColor = Color.White;
			// 
			// Btn_Ok
			// 
			Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			Btn_Ok.BackColor = Color.Transparent;
			Btn_Ok.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
			Btn_Ok.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
			Btn_Ok.BorderInnerWidth = 0;
			Btn_Ok.BorderMargin = 5;
			Btn_Ok.BorderOuterColor1 = Color.White;
			Btn_Ok.BorderOuterColor2 = Color.Silver;
			Btn_Ok.BorderOuterWidth = 1;
			Btn_Ok.BottomColor1 = Color.Silver;
			Btn_Ok.BottomColor2 = Color.Gainsboro;
			Btn_Ok.BottomRound = true;
			Btn_Ok.Checked = true;
			Btn_Ok.CheckedToolTip = "";
			Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			Btn_Ok.CornerAngle = 8;
			Btn_Ok.Cursor = Cursors.Hand;
			Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			Btn_Ok.DisableImage = null;
			Btn_Ok.Dock = DockStyle.Right;
			Btn_Ok.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Btn_Ok.GlowColor = Color.AliceBlue;
			Btn_Ok.Image = ((Bitmap)(resources.GetObject("Btn_Ok.Image")));
			Btn_Ok.Image2TextSpacing = 2;
			Btn_Ok.ImageBlink = false;
			Btn_Ok.ImageBlinkInterval = 700;
			Btn_Ok.Location = new Point(636, 5);
			Btn_Ok.Margin = new Padding(10, 0, 10, 0);
			Btn_Ok.Name = "Btn_Ok";
			Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			Btn_Ok.Padding = new Padding(10, 0, 10, 0);
			Btn_Ok.Size = new Size(86, 20);
			Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			Btn_Ok.SubText = "";
			Btn_Ok.SubTextColor = Color.Black;
			Btn_Ok.SubTextFont = new Font("Arial", 10F);
			Btn_Ok.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
			Btn_Ok.SubTextShadowDepth = 0;
			Btn_Ok.TabIndex = 35;
			Btn_Ok.TabStop = false;
			Btn_Ok.Tag = "BottomForm";
			Btn_Ok.Text = "Ok";
			Btn_Ok.Text2SubTextSpacing = 0;
			Btn_Ok.TextBlink = false;
			Btn_Ok.TextBlinkInterval = 700;
			Btn_Ok.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			Btn_Ok.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
			Btn_Ok.TextShadowDepth = 0;
			Btn_Ok.TopColor1 = Color.WhiteSmoke;
			Btn_Ok.TopColor2 = Color.LightGray;
			Btn_Ok.TopRound = true;
			Btn_Ok.UnCheckedToolTip = "";
			Btn_Ok.UnChekedImage = null;
			Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
			// 
			// Btn_Space
			// 
			Btn_Space.BackColor = Color.Transparent;
			Btn_Space.Dock = DockStyle.Right;
			Btn_Space.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Btn_Space.Location = new Point(722, 5);
			Btn_Space.Name = "Btn_Space";
			Btn_Space.Size = new Size(10, 20);
			Btn_Space.TabIndex = 36;
			// 
			// Btn_Cancel
			// 
			Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			Btn_Cancel.BackColor = Color.Transparent;
			Btn_Cancel.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
			Btn_Cancel.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
			Btn_Cancel.BorderInnerWidth = 0;
			Btn_Cancel.BorderMargin = 5;
			Btn_Cancel.BorderOuterColor1 = Color.White;
			Btn_Cancel.BorderOuterColor2 = Color.Silver;
			Btn_Cancel.BorderOuterWidth = 1;
			Btn_Cancel.BottomColor1 = Color.Silver;
			Btn_Cancel.BottomColor2 = Color.Gainsboro;
			Btn_Cancel.BottomRound = true;
			Btn_Cancel.Checked = true;
			Btn_Cancel.CheckedToolTip = "";
			Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			Btn_Cancel.CornerAngle = 8;
			Btn_Cancel.Cursor = Cursors.Hand;
			Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			Btn_Cancel.DisableImage = null;
			Btn_Cancel.Dock = DockStyle.Right;
			Btn_Cancel.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Btn_Cancel.GlowColor = Color.AliceBlue;
			Btn_Cancel.Image = ((Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			Btn_Cancel.Image2TextSpacing = 2;
			Btn_Cancel.ImageBlink = false;
			Btn_Cancel.ImageBlinkInterval = 700;
			Btn_Cancel.Location = new Point(732, 5);
			Btn_Cancel.Margin = new Padding(0);
			Btn_Cancel.Name = "Btn_Cancel";
			Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			Btn_Cancel.Size = new Size(86, 20);
			Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			Btn_Cancel.SubText = "";
			Btn_Cancel.SubTextColor = Color.Black;
			Btn_Cancel.SubTextFont = new Font("Arial", 10F);
			Btn_Cancel.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
			Btn_Cancel.SubTextShadowDepth = 0;
			Btn_Cancel.TabIndex = 34;
			Btn_Cancel.TabStop = false;
			Btn_Cancel.Tag = "BottomForm";
			Btn_Cancel.Text = "Annuler";
			Btn_Cancel.Text2SubTextSpacing = 0;
			Btn_Cancel.TextBlink = false;
			Btn_Cancel.TextBlinkInterval = 700;
			Btn_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			Btn_Cancel.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
			Btn_Cancel.TextShadowDepth = 0;
			Btn_Cancel.TopColor1 = Color.WhiteSmoke;
			Btn_Cancel.TopColor2 = Color.LightGray;
			Btn_Cancel.TopRound = true;
			Btn_Cancel.UnCheckedToolTip = "";
			Btn_Cancel.UnChekedImage = null;
			Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
			// 
			// Btn_Close
			// 
			Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			Btn_Close.BackColor = Color.Transparent;
			Btn_Close.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
			Btn_Close.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
			Btn_Close.BorderInnerWidth = 0;
			Btn_Close.BorderMargin = 5;
			Btn_Close.BorderOuterColor1 = Color.White;
			Btn_Close.BorderOuterColor2 = Color.Silver;
			Btn_Close.BorderOuterWidth = 1;
			Btn_Close.BottomColor1 = Color.Silver;
			Btn_Close.BottomColor2 = Color.Gainsboro;
			Btn_Close.BottomRound = true;
			Btn_Close.Checked = true;
			Btn_Close.CheckedToolTip = "";
			Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			Btn_Close.CornerAngle = 8;
			Btn_Close.Cursor = Cursors.Hand;
			Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			Btn_Close.DisableImage = null;
			Btn_Close.Dock = DockStyle.Right;
			Btn_Close.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Btn_Close.GlowColor = Color.AliceBlue;
			Btn_Close.Image = ((Bitmap)(resources.GetObject("Btn_Close.Image")));
			Btn_Close.Image2TextSpacing = 2;
			Btn_Close.ImageBlink = false;
			Btn_Close.ImageBlinkInterval = 700;
			Btn_Close.Location = new Point(818, 5);
			Btn_Close.Margin = new Padding(0);
			Btn_Close.Name = "Btn_Close";
			Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			Btn_Close.Size = new Size(86, 20);
			Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Btn_Close.Style = GlassCtrl.TStyle.Vista;
			Btn_Close.SubText = "";
			Btn_Close.SubTextColor = Color.Black;
			Btn_Close.SubTextFont = new Font("Arial", 10F);
			Btn_Close.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
			Btn_Close.SubTextShadowDepth = 0;
			Btn_Close.TabIndex = 35;
			Btn_Close.TabStop = false;
			Btn_Close.Tag = "BottomForm";
			Btn_Close.Text = "Fermer";
			Btn_Close.Text2SubTextSpacing = 0;
			Btn_Close.TextBlink = false;
			Btn_Close.TextBlinkInterval = 700;
			Btn_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			Btn_Close.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
			Btn_Close.TextShadowDepth = 0;
			Btn_Close.TopColor1 = Color.WhiteSmoke;
			Btn_Close.TopColor2 = Color.LightGray;
			Btn_Close.TopRound = true;
			Btn_Close.UnCheckedToolTip = "";
			Btn_Close.UnChekedImage = null;
			Btn_Close.Visible = false;
			Btn_Close.Click += new EventHandler(Btn_Close_Click);
			// 
			// EnterProperties
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(914, 480);
			this.Controls.Add(TreePanelsCtrl);
			this.Controls.Add(Pan_BottomDlg);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterProperties";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Propriétés";
			this.Load += new EventHandler(Enter_Load);
			TreePanelsCtrl.ResumeLayout(false);
			item.ResumeLayout(false);
			item.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox20.ResumeLayout(false);
			groupBox20.PerformLayout();
			((ISupportInitialize)(Ed_ItemCounter)).EndInit();
			combobox.ResumeLayout(false);
			confirmmsg.ResumeLayout(false);
			confirmmsg.PerformLayout();
			smtp.ResumeLayout(false);
			GroupBox_Smtp.ResumeLayout(false);
			GroupBox_Smtp.PerformLayout();
			((ISupportInitialize)(Ed_Smtp_Port)).EndInit();
			avanced.ResumeLayout(false);
			avanced.PerformLayout();
			groupBox21.ResumeLayout(false);
			groupBox21.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox16.ResumeLayout(false);
			groupBox16.PerformLayout();
			contract.ResumeLayout(false);
			contract.PerformLayout();
			groupBox26.ResumeLayout(false);
			groupBox26.PerformLayout();
			((ISupportInitialize)(Ed_RentContractCounter)).EndInit();
			groupBox27.ResumeLayout(false);
			groupBox27.PerformLayout();
			((ISupportInitialize)(Ed_InsuranceContractCounter)).EndInit();
			groupBox28.ResumeLayout(false);
			groupBox28.PerformLayout();
			((ISupportInitialize)(Ed_MaintenanceContractCounter)).EndInit();
			groupBox29.ResumeLayout(false);
			groupBox29.PerformLayout();
			((ISupportInitialize)(Ed_GuaranteeContractCounter)).EndInit();
			company.ResumeLayout(false);
			company.PerformLayout();
			GroupBox_SupplierCounter.ResumeLayout(false);
			GroupBox_SupplierCounter.PerformLayout();
			((ISupportInitialize)(Ed_SupplierCompanyCounter)).EndInit();
			groupBox23.ResumeLayout(false);
			groupBox23.PerformLayout();
			((ISupportInitialize)(Ed_MaintenanceCompanyCounter)).EndInit();
			groupBox24.ResumeLayout(false);
			groupBox24.PerformLayout();
			((ISupportInitialize)(Ed_InsuranceCompanyCounter)).EndInit();
			groupBox25.ResumeLayout(false);
			groupBox25.PerformLayout();
			((ISupportInitialize)(Ed_RentCompanyCounter)).EndInit();
			people.ResumeLayout(false);
			people.PerformLayout();
			GroupBox_CustomerCounter.ResumeLayout(false);
			GroupBox_CustomerCounter.PerformLayout();
			((ISupportInitialize)(Ed_PeopleCounter)).EndInit();
			Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
