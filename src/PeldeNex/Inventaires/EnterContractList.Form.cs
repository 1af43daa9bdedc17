/*
 * Lists contracts of one type in ContractListCtrl, set up in List_Load from the public fields a
 * caller assigns before showing the form. Keyword search, character tabs and the filter button
 * each push their criteria into the list and call RefreshList with the current Id, so the selected
 * row is kept. Each grid refresh calls ControlsState, which keeps the filter indicator and the Ok
 * button in step with the list. In Selection mode, Ok or a select action in the list stores the
 * chosen contract in Id and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using FastReport;
using FastReport.Export.Pdf;
using GlassCtrl;
using MiscCtrl;
using PdfSharp.Pdf;
using PeldeNex.Inventaires.Components;

namespace PeldeNex.Inventaires
{
	public partial class EnterContractList : Form
	{
		/// <summary>
		/// Contract to select when the list loads, with -1 meaning none; after Ok it holds the
		/// chosen contract's Id.
		/// </summary>
		public int Id = -1;
		public ListForm.Type ListType = ListForm.Type.List;
		public Contract.Type ContractType = Contract.Type.None;
		public bool ShowTabs = true;
		/// <summary>
		/// Stays true until List_Load finishes, so keyword search events raised during setup are
		/// ignored.
		/// </summary>
		private bool Loading = true;

		public EnterContractList()
		{
			InitializeComponent();

			// Scaling DPI Zooming
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

		private void List_Load(object sender, EventArgs e)
		{
			// ContractList
			if (!ShowTabs)
				Text = "Liste des " + Contract.ToString(ContractType, true).ToLower();
			ContractListCtrl.ContractType = ContractType;
			ContractListCtrl.StateTabsVisible = ShowTabs;
			ContractListCtrl.CreateDataSet();
			ContractListCtrl.XmlDataBaseFieldsModel = Contract.Data.GetXmlDataBaseFieldsModelString(ContractType);
			ContractListCtrl.QueryList = Contract.Data.Query.Load();
			// Loads the rows and reselects the caller's Id.
			ContractListCtrl.RefreshList(Id);

			// KeywordSearch
			KeywordSearchCtrl.KeywordTagName = Contract.ToString();
			KeywordSearchCtrl.XmlDataBaseFieldsModel = Contract.Data.GetXmlDataBaseFieldsModelString(ContractType);
			KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(Contract.Data.Keyword.Fields.Default(ContractType));

			// Filter
			Btn_Filter.ObjClassName = "Contract";
			Btn_Filter.XmlDataModelString = Contract.Data.GetXmlDataBaseFieldsModelString(ContractType);

			// ListForm Selection
			if (ListType == ListForm.Type.Selection)
			{
				Btn_Ok.Visible = true;
				Btn_Cancel.Visible = true;
				Btn_Close.Visible = false;
				// With double-click edit off, the list's SelectData event goes to Btn_Ok_Click
				// instead.
				ContractListCtrl.DoubleClickEdit = false;
				ContractListCtrl.SelectMode = true;
			}

			// Cleared before ControlsState and SetFilter so the events they trigger are handled.
			Loading = false;

			// Set Controls State
			ControlsState();

			// Filter
			SetFilter();
		}

		private void Form_Activated(object sender, EventArgs e)
		{
			// When the form regains focus, the caller's Id is put back if the list's selection has
			// moved away from it; -1 skips this.
			if (Id != -1)
				if (ContractListCtrl.Id != Id)
					ContractListCtrl.Id = Id;
		}

		/// <summary>
		/// The filter shows as active only when QueryList is non-empty, and Ok is enabled only
		/// while a row is selected (Id is not -1).
		/// </summary>
		private void ControlsState()
		{
			// Filter
			if (ContractListCtrl.QueryList != "")
				Btn_Filter.ActivedFilter = true;
			else
				Btn_Filter.ActivedFilter = false;

			// Btn_Ok
			if (ContractListCtrl.Id != -1)
				Btn_Ok.Enabled = true;
			else
				Btn_Ok.Enabled = false;
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			// Copied before DialogResult is set, because setting DialogResult closes a modal form.
			Id = ContractListCtrl.Id;

			DialogResult = DialogResult.OK;
		}

		private void ContractListCtrl_SelectionChanged(object sender, ContractListCtrl.ListEventArgs e)
		{
			if (!Loading)
			{

			}
		}

		private void ContractListCtrl_RefreshGrid(object sender, ContractListCtrl.ListEventArgs e)
		{
			ControlsState();
		}

		private void ContractListCtrl_SelectData(object sender, ContractListCtrl.ListEventArgs e)
		{
			Btn_Ok_Click(sender, e);
		}

		private void CharTabsCtrl_CharTabChanged(object sender, CharTabsCtrl.CharTabEventArgs e)
		{
			// ContractList
			ContractListCtrl.AlphaCharFilter = e.NewChar;
			// Passing the current Id keeps the selection after the letter filter changes.
			ContractListCtrl.RefreshList(ContractListCtrl.Id);
		}

		private void KeywordSearchCtrl_Search(object sender, EventArgs e)
		{
			if (!Loading)
			{
				// ContractList
				ContractListCtrl.KeyWordFieldsList = Contract.Data.Keyword.Fields.Load(ContractType);
				ContractListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
				ContractListCtrl.RefreshList(ContractListCtrl.Id);
			}
		}

		private void SetFilter()
		{
			ContractListCtrl.QueryList = Contract.Data.Query.Load();
			ContractListCtrl.RefreshList(ContractListCtrl.Id);
			ControlsState();
		}

		private void Btn_Filter_FilterChanged(object sender, EventArgs e)
		{
			SetFilter();
		}

		/// <summary>
		/// The negative height of the report menu is passed with the cursor position in client
		/// coordinates, so the menu opens relative to the click point.
		/// </summary>
		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
			// ContractListCtrl Context Menu
			WinForm.ShowMenu(
				0, -WinForm.MenuHeight(ContractListCtrl.ContextMenu_Report),
				this,
				ContractListCtrl.ContextMenu_Report,
				e,
				PointToClient(MousePosition).X,
				PointToClient(MousePosition).Y
			);
		}
	}
}
