/*
 * Builds a navigation tree of inventory data read from the SQLite database. It has fixed top-level
 * headers for locations, categories, users, owners, suppliers, four contract kinds and all items.
 * CreateTree rebuilds the keyed image list and the headers, then calls the Update methods that
 * fill each header. Each of those methods adds or renames nodes matched by Name (the record id as
 * text) and Tag (the kind string), then removes nodes whose id was not read. Item nodes are loaded
 * on demand when a node is selected or expanded, and selecting an item node raises SelectItem with
 * its id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

// ------------------------------------------------------------------------
namespace PeldeNex.Inventaires.Components
{
	// --------------------------------------------------------------------
	public partial class MainTreeCtrl : UserControl
	{
		// ----------------------------------------------------------------
		#region propertys
		public System.Data.SQLite.SQLiteConnection DBConnection = new System.Data.SQLite.SQLiteConnection();
		public int Id_File = -1;
		public int Id_Ref = -1;
		/// <summary>
		/// Ids returned by the latest AddItemsInNodes query. Every call clears this shared list
		/// first, so it only serves that call's removal pass.
		/// </summary>
		private List<int> IdList = new List<int>();
		private bool _ReadOnly = false;
		public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; } }
		private bool _EnabledCtrl = true;
		/// <summary>
		/// Setting this also sets Enabled. CreateTree disables the control while it rebuilds and
		/// restores Enabled from this value at the end, so a false value keeps the control disabled
		/// after every rebuild.
		/// </summary>
		public bool EnabledCtrl { get { return _EnabledCtrl; } set { _EnabledCtrl = value; Enabled = value; } }
		#endregion

		// ----------------------------------------------------------------
		#region constructor
		public MainTreeCtrl()
		{
			// Must run first: the scaling call below and every other member rely on the child
			// controls and the components container it creates.
			InitializeComponent();

			// Hands the child controls and the component container to the screen-scale helper.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

			// These styles turn on buffered, user-drawn painting and a full repaint on each
			// resize.
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}
		#endregion

		// ----------------------------------------------------------------
		#region events override
		protected override void OnLoad(EventArgs e) {
			// The base call runs first, so the Load event is raised before the sizes below are
			// scaled.
			base.OnLoad(e);

			// Row height, indent and icon size are multiplied by the screen factor once at load,
			// so the tree keeps its proportions on high-DPI screens.
			TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
			TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
			ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);
		}
		//------------------------------------------------------------

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);

		}
		#endregion

		// ----------------------------------------------------------------
		#region voids procs
		private void ControlsState() {
		}
		#endregion

		// ----------------------------------------------------------------
		#region events ContextMenu
		private void ContextMenu_Opening(object sender, CancelEventArgs e) {
			// Shows the menu entries that fit the selected node. With no selection, Collapse and
			// its separator are hidden and the Duplicate entries keep whatever visibility they
			// last had. Expand and ExpandAll are never touched here, so they keep their designer
			// visibility.
			if (TreeView.SelectedNode == null)
			{
				MenuStrip_Sep1.Visible = false;
				MenuStrip_Collapse.Visible = false;
			}
			else
			{
				// Collapse is offered only for an expanded node.
				if (TreeView.SelectedNode.IsExpanded)
				{
					MenuStrip_Sep1.Visible = true;
					MenuStrip_Collapse.Visible = true;
				}
				else
				{
					MenuStrip_Sep1.Visible = false;
					MenuStrip_Collapse.Visible = false;
				}

				// Only item nodes can be duplicated; header, location, category, people and
				// contract nodes hide that entry.
				if (TreeView.SelectedNode.Tag.ToString() == "item")
				{
					MenuStrip_Sep_Duplicate.Visible = true;
					MenuStrip_Duplicate.Visible = true;
				}
				else
				{
					MenuStrip_Sep_Duplicate.Visible = false;
					MenuStrip_Duplicate.Visible = false;
				}
			}
		}

		/// <summary>
		/// ExpandAll opens the whole subtree, and each opened node raises BeforeExpand, so items
		/// are loaded for every descendant.
		/// </summary>
		private void MenuStrip_Expand_Click(object sender, EventArgs e) { if (TreeView.SelectedNode != null) TreeView.SelectedNode.ExpandAll(); }

		/// <summary>
		/// The menu only shows this entry for a selected, expanded node.
		/// </summary>
		private void MenuStrip_Collapse_Click(object sender, EventArgs e) { TreeView.SelectedNode.Collapse(); }

		/// <summary>
		/// Each node opened here raises BeforeExpand, so items are loaded throughout the tree.
		/// </summary>
		private void MenuStrip_ExpandAll_Click(object sender, EventArgs e) { TreeView.ExpandAll(); }

		private void MenuStrip_CollapseAll_Click(object sender, EventArgs e) {
			// Walks only the top-level header nodes and collapses each one in turn.
			for (int ni = 0; ni <= TreeView.Nodes.Count - 1; ni++)
			{ TreeView.Nodes[ni].Collapse(); }
		}

		/// <summary>
		/// CreateTree clears every node, so expansion and selection are lost after a rebuild.
		/// </summary>
		private void MenuStrip_Refresh_Click(object sender, EventArgs e) { CreateTree(); }

		/// <summary>
		/// Duplicates the selected item. When the shareware limit forbids adding, a message is
		/// shown and nothing is duplicated. Otherwise the item id is read from the node Name and
		/// the duplicate dialog opens; after OK the copies are made and the item nodes across the
		/// tree are refreshed.
		/// </summary>
		private void MenuStrip_Duplicate_Click(object sender, EventArgs e) {
			//------------------------------------------------------------
			// It checks whether the program conforms to shareware rules ||
			// Il vérifie si le programme est conforme aux règles du shareware
			//------------------------------------------------------------
			if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd()) {
				// Both calls come from the shareware library and inform the user that no record
				// can be added.
				SharewareLib.Demo.NotCanAddMsg();
				SharewareLib.Dialog.Message();
			} else {
				//------------------------------------------------------------

				if (TreeView.SelectedNode != null) {
					// Each nested check stops quietly: no tag, a tag other than item, or a
					// non-numeric Name all end the handler without a dialog.
					if (TreeView.SelectedNode.Tag != null) {
						if (TreeView.SelectedNode.Tag.ToString() == "item") {
							int DupId = -1;
							// Item nodes carry the record id as their Name. A non-numeric Name
							// leaves DupId at -1, which skips the dialog.
							if (CommonLib.Strings.IsNumeric(TreeView.SelectedNode.Name)) DupId = Convert.ToInt32(TreeView.SelectedNode.Name);
							if (DupId != -1) {
								//------------------------------------------------------------
								CommonForm.DuplicateRecord Frm = new CommonForm.DuplicateRecord();
								// The dialog starts from the current duplication model, and the
								// model it returns is the one passed to Start.
								Frm.XmlItemModel = Item.Data.Duplicate.XmlItemModel;
								if (Frm.ShowDialog() == DialogResult.OK) {
									// Creates Frm.Count copies of record DupId. The IncCode flag
									// chosen in the dialog is passed along with the model.
									Item.Data.Duplicate.Start(DupId, Frm.XmlItemModel, Frm.Count, Frm.IncCode);
									//------------------------------------------------------------
									UpdateItemsInTree();
								}
								// Runs whether the dialog returned OK or not, because a form shown
								// with ShowDialog is not disposed when it closes.
								Frm.Dispose();
							}
						}
					}
				}
			}
		}
		#endregion
		// ----------------------------------------------------------------
		#region enums
		public enum TreeNodeType
		{
			/// <summary>
			/// Header kind derived from a root node's Tag. In AddItemsInNode, None and All add no
			/// WHERE filter, so those kinds list every item of the file.
			/// </summary>
			None,
			All,
			Location,
			Category,
			User,
			Owner,
			Supplier,
			ContractGuarantee,
			ContractMaintenance,
			ContractInsurance,
			ContractRent
		}
		//--------------------------------------------------------------
		#endregion
		// ----------------------------------------------------------------
		#region funcs
		private TreeNodeType NodeTypeFromTag(string aTag) {
			// Maps a header tag to its kind. Any other string, including item or a null tag, falls
			// through to None.
			TreeNodeType res = TreeNodeType.None;

			switch (aTag) {
				case "location": res = TreeNodeType.Location; break;
				case "category": res = TreeNodeType.Category; break;
				case "user": res = TreeNodeType.User; break;
				case "owner": res = TreeNodeType.Owner; break;
				case "supplier": res = TreeNodeType.Supplier; break;
				case "contractguarantee": res = TreeNodeType.ContractGuarantee; break;
				case "contractmaintenance": res = TreeNodeType.ContractMaintenance; break;
				case "contractinsurance": res = TreeNodeType.ContractInsurance; break;
				case "contractrent": res = TreeNodeType.ContractRent; break;
				case "all": res = TreeNodeType.All; break;
			}

			return res;
		}
		#endregion

		// ----------------------------------------------------------------
		#region methodes
		public void BeginUpdate() { TreeView.BeginUpdate(); }

		/// <summary>
		/// Pairs with BeginUpdate just above. Callers batching tree changes from outside must call
		/// both so that redrawing resumes.
		/// </summary>
		public void EndUpdate() { TreeView.EndUpdate(); }
		#endregion

		// ----------------------------------------------------------------
		#region procs items
		private void AddItemNode(TreeNode aNode, int aItemId, string aCode, string aTitle, string aBrand, string aModel) {
			// Item nodes are added under aNode with the id as Name and item as Tag; the text comes
			// from Item.GetDesignation of the code, title, brand and model.
			string strTag = "item";
			// The item key exists only after CreateTree has rebuilt the image list. Before that,
			// IndexOfKey returns -1 and the node gets no icon of its own.
			int ImgIndx = ImgList_Icon.Images.IndexOfKey(strTag);

			AddNode(aNode.Nodes, aItemId.ToString(), Item.GetDesignation(aCode, aTitle, aBrand, aModel), strTag, ImgIndx);
		}
		//---

		private void RefreshItemNode(TreeNode aNode, string aCode, string aTitle, string aBrand, string aModel) {
			// Only the text changes; the node's position, children and icon stay as they are.
			aNode.Text = Item.GetDesignation(aCode, aTitle, aBrand, aModel);
		}
		//---


		private void AddItemsInNode(TreeNode aNode, TreeNodeType aNodeType, int aId, bool aExpandedOnly) {
			// Decides whether to query at all. A full update (aExpandedOnly false) and the
			// all-items header always query. In the expanded-only mode, a node queries only when
			// its parent is expanded, so a location inside a collapsed branch is skipped, and so
			// is any top-level node other than the all-items header.
			bool isUpdate = !aExpandedOnly;
			if (aNodeType == TreeNodeType.All) isUpdate = true;

			if (!isUpdate) if (aNode.Level > 0) if (aNode.Parent.IsExpanded) isUpdate = true;

			// Cleared even when no query runs, so a skipped call leaves the list empty.
			IdList.Clear();

			// Nothing is read in the designer or when no database is open. In that case existing
			// item nodes stay as they are, because the removal pass below is also skipped.
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && isUpdate) {
				// Load FILE BD
				System.Data.SQLite.SQLiteCommand cmdS = new System.Data.SQLite.SQLiteCommand();
				cmdS.Connection = DataBaseLib.DB.Connection.DBConnection;

				// Lists the items of the current file. The LEFT JOIN lets the user and owner
				// filters test link rows, so an item with several link rows comes back once per
				// row and the same id can be read more than once.
				cmdS.CommandText = "SELECT [ITEM].[Id], [ITEM].[Code], [ITEM].[Title], [Brand], [Model] "
												 + "FROM [ITEM] "
												 + "LEFT JOIN [ITEMPEOPLELIST] "
												 + "ON [ITEM].[Id]=[ITEMPEOPLELIST].[Id_Item] "
												 + "WHERE [ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();

				// Appends one column test for the node kind and then "=aId". For example, Category
				// with aId 12 adds " AND [ITEM].[Id_Category]=12". User adds the people type test
				// followed by " AND [ITEMPEOPLELIST].[Id_People]=12".
				if (aNodeType != TreeNodeType.None && aNodeType != TreeNodeType.All) {
					cmdS.CommandText += " AND ";
					switch (aNodeType) {
						case TreeNodeType.Location: cmdS.CommandText += "[ITEM].[Id_Location]"; break;
						case TreeNodeType.Category: cmdS.CommandText += "[ITEM].[Id_Category]"; break;
						case TreeNodeType.User: cmdS.CommandText += "[ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(PeldeNex.Inventaires.People.Type.User).ToString() + " AND [ITEMPEOPLELIST].[Id_People]"; break;
						case TreeNodeType.Owner: cmdS.CommandText += "[ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(PeldeNex.Inventaires.People.Type.Owner).ToString() + " AND [ITEMPEOPLELIST].[Id_People]"; break;
						case TreeNodeType.Supplier: cmdS.CommandText += "[ITEM].[Id_Supplier]"; break;
						case TreeNodeType.ContractGuarantee: cmdS.CommandText += "[ITEM].[Id_GuaranteeContract]"; break;
						case TreeNodeType.ContractMaintenance: cmdS.CommandText += "[ITEM].[Id_MaintenanceContract]"; break;
						case TreeNodeType.ContractInsurance: cmdS.CommandText += "[ITEM].[Id_InsuranceContract]"; break;
						case TreeNodeType.ContractRent: cmdS.CommandText += "[ITEM].[Id_RentContract]"; break;
					}
					cmdS.CommandText += "=" + aId.ToString();
				}
				// The sort order comes from MainTree, so new item nodes are appended in the order
				// set there.
				cmdS.CommandText += " ORDER BY " + MainTree.GetOrderFields();

				System.Data.SQLite.SQLiteDataReader drS;
				drS = cmdS.ExecuteReader();

				if (drS.HasRows) {
					while (drS.Read()) {
						// A null column becomes -1 for the id and an empty string for each text
						// field.
						int xId = -1;
						if (drS["Id"] != System.DBNull.Value) xId = Convert.ToInt32(drS["Id"]);

						string xCode = "";
						if (drS["Code"] != System.DBNull.Value) xCode = drS["Code"].ToString();

						string xTitle = "";
						if (drS["Title"] != System.DBNull.Value) xTitle = drS["Title"].ToString();

						string xBrand = "";
						if (drS["Brand"] != System.DBNull.Value) xBrand = drS["Brand"].ToString();

						string xModel = "";
						if (drS["Model"] != System.DBNull.Value) xModel = drS["Model"].ToString();

						// Collected for the removal pass, which keeps only nodes whose id was
						// returned.
						IdList.Add(xId);

						// Looks for an item node with this id under aNode. A match gets its text
						// refreshed; otherwise a new node is appended at the end.
						TreeNode res = CommonLib.Tree.SearchNameInNodes(aNode, xId.ToString(), "item", false);
						if (res == null) {
							AddItemNode(aNode, xId, xCode, xTitle, xBrand, xModel);
						} else {
							RefreshItemNode(res, xCode, xTitle, xBrand, xModel);
						}
					}
				}
				drS.Close();
				cmdS.Dispose();

				// Runs backwards so that each Remove only shifts indexes already visited. Only
				// item children whose id was not returned are removed; sub-location and
				// sub-category children stay.
				if (aNode != null) {
					for (int ni = aNode.Nodes.Count - 1; ni >= 0; ni--) { TreeNode n = aNode.Nodes[ni];
						if (n != null) {
							if (n.Tag != null) {
								if (n.Tag.ToString() == "item") if (IdList.IndexOf(Convert.ToInt32(n.Name)) == -1) n.Remove();
							}
						}
					}
				}
			}
		}
		//---

		private void UpdateItemsInNodes(TreeNode aNode, bool aUpdate, bool aExpandedOnly) {
			// Loads items into the children of aNode, not into aNode itself. The filter kind comes
			// from the top-level ancestor's tag. So when a branch is selected or expanded, each
			// child that becomes visible already holds its item nodes.
			string strTag = string.Empty;
			TreeNodeType RootNodeType = TreeNodeType.None;

			if (aNode != null) {
				// aUpdate is false when the caller already holds a BeginUpdate, so calls are not
				// nested.
				if (aUpdate) TreeView.BeginUpdate();

				TreeNode nodeR = CommonLib.Tree.GetRoot(aNode);
				if (nodeR.Tag != null) {
					strTag = nodeR.Tag.ToString();
					RootNodeType = NodeTypeFromTag(strTag);

					// The all-items header holds items directly: they are loaded under the root
					// whatever aNode is, with id -1 because All adds no filter.
					if (nodeR.Tag.ToString() == "all") {
						AddItemsInNode(nodeR, RootNodeType, -1, aExpandedOnly);
					} else {
						// Each non-item child with a numeric Name gets the items whose column for
						// this header kind equals its id. For example, a category child named 7
						// under Catégories gets the items with Id_Category 7.
						for (int nb = 0; nb <= aNode.Nodes.Count - 1; nb++) {
							if (aNode.Nodes[nb].Tag != null) {
								if (aNode.Nodes[nb].Tag.ToString() != "item") {
									int aId = -1;
									if (CommonLib.Strings.IsNumeric(aNode.Nodes[nb].Name)) aId = Convert.ToInt32(aNode.Nodes[nb].Name);
									if (aId != -1) {
										AddItemsInNode(aNode.Nodes[nb], RootNodeType, aId, aExpandedOnly);
									}
								}
							}
						}
					}
				}

				// Matches the BeginUpdate taken at the start only when aUpdate was set.
				if (aUpdate) TreeView.EndUpdate();
			}
		}
		//---

		private void UpdateItemsInNode(TreeNode aNode) {
			// Walks every descendant of aNode. At each child it refreshes the items of that
			// child's own children in expanded-only mode, then recurses.
			if (aNode != null) {
				foreach (TreeNode n in aNode.Nodes) {
					UpdateItemsInNodes(n, false, true);
					if (n.Nodes != null) UpdateItemsInNode(n);
				}
			}
		}
		//---

		public void UpdateItemsInTree() {
			listBox1.Items.Clear();

			// One redraw suspension covers the whole pass, which is why every inner call passes
			// aUpdate false.
			TreeView.BeginUpdate();

			// Each header first refreshes its direct children. The expanded-only flag skips
			// branches whose parent is collapsed, but the all-items header is always queried.
			for (int ni = 0; ni <= TreeView.Nodes.Count - 1; ni++) {
				UpdateItemsInNodes(TreeView.Nodes[ni], false, true);
				// The all-items header holds only item nodes, so it needs no recursion.
				if (TreeView.Nodes[ni].Tag.ToString() != "all")UpdateItemsInNode(TreeView.Nodes[ni]);
			}

			TreeView.EndUpdate();
		}


		//---

		private void RefreshItemInNodes(TreeNode aNodes, int aItemId, string aCode, string aTitle, string aBrand, string aModel) {
			// An item can appear under several headers at once (location, category, people,
			// contract), so the whole subtree is searched and every copy is renamed.
			foreach (TreeNode n in aNodes.Nodes) {
				if (n.Name == aItemId.ToString() && n.Tag.ToString() == "item") {
					RefreshItemNode(n, aCode, aTitle, aBrand, aModel);
				}
				if (n.Nodes != null) RefreshItemInNodes(n, aItemId, aCode, aTitle, aBrand, aModel);
			}
		}
		//---

		public void RefreshItemInTree(int aItemId) {
			// The single-argument form always suspends redraw around the refresh.
			RefreshItemInTree(aItemId, true);
		}
		//---

		public void RefreshItemInTree(int aItemId, bool aUpdate) {
			if (aUpdate) TreeView.BeginUpdate();

			// Reads the current code, title, brand and model of the one item with this id.
			DataBaseLib.DB.QueryDataSet aQ = new DataBaseLib.DB.QueryDataSet();
			aQ.Sql.Lines.Add("SELECT [Id], [Code], [Title], [Brand], [Model]");
			aQ.Sql.Lines.Add("FROM [ITEM]");
			aQ.Sql.Lines.Add("WHERE [ITEM].[Id]=" + aItemId.ToString());
			aQ.Open();
			string aCode = aQ.GetField("Code").ToString();
			string aTitle = aQ.GetField("Title").ToString();
			string aBrand = aQ.GetField("Brand").ToString();
			string aModel = aQ.GetField("Model").ToString();
			aQ.Post();
			aQ.Dispose();

			// Every top-level header is searched, since copies of the item may sit under any of
			// them.
			for (int ni = 0; ni <= TreeView.Nodes.Count - 1; ni++)
				RefreshItemInNodes(TreeView.Nodes[ni], aItemId, aCode, aTitle, aBrand, aModel);

			if (aUpdate) TreeView.EndUpdate();
		}
		//---

		private void DeleteItemInNodes(TreeNode aNodes, int aItemId) {
			// Removes item nodes with this id anywhere below aNodes. Recursion covers the location
			// and category levels, where item nodes can sit deep in the tree.
			foreach (TreeNode n in aNodes.Nodes) {
				if (n != null) if (n.Tag != null) if (n.Tag.ToString() == "item") if (n.Name == aItemId.ToString())
						{ n.Remove(); }

				if (n != null && n.Nodes != null) DeleteItemInNodes(n, aItemId);
			}
		}
		//---

		public void DeleteItemInTree(int aItemId) {
			// Copies of the item can exist under several headers, so each top-level node is
			// searched within one redraw suspension.
			TreeView.BeginUpdate();

			for (int ni = 0; ni <= TreeView.Nodes.Count - 1; ni++) {
				DeleteItemInNodes(TreeView.Nodes[ni], aItemId);
			}

			TreeView.EndUpdate();
		}

		//---
		#endregion

		// ----------------------------------------------------------------
		#region procs locations
		public void RefreshLocationIcon() {
			// Replaces the five location level icons with the current file's stored images, using
			// the resource images when none are stored. The location_level keys must already
			// exist, so CreateTree has to run first. Nodes keep their image index, so they show
			// the new pictures.
			ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_1")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource("Resources.Images.Tree.place.png"));
			ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_2")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource("Resources.Images.Tree.building.png"));
			ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_3")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource("Resources.Images.Tree.level.png"));
			ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_4")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource("Resources.Images.Tree.room.png"));
			ImgList_Icon.Images[ImgList_Icon.Images.IndexOfKey("location_level_5")] = DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource("Resources.Images.Tree.container.png"));
		}


		/// <summary>
		/// Places one location row. The search covers the whole location header (aParentNode), so
		/// an existing node is found wherever it sits. A missing node is added under aNode. An
		/// existing node is first moved under aNode when its parent's Name differs, then moved to
		/// position aIndex. Moving keeps its children, so loaded items and sub-locations travel
		/// with it.
		/// </summary>
		private TreeNode AddLocationNode(TreeNode aParentNode, TreeNode aNode, string aKey, string aText, string aTag, int aIndex, int aImgIndx) {
			TreeNode res = null;

			TreeNode nd = CommonLib.Tree.SearchInNodes(aParentNode, aKey, aTag, true);

			if (nd == null) {
				res = aNode.Nodes.Add(aKey, aText, aImgIndx, aImgIndx);
				res.Tag = aTag;
			} else {
				// Parents are compared by Name (the record id), not by reference.
				if (nd.Parent.Name != aNode.Name) {
					nd.Remove();
					aNode.Nodes.Add(nd);
				}
				// For example, a node at Index 0 whose row says NodeIndex 2 is detached and
				// reinserted at 2 among aNode's children.
				if (nd.Index != aIndex) {
					nd.Remove();
					aNode.Nodes.Insert(aIndex, nd);
				}
				res = nd;
				res.Text = aText;
				res.ImageIndex = aImgIndx;
				res.SelectedImageIndex = aImgIndx;
			}

			return res;
		}

		/// <summary>
		/// Removes location nodes whose id is not in aIdList, together with their whole subtree. It
		/// only recurses into nodes it keeps. The tag test comes before the id conversion, so item
		/// children are never converted.
		/// </summary>
		private void DeleteLocationInNodes(TreeNode aNodes, List<int> aIdList) {
			for (int ni = aNodes.Nodes.Count - 1; ni >= 0; ni--) { TreeNode n = aNodes.Nodes[ni];
				bool t = false;
				if (n != null) {
					if (n.Tag != null) if (n.Tag.ToString() == "location") if (aIdList.IndexOf(Convert.ToInt32(n.Name)) == -1)
								{ n.Remove(); t = true; }
					if (n.Nodes != null && !t) DeleteLocationInNodes(n, aIdList);
				}
			}
		}

		/// <summary>
		/// Rebuilds the location branch from TREE_LOCATION rows, ordered by NodePos as a
		/// depth-first listing. lNode is the last node placed and lPreLevel its TreeNode.Level;
		/// each row's level decides whether it becomes a sibling, a child, or a node attached
		/// higher up.
		/// </summary>
		public void UpdateLocationNodes() {
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
				TreeView.BeginUpdate();

				int lPreLevel = 0;
				string tagStr = "location";

				TreeNode lNode = null;
				TreeNode lHeaderNode = CommonLib.Tree.FindNodeFromTag(TreeView, tagStr, false);
				List<int> lIdList = new List<int>();

				System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
				cmd.Connection = DataBaseLib.DB.Connection.DBConnection;

				cmd.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_LOCATION] "
				+ "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString()
				+ " ORDER BY [NodePos]";

				System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();

				if (dr.HasRows) {
					while (dr.Read()) {
						int lId = -1;
						if (dr["Id"] != System.DBNull.Value) lId = Convert.ToInt32(dr["Id"]);

						string lText = "";
						if (dr["NodeTitle"] != System.DBNull.Value) lText = dr["NodeTitle"].ToString();

						int lLevel = -1;
						// Stored levels start at 0; adding 1 makes a top row level 1, which
						// matches the Level of a direct child of the header, since the header is
						// level 0.
						if (dr["NodeLevel"] != System.DBNull.Value) lLevel = Convert.ToInt32(dr["NodeLevel"]) + 1;

						int lIndex = -1;
						if (dr["NodeIndex"] != System.DBNull.Value) lIndex = Convert.ToInt32(dr["NodeIndex"]);

						int lIndx = -1;
						// A stored NodeImageIndex of 3 picks the location_level_3 icon. With no
						// stored value, or a key not found, the icon follows the row's own level.
						// A level with no registered key ends at -1.
						if (dr["NodeImageIndex"] != System.DBNull.Value) lIndx = ImgList_Icon.Images.IndexOfKey("location_level_" + Convert.ToInt32(dr["NodeImageIndex"]).ToString());
						if (lIndx == -1) lIndx = ImgList_Icon.Images.IndexOfKey("location_level_" + lLevel.ToString());

						lIdList.Add(lId);

						// Trace with levels 1, 2, 2, 1: the first row goes under the header; the
						// second, deeper, goes under it; the third, equal, goes under lNode.Parent
						// as its sibling; the fourth, level 1, goes back under the header.
						if (lLevel == 1) {
							lNode = AddLocationNode(lHeaderNode, lHeaderNode, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = 1;
						} else if (lLevel == lPreLevel) {
							lNode = AddLocationNode(lHeaderNode, lNode.Parent, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = lNode.Level;
						} else if (lLevel > lPreLevel) {
							lNode = AddLocationNode(lHeaderNode, lNode, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = lNode.Level;
						} else if (lLevel < lPreLevel) {
							// Climbs until lNode is shallower than the row. For example, after a
							// level-3 node, a level-2 row climbs twice to the level-1 node and is
							// added beneath it at level 2.
							while (lLevel <= lPreLevel) {
								lNode = lNode.Parent;
								lPreLevel = lNode.Level;
							}
							lNode = AddLocationNode(lHeaderNode, lNode, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = lNode.Level;
						}
					}
				}
				dr.Close();
				cmd.Dispose();

				// Runs after every row is placed, so nodes that only moved are kept; only ids no
				// longer in the table are removed.
				DeleteLocationInNodes(lHeaderNode, lIdList);

				TreeView.EndUpdate();
			}
		}
		#endregion
		// ----------------------------------------------------------------
		#region procs categories
		private TreeNode AddCategoryNode(TreeNode aParentNode, TreeNode aNode, string aKey, string aText, string aTag, int aIndex, int aImgIndx) {
			// Same placement rules as AddLocationNode, applied to category nodes.
			TreeNode res = null;

			TreeNode nd = CommonLib.Tree.SearchInNodes(aParentNode, aKey, aTag, true);

			if (nd == null) {
				res = aNode.Nodes.Add(aKey, aText, aImgIndx, aImgIndx);
				res.Tag = aTag;
			} else {
				if (nd.Parent.Name != aNode.Name) {
					nd.Remove();
					aNode.Nodes.Add(nd);
				}

				if (nd.Index != aIndex) {
					nd.Remove();
					aNode.Nodes.Insert(aIndex, nd);
				}
				res = nd;
				res.Text = aText;
				res.ImageIndex = aImgIndx;
				res.SelectedImageIndex = aImgIndx;
			}

			return res;
		}

		/// <summary>
		/// Same removal rules as DeleteLocationInNodes, for category nodes.
		/// </summary>
		private void DeleteCategoryInNodes(TreeNode aNodes, List<int> aIdList) {
			for (int ni = aNodes.Nodes.Count - 1; ni >= 0; ni--) { TreeNode n = aNodes.Nodes[ni];
				bool t = false;
				if (n.Tag != null) if (n.Tag.ToString() == "category") if (aIdList.IndexOf(Convert.ToInt32(n.Name)) == -1)
						{ n.Remove(); t = true; }
				if (n.Nodes != null && !t) DeleteCategoryInNodes(n, aIdList);
			}
		}
		/// <summary>
		/// Same depth-first rebuild as UpdateLocationNodes, reading TREE_CATEGORY instead.
		/// </summary>
		public void UpdateCategoryNodes() {
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
				TreeView.BeginUpdate();

				int lPreLevel = 0;
				string tagStr = "category";

				TreeNode lNode = null;
				TreeNode lHeaderNode = CommonLib.Tree.FindNodeFromTag(TreeView, tagStr, false);
				List<int> lIdList = new List<int>();

				System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
				cmd.Connection = DataBaseLib.DB.Connection.DBConnection;

				cmd.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_CATEGORY] "
				+ "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString()
				+ " ORDER BY [NodePos]";

				System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();

				if (dr.HasRows) {
					while (dr.Read()) {
						int lId = -1;
						if (dr["Id"] != System.DBNull.Value) lId = Convert.ToInt32(dr["Id"]);

						string lText = "";
						if (dr["NodeTitle"] != System.DBNull.Value) lText = dr["NodeTitle"].ToString();

						int lLevel = -1;
						if (dr["NodeLevel"] != System.DBNull.Value) lLevel = Convert.ToInt32(dr["NodeLevel"]) + 1;

						int lIndex = -1;
						if (dr["NodeIndex"] != System.DBNull.Value) lIndex = Convert.ToInt32(dr["NodeIndex"]);

						// Every category level shares the single category icon; no stored image
						// index is read.
						int lIndx = ImgList_Icon.Images.IndexOfKey("category");

						lIdList.Add(lId);

						if (lLevel == 1) {
							lNode = AddCategoryNode(lHeaderNode, lHeaderNode, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = 1;
						} else if (lLevel == lPreLevel) {
							lNode = AddCategoryNode(lHeaderNode, lNode.Parent, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = lNode.Level;
						} else if (lLevel > lPreLevel) {
							lNode = AddCategoryNode(lHeaderNode, lNode, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = lNode.Level;
						} else if (lLevel < lPreLevel) {
							while (lLevel <= lPreLevel) {
								lNode = lNode.Parent;
								lPreLevel = lNode.Level;
							}
							lNode = AddCategoryNode(lHeaderNode, lNode, lId.ToString(), lText, tagStr, lIndex, lIndx);
							lPreLevel = lNode.Level;
						}
					}
				}
				dr.Close();
				cmd.Dispose();

				DeleteCategoryInNodes(lHeaderNode, lIdList);

				TreeView.EndUpdate();
			}
		}
		#endregion
		// ----------------------------------------------------------------
		#region procs contracts
		public void UpdateAllContractsNodes() {
			// Refreshes the four contract headers one after another. Each call suspends and
			// resumes redraw on its own.
			UpdateContractNodes(Contract.Type.Guarantee);
			UpdateContractNodes(Contract.Type.Maintenance);
			UpdateContractNodes(Contract.Type.Insurance);
			UpdateContractNodes(Contract.Type.Rent);
		}

		/// <summary>
		/// Fills one contract header with a flat list of contracts of that type for the current
		/// file. Each node shows the contract number and is matched by id, so existing nodes are
		/// renamed instead of rebuilt.
		/// </summary>
		public void UpdateContractNodes(Contract.Type aContractType) {
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
				TreeView.BeginUpdate();

				// Declared outside the loop, so a row with a null Id or ContractNo reuses the
				// previous row's value.
				int CId = 0;
				string CText = "";
				string strTag = "";


				switch (aContractType) {
					case Contract.Type.Guarantee: strTag = "contractguarantee"; break;
					case Contract.Type.Maintenance: strTag = "contractmaintenance"; break;
					case Contract.Type.Insurance: strTag = "contractinsurance"; break;
					case Contract.Type.Rent: strTag = "contractrent"; break;
				}

				// The image key equals the tag string, as CreateTree registers them.
				int ImgIndx = ImgList_Icon.Images.IndexOfKey(strTag);

				TreeNode nodeH = CommonLib.Tree.FindNodeFromTag(TreeView, strTag, false);
				List<int> lIdList = new List<int>();

				// Load FILE BD
				System.Data.SQLite.SQLiteCommand cmdC = new System.Data.SQLite.SQLiteCommand();
				cmdC.Connection = DataBaseLib.DB.Connection.DBConnection;

				cmdC.CommandText = "SELECT [Id], [ContractNo] FROM [CONTRACT] "
												 + "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString()
												 + " AND [CONTRACT].[ContractType]=" + Convert.ToInt32(aContractType).ToString()
												 + " ORDER BY [ContractNo]";

				System.Data.SQLite.SQLiteDataReader drC;
				drC = cmdC.ExecuteReader();

				if (drC.HasRows) {
					while (drC.Read()) {
						if (drC["Id"] != System.DBNull.Value) CId = Convert.ToInt32(drC["Id"]);
						if (drC["ContractNo"] != System.DBNull.Value) CText = drC["ContractNo"].ToString();

						lIdList.Add(CId);

						// Looks up an existing node with this id and tag under the header.
						TreeNode n = CommonLib.Tree.SearchInNodes(nodeH, CId.ToString(), strTag, false);
						if (n == null) AddNode(nodeH.Nodes, CId.ToString(), CText, strTag, ImgIndx); else n.Text = CText;
					}
				}
				drC.Close();
				cmdC.Dispose();

				// Runs backwards so that removals do not shift the nodes still to be checked.
				for (int nc = nodeH.Nodes.Count - 1; nc >= 0; nc--)
					if (lIdList.IndexOf(Convert.ToInt32(nodeH.Nodes[nc].Name)) == -1)
						if (nodeH.Nodes[nc].Tag != null)
							if (nodeH.Nodes[nc].Tag.ToString() == strTag)
								nodeH.Nodes[nc].Remove();

				TreeView.EndUpdate();
			}

		}
		#endregion
		// ----------------------------------------------------------------
		#region procs people
		public void UpdateAllPeopleNodes() {
			// Refreshes the user header, then the owner header.
			UpdatePeopleNodes(People.Type.User);
			UpdatePeopleNodes(People.Type.Owner);
		}

		/// <summary>
		/// Lists only people linked to at least one item record of this type in the current file;
		/// the WHERE test on the joined table drops people with no link. GROUP BY keeps one row per
		/// person when they have several links.
		/// </summary>
		public void UpdatePeopleNodes(People.Type aPeopleType) {
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
				TreeView.BeginUpdate();

				// Kept outside the loop like CId, so a null Id repeats the previous row's id.
				int PeId = 0;
				string PeText = "";
				string strTag = "";

				switch (aPeopleType) {
					case People.Type.User: strTag = "user"; break;
					case People.Type.Owner: strTag = "owner"; break;
				}

				int ImgIndx = ImgList_Icon.Images.IndexOfKey(strTag);

				TreeNode nodeH = CommonLib.Tree.FindNodeFromTag(TreeView, strTag, false);
				List<int> lIdList = new List<int>();

				// Load FILE BD
				System.Data.SQLite.SQLiteCommand cmdP = new System.Data.SQLite.SQLiteCommand();
				cmdP.Connection = DataBaseLib.DB.Connection.DBConnection;

				cmdP.CommandText = "SELECT [PEOPLE].[Id], [PEOPLE].[Code], [PEOPLE].[CompanyName], [PEOPLE].[Civility], [PEOPLE].[Name], [PEOPLE].[ForeName], [PEOPLE].[PostCode], [PEOPLE].[City], [PEOPLE].[Country] "
												 + "FROM [PEOPLE] "
												 + "LEFT JOIN [ITEMPEOPLELIST] "
												 + "ON [ITEMPEOPLELIST].[Id_People]=[PEOPLE].[Id]"
												 + "WHERE [ITEMPEOPLELIST].[Id_File]=" + AppLib.AppData.Id_File.ToString()
												 + " AND [ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(aPeopleType).ToString()
												 + " GROUP BY [PEOPLE].[Id] ORDER BY [PEOPLE].[CompanyName], [PEOPLE].[Name]";

				System.Data.SQLite.SQLiteDataReader drP;
				drP = cmdP.ExecuteReader();

				if (drP.HasRows) {
					while (drP.Read()) {
						// [PEOPLE].[Id], [PEOPLE].[Code], [PEOPLE].[CompanyName], [PEOPLE].[Civility], [PEOPLE].[Name], [PEOPLE].[ForeName], [PEOPLE].[PostCode], [PEOPLE].[City], [PEOPLE].[Country]
						if (drP["Id"] != System.DBNull.Value) PeId = Convert.ToInt32(drP["Id"]);

						string pCode = "";
						if (drP["Code"] != System.DBNull.Value) pCode = drP["Code"].ToString();

						string pCompanyName = "";
						if (drP["CompanyName"] != System.DBNull.Value) pCompanyName = drP["CompanyName"].ToString();

						string pCivility = "";
						if (drP["Civility"] != System.DBNull.Value) pCivility = drP["Civility"].ToString();

						string pName = "";
						if (drP["Name"] != System.DBNull.Value) pName = drP["Name"].ToString();

						string pForeName = "";
						if (drP["ForeName"] != System.DBNull.Value) pForeName = drP["ForeName"].ToString();

						string pPostCode = "";
						if (drP["PostCode"] != System.DBNull.Value) pPostCode = drP["PostCode"].ToString();

						string pCity = "";
						if (drP["City"] != System.DBNull.Value) pCity = drP["City"].ToString();

						string pCountry = "";
						if (drP["Country"] != System.DBNull.Value) pCountry = drP["Country"].ToString();

						// The node text is built from the code, company name, civility, name and
						// forename only.
						PeText = CommonLib.Strings.Format.Identity(pCode, pCompanyName, pCivility, pName, pForeName);

						lIdList.Add(PeId);

						TreeNode n = CommonLib.Tree.SearchInNodes(nodeH, PeId.ToString(), strTag, false);
						if (n == null) AddNode(nodeH.Nodes, PeId.ToString(), PeText, strTag, ImgIndx); else n.Text = PeText;
					}
				}
				drP.Close();
				cmdP.Dispose();

				for (int np = nodeH.Nodes.Count - 1; np >= 0; np--)
					if (lIdList.IndexOf(Convert.ToInt32(nodeH.Nodes[np].Name)) == -1)
						if (nodeH.Nodes[np].Tag != null)
							if (nodeH.Nodes[np].Tag.ToString() == strTag)
								nodeH.Nodes[np].Remove();

				TreeView.EndUpdate();
			}

		}
		#endregion
		// ----------------------------------------------------------------
		#region procs suppliers
		public void UpdateSupplierNodes() {
			// Suppliers come straight from COMPANY rows of the supplier type, so unlike users and
			// owners they are listed even with no item linked.
			if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
				TreeView.BeginUpdate();

				int SuId = 0;
				string SuText = "";
				string strTag = "supplier";

				int ImgIndx = ImgList_Icon.Images.IndexOfKey(strTag);

				TreeNode nodeH = CommonLib.Tree.FindNodeFromTag(TreeView, strTag, false);
				List<int> lIdList = new List<int>();


				// Load FILE BD
				System.Data.SQLite.SQLiteCommand cmdC = new System.Data.SQLite.SQLiteCommand();
				cmdC.Connection = DataBaseLib.DB.Connection.DBConnection;

				cmdC.CommandText = "SELECT [Id], [Code], [CompanyName], [Civility], [Name], [ForeName], [PostCode], [City], [Country] FROM [COMPANY] "
												 + "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString()
												 + " AND [CompanyType]=" + Convert.ToInt32(Company.Type.Supplier).ToString()
												 + " ORDER BY [CompanyName], [Name]";

				System.Data.SQLite.SQLiteDataReader drC;
				drC = cmdC.ExecuteReader();

				if (drC.HasRows) {
					while (drC.Read()) {
						// [Id], [Code], [CompanyName], [Civility], [Name], [ForeName], [PostCode], [City], [Country]
						if (drC["Id"] != System.DBNull.Value) SuId = Convert.ToInt32(drC["Id"]);

						string pCode = "";
						if (drC["Code"] != System.DBNull.Value) pCode = drC["Code"].ToString();

						string pCompanyName = "";
						if (drC["CompanyName"] != System.DBNull.Value) pCompanyName = drC["CompanyName"].ToString();

						string pCivility = "";
						if (drC["Civility"] != System.DBNull.Value) pCivility = drC["Civility"].ToString();

						string pName = "";
						if (drC["Name"] != System.DBNull.Value) pName = drC["Name"].ToString();

						string pForeName = "";
						if (drC["ForeName"] != System.DBNull.Value) pForeName = drC["ForeName"].ToString();

						string pPostCode = "";
						if (drC["PostCode"] != System.DBNull.Value) pPostCode = drC["PostCode"].ToString();

						string pCity = "";
						if (drC["City"] != System.DBNull.Value) pCity = drC["City"].ToString();

						string pCountry = "";
						if (drC["Country"] != System.DBNull.Value) pCountry = drC["Country"].ToString();

						SuText = CommonLib.Strings.Format.Identity(pCode, pCompanyName, pCivility, pName, pForeName);

						lIdList.Add(SuId);

						TreeNode n = CommonLib.Tree.SearchInNodes(nodeH, SuId.ToString(), strTag, false);
						if (n == null) AddNode(nodeH.Nodes, SuId.ToString(), SuText, strTag, ImgIndx); else n.Text = SuText;

					}
				}
				drC.Close();
				cmdC.Dispose();

				for (int nc = nodeH.Nodes.Count - 1; nc >= 0; nc--)
					if (lIdList.IndexOf(Convert.ToInt32(nodeH.Nodes[nc].Name)) == -1)
						if (nodeH.Nodes[nc].Tag != null)
							if (nodeH.Nodes[nc].Tag.ToString() == strTag)
								nodeH.Nodes[nc].Remove();

				TreeView.EndUpdate();
			}
		}
		#endregion
		// ----------------------------------------------------------------
		#region procs nodes
		private TreeNode AddNode(TreeNodeCollection ANodes, string AKey, string AText, string ATag, int aImgIndx) {
			// Every node in the tree is built to the same rule: Name holds the key (a record id,
			// or -1 for headers), Tag the kind string, and the icon is the same selected or not.
			TreeNode res = ANodes.Add(AKey, AText, aImgIndx, aImgIndx);
			res.Tag = ATag;
			return res;
		}
		#endregion
		// ----------------------------------------------------------------
		#region procs tree
		public void Clear() {
			// Removes the nodes only; the image list and event handlers stay in place.
			TreeView.Nodes.Clear();
		}

		public void CreateTree() {
			// The control stays disabled for the whole rebuild. It is re-enabled from EnabledCtrl
			// at the end.
			Enabled = false;

			TreeView.BeginUpdate();

			// The designer images are discarded and replaced by keyed images. Every IndexOfKey
			// lookup elsewhere depends on these keys.
			ImgList_Icon.Images.Clear();

			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.item.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "item");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.location.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.category.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "category");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.user.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "user");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.owner.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "owner");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.supplier.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "supplier");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.contractguarantee.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "contractguarantee");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.contractmaintenance.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "contractmaintenance");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.contractinsurance.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "contractinsurance");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.contractrent.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "contractrent");
			ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.all.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "all");

			// Each location level uses the image stored for the current file, or the resource
			// image when none is stored.
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_1", CommonLib.Resources.GetImageResource("Resources.Images.Tree.place.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_1");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_2", CommonLib.Resources.GetImageResource("Resources.Images.Tree.building.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_2");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_3", CommonLib.Resources.GetImageResource("Resources.Images.Tree.level.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_3");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_4", CommonLib.Resources.GetImageResource("Resources.Images.Tree.room.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_4");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_5", CommonLib.Resources.GetImageResource("Resources.Images.Tree.container.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "location_level_5");

			// Every node is cleared after the image list changes, so all nodes are recreated with
			// indexes into the new list.
			TreeView.Nodes.Clear();

			// Each header is added just before its Update call, because those methods find their
			// header by tag and need it to exist.
			AddNode(TreeView.Nodes, "-1", "Localisations", "location", ImgList_Icon.Images.IndexOfKey("location"));
			UpdateLocationNodes();

			AddNode(TreeView.Nodes, "-1", "Catégories", "category", ImgList_Icon.Images.IndexOfKey("category"));
			UpdateCategoryNodes();

			AddNode(TreeView.Nodes, "-1", "Utilisateurs", "user", ImgList_Icon.Images.IndexOfKey("user"));
			UpdatePeopleNodes(People.Type.User);

			AddNode(TreeView.Nodes, "-1", "Propriétaires", "owner", ImgList_Icon.Images.IndexOfKey("owner"));
			UpdatePeopleNodes(People.Type.Owner);

			AddNode(TreeView.Nodes, "-1", "Fournisseur", "supplier", ImgList_Icon.Images.IndexOfKey("supplier"));
			UpdateSupplierNodes();

			AddNode(TreeView.Nodes, "-1", "Contrats de garantie", "contractguarantee", ImgList_Icon.Images.IndexOfKey("contractguarantee"));
			UpdateContractNodes(Contract.Type.Guarantee);

			AddNode(TreeView.Nodes, "-1", "Contrats de maintenance", "contractmaintenance", ImgList_Icon.Images.IndexOfKey("contractmaintenance"));
			UpdateContractNodes(Contract.Type.Maintenance);

			AddNode(TreeView.Nodes, "-1", "Contrats d'assurance", "contractinsurance", ImgList_Icon.Images.IndexOfKey("contractinsurance"));
			UpdateContractNodes(Contract.Type.Insurance);

			AddNode(TreeView.Nodes, "-1", "Contrats de location", "contractrent", ImgList_Icon.Images.IndexOfKey("contractrent"));
			UpdateContractNodes(Contract.Type.Rent);

			// The all-items header gets no children here; its items load when it is selected or
			// expanded.
			AddNode(TreeView.Nodes, "-1", "Tous les biens", "all", ImgList_Icon.Images.IndexOfKey("all"));

			TreeView.EndUpdate();

			ControlsState();

			Enabled = EnabledCtrl;
		}
		//--------------------------------------------------------------

		private void TreeView_AfterSelect(object sender, TreeViewEventArgs e) {
			// An item node raises SelectItem with its numeric id; a non-numeric Name raises
			// nothing. Any other tagged node loads items into its children. The all-items node is
			// also expanded, and that expansion raises BeforeExpand, which runs the same load
			// again.
			if (e.Node != null) {
				if (e.Node.Tag != null) {
					if (e.Node.Tag.ToString() == "item") {
						int Id = -1;
						if (CommonLib.Strings.IsNumeric(e.Node.Name)) Id = Convert.ToInt32(e.Node.Name);
						if (Id != -1) OnSelectItem(new CtrlEventArgs(Id));
					} else if (e.Node.Tag.ToString() == "all") {
						UpdateItemsInNodes(e.Node, true, false);
						e.Node.Expand();
					} else UpdateItemsInNodes(e.Node, true, false);
				}
			}
		}
		//--------------------------------------------------------------

		private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
			// Loads items for the node's children before they appear. This runs on every
			// expansion, so the lists are re-read from the database each time.
			UpdateItemsInNodes(e.Node, true, false);
		}
		//--------------------------------------------------------------
		#endregion
		// ----------------------------------------------------------------
		#region events
		public class CtrlEventArgs : EventArgs
		{ private int _Id; public CtrlEventArgs(int Id) { _Id = Id; } public int Id { get { return _Id; } } }
		//---
		public delegate void SelectItemEventHandler(object sender, CtrlEventArgs e);
		//---
		public event SelectItemEventHandler SelectItem;
		//---
		protected virtual void OnSelectItem(CtrlEventArgs e) { if (SelectItem != null) { SelectItem(this, e); } }
		#endregion
		// ----------------------------------------------------------------
		#region procs tests
		private void button1_Click(object sender, EventArgs e) {
			// A hidden test button that re-reads the location and category branches.
			UpdateLocationNodes();
			UpdateCategoryNodes();
		}
		#endregion
		// ----------------------------------------------------------------
	}
}
