/*
 * Lists the owners or the users of one item from ITEMPEOPLELIST, drawn as a photo and text in one
 * headerless column. The host sets PeopleType and ItemId, which reloads the list when the grid
 * table exists. AddFileFilter then limits rows to that item and link type. Add, edit, remove,
 * reorder and share commands go through dialogs or direct field writes, then reload the list and
 * raise AfterAdd or AfterEdit/AfterDelete. ControlsState recomputes which commands apply and
 * updates the "{0}" title count in both the own label and ControlTitle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Propriétaires ou utilisateurs d'un bien (table ITEMPEOPLELIST) : ajout, modification et
    /// retrait par EnterItemPeople, ordre (monter/descendre), répartition de la propriété
    /// (PeopleRateShare) ; le titre "(n)" est écrit dans le libellé ControlTitle.
    /// </summary>
    public class ItemPeopleListCtrl : DataListCtrl
    {
        public delegate void AfterAddHandler(object sender, EventArgs e);
        public delegate void AfterEditHandler(object sender, EventArgs e);
        public delegate void AfterDeleteHandler(object sender, EventArgs e);
        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;
        public event AfterDeleteHandler AfterDelete;

        /// <summary>
        /// Command names shared by the menus, the linked controls and State(...). ControlsState
        /// loops over this array, so each name needs an entry in Menus and in its availability
        /// table.
        /// </summary>
        private static readonly string[] Slots = { "Add", "Edit", "Delete", "MoveUp", "MoveDown", "RateShare", "ReportFich", "ReportList" };
        private readonly Label Lab_Title = new Label();
        private readonly Panel Pan_ButtonBar = new Panel();
        private readonly Dictionary<string, ToolStripMenuItem> Menus = new Dictionary<string, ToolStripMenuItem>();
        private int _ItemId = -1;
        /// <summary>
        /// Format string whose {0} receives RowCount.
        /// </summary>
        private string _Title = "{0}";
        private People.Type _PeopleType = People.Type.Owner;

        public ItemPeopleListCtrl()
        {
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 22;
            Lab_Title.TextAlign = ContentAlignment.MiddleLeft;
            Lab_Title.Visible = false;
            Pan_ButtonBar.Dock = DockStyle.Bottom;
            Pan_ButtonBar.Height = 24;
            Pan_ButtonBar.Visible = false;
            Controls.Add(Pan_ButtonBar);
            Controls.Add(Lab_Title);
            Menus["Add"] = AddReportMenu("Ajouter", Cmd_Add);
            Menus["Edit"] = AddReportMenu("Modifier", Cmd_Edit);
            Menus["Delete"] = AddReportMenu("Retirer", Cmd_Delete);
            Menus["MoveUp"] = AddReportMenu("Monter", (s, e) => MoveRow(-1));
            Menus["MoveDown"] = AddReportMenu("Descendre", (s, e) => MoveRow(1));
            Menus["RateShare"] = AddReportMenu("Répartition de la propriété", (s, e) => RateShare());
            Menus["ReportFich"] = AddReportMenu("Imprimer la fiche de la personne", Cmd_PrintFich);
            Menus["ReportList"] = AddReportMenu("Imprimer la liste", Cmd_PrintList);
        }

        #region Propriétés

        /// <summary>Le bien dont on liste les personnes ; la liste est rechargée.</summary>
        public int ItemId
        {
            get { return _ItemId; }
            // Reloads only once the grid table exists. Before that, the new id is simply used by
            // the first load.
            set { _ItemId = value; if (Table != null) RefreshList(-1); }
        }

        public People.Type PeopleType
        {
            get { return _PeopleType; }
            // Does not reload; set it before ItemId so the first query uses the right link type.
            set { _PeopleType = value; }
        }

        /// <summary>Titre ; {0} reçoit le nombre de personnes.</summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value ?? ""; RefreshTitle(); }
        }

        public bool TitleVisible { get { return Lab_Title.Visible; } set { Lab_Title.Visible = value; } }
        public Color TitleBackColor { get { return Lab_Title.BackColor; } set { Lab_Title.BackColor = value; } }
        public Color TitleColor { get { return Lab_Title.ForeColor; } set { Lab_Title.ForeColor = value; } }
        public Font TitleFont { get { return Lab_Title.Font; } set { Lab_Title.Font = value; } }
        public bool ButtonBarVisible { get { return Pan_ButtonBar.Visible; } set { Pan_ButtonBar.Visible = value; } }
        public Label ControlTitle { get; set; }
        public Bitmap DefaulImg { get; set; }

        public Color GridBackColor { get { return Grid.BackgroundColor; } set { Grid.BackgroundColor = value; } }
        public Color GridRowsColor { get { return Grid.DefaultCellStyle.BackColor; } set { Grid.DefaultCellStyle.BackColor = value; } }
        public Color GridOddRowsColor { get { return Grid.AlternatingRowsDefaultCellStyle.BackColor; } set { Grid.AlternatingRowsDefaultCellStyle.BackColor = value; } }
        public Color GridSelectedRowColor { get { return Grid.DefaultCellStyle.SelectionBackColor; } set { Grid.DefaultCellStyle.SelectionBackColor = value; } }

        /// <summary>
        /// Each setter links a host button or menu to the same handler as the matching context menu
        /// entry.
        /// </summary>
        public Control ControlAdd { get { return Linked_Get<Control>("Add"); } set { Link("Add", value, Cmd_Add); } }
        public Control ControlEdit { get { return Linked_Get<Control>("Edit"); } set { Link("Edit", value, Cmd_Edit); } }
        public Control ControlDelete { get { return Linked_Get<Control>("Delete"); } set { Link("Delete", value, Cmd_Delete); } }
        public Control ControlMoveUp { get { return Linked_Get<Control>("MoveUp"); } set { Link("MoveUp", value, (s, e) => MoveRow(-1)); } }
        public Control ControlMoveDown { get { return Linked_Get<Control>("MoveDown"); } set { Link("MoveDown", value, (s, e) => MoveRow(1)); } }
        public Control ControlRateShare { get { return Linked_Get<Control>("RateShare"); } set { Link("RateShare", value, (s, e) => RateShare()); } }
        public ToolStripMenuItem ControlMenuPrintFich { get { return Linked_Get<ToolStripMenuItem>("ReportFich"); } set { Link("ReportFich", value, Cmd_PrintFich); } }
        public ToolStripMenuItem ControlMenuPrintList { get { return Linked_Get<ToolStripMenuItem>("ReportList"); } set { Link("ReportList", value, Cmd_PrintList); } }

        public global::Ctrls.Properties.ControlState ControlAddState { get { return State("Add"); } }
        public global::Ctrls.Properties.ControlState ControlEditState { get { return State("Edit"); } }
        public global::Ctrls.Properties.ControlState ControlDeleteState { get { return State("Delete"); } }
        public global::Ctrls.Properties.ControlState ControlMoveUpState { get { return State("MoveUp"); } }
        public global::Ctrls.Properties.ControlState ControlMoveDownState { get { return State("MoveDown"); } }
        public global::Ctrls.Properties.ControlState ControlRateShareState { get { return State("RateShare"); } }
        public global::Ctrls.Properties.ControlState ControlReportFichState { get { return State("ReportFich"); } }
        public global::Ctrls.Properties.ControlState ControlReportListState { get { return State("ReportList"); } }

        #endregion

        #region Requête

        protected override string[] DataColumns
        {
            get
            {
                return new[] { "Id:i", "Id_People:i", "Pos:i", "RateShare:i", "Description", "Comment", "Img:o", "PeopleDesc", "PeopleCityDesc",
                    "Data:x", "Picture:x" };
            }
        }

        protected override string SelectCommand() { return Sql.Expression.Item.People.Command.Select.ToString(); }
        protected override string FromCommand() { return Sql.Expression.Item.People.Command.From.ToString(); }
        /// <summary>
        /// Rows with no Pos are sorted after the numbered ones, then by Pos, then by Id for a
        /// stable order.
        /// </summary>
        protected override string OrderByCommand() { return "ORDER BY ([ITEMPEOPLELIST].[Pos] IS NULL), [ITEMPEOPLELIST].[Pos], [ITEMPEOPLELIST].[Id]"; }

        /// <summary>
        /// Filters by item and link type instead of the open file.
        /// </summary>
        protected override void AddFileFilter(SqlFilter aFilter)
        {
            aFilter.Add("[ITEMPEOPLELIST].[Id_Item]=" + aFilter.P(_ItemId));
            aFilter.Add("[ITEMPEOPLELIST].[PeopleType]=" + aFilter.P(Convert.ToInt32(_PeopleType)));
        }

        protected override bool IsEmptyList() { return _ItemId == -1; }
        /// <summary>
        /// Sorts and groups by company name, falling back to the person's name when it is empty or
        /// null.
        /// </summary>
        protected override string AlphaExpression() { return "COALESCE(NULLIF([PEOPLE].[CompanyName], ''), [PEOPLE].[Name])"; }
        protected override string[] DefaultVisibleColumns() { return new[] { "Data" }; }
        protected override bool ShowColumnHeaders() { return false; }

        /// <summary>
        /// Builds the display text. An owner gets the share appended, e.g. "Name  (40 %)". A user
        /// gets " - " plus the description. A non-empty city goes on a second line. Non-empty image
        /// bytes are decoded into the Picture column used by PaintCell.
        /// </summary>
        protected override void FillDataRow(DataRow aRow)
        {
            string text = aRow["PeopleDesc"].ToString();
            if (_PeopleType == People.Type.Owner && aRow["RateShare"] != DBNull.Value) text += "  (" + aRow["RateShare"] + " %)";
            if (_PeopleType == People.Type.User && aRow["Description"].ToString() != "") text += " - " + aRow["Description"];
            if (aRow["PeopleCityDesc"].ToString() != "") text += "\r\n" + aRow["PeopleCityDesc"];
            aRow["Data"] = text;
            byte[] img = aRow["Img"] as byte[];
            if (img != null && img.Length > 0) aRow["Picture"] = Image.FromStream(new System.IO.MemoryStream(img));
        }

        /// <summary>La colonne "Data" montre la photo de la personne (ou l'image par défaut) puis son nom.</summary>
        protected override bool PaintCell(DataGridViewCellPaintingEventArgs e, DataRow aRow)
        {
            // Returning false leaves any other column to default painting.
            if (Grid.Columns[e.ColumnIndex].Name != "Data") return false;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.CellBounds, selected);
            Rectangle r = e.CellBounds;
            Image img = aRow["Picture"] as Image ?? DefaulImg;
            // The image fits a square of the cell height minus 6. Example: height 46 gives size
            // 40; an 80×40 image gives k = min(0.5, 1) = 0.5. It is drawn at 40×20, shifted down
            // by (40 − 20)/2 = 10 to centre it.
            int size = r.Height - 6;
            if (img != null && size > 0)
            {
                float k = Math.Min((float)size / img.Width, (float)size / img.Height);
                e.Graphics.DrawImage(img, r.X + 3, r.Y + 3 + (size - img.Height * k) / 2, img.Width * k, img.Height * k);
            }
            // The text starts after the image square plus a gap, and its width is kept at least 1
            // pixel.
            Rectangle t = new Rectangle(r.X + size + 10, r.Y, Math.Max(1, r.Width - size - 12), r.Height);
            TextRenderer.DrawText(e.Graphics, aRow["Data"].ToString(), e.CellStyle.Font ?? Font, t, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            return true;
        }

        #endregion

        #region Commandes

        private void RefreshTitle()
        {
            // Example: Title "Propriétaires ({0})" with 3 rows gives "Propriétaires (3)".
            string title = string.Format(_Title, RowCount);
            Lab_Title.Text = title;
            if (ControlTitle != null) ControlTitle.Text = title;
        }

        /// <summary>
        /// Availability: edit, delete and fiche need a selected row. Up is unavailable on the first
        /// row and down on the last. Share needs owners and at least two rows. The list report
        /// needs any row. The RateShare menu is also hidden outright for users. The title is
        /// refreshed last so the count follows each reload.
        /// </summary>
        protected override void ControlsState()
        {
            bool row = Id != -1;
            int index = CurrentIndex;
            Dictionary<string, bool> on = new Dictionary<string, bool>
            {
                { "Add", CanAdd() }, { "Edit", row }, { "Delete", row },
                { "MoveUp", row && index > 0 }, { "MoveDown", row && index < RowCount - 1 },
                { "RateShare", _PeopleType == People.Type.Owner && RowCount > 1 },
                { "ReportFich", row }, { "ReportList", RowCount > 0 }
            };
            foreach (string slot in Slots)
            {
                ApplyState(slot, State(slot), on[slot]);
                Menus[slot].Visible = State(slot).Visible && (slot != "RateShare" || _PeopleType == People.Type.Owner);
                Menus[slot].Enabled = State(slot).Enabled && on[slot];
            }
            RefreshTitle();
        }

        protected override bool CanAdd() { return _ItemId != -1; }

        /// <summary>
        /// Starts the dialog with id -1 for a new link and selects the id it returns. Nothing is
        /// reloaded or raised if the dialog reports no change.
        /// </summary>
        protected override void DoAdd()
        {
            int id = -1;
            if (Dialog.EnterItemPeople.Show(ref id, _ItemId, _PeopleType))
            {
                RefreshList(id);
                if (AfterAdd != null) AfterAdd(this, EventArgs.Empty);
            }
        }

        protected override void DoEdit()
        {
            int id = Id;
            if (Dialog.EnterItemPeople.Show(ref id, _ItemId, _PeopleType))
            {
                RefreshList(id);
                if (AfterEdit != null) AfterEdit(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The share is read before deleting because the row is gone after the reload.
        /// </summary>
        protected override void DoDelete()
        {
            if (MessageBox.Show("Confirmez-vous le retrait de " + CurrentValue("PeopleDesc") + " ?", "Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            int share = CurrentValue("RateShare") is long ? Convert.ToInt32(CurrentValue("RateShare")) : 0;
            People.Item.Delete(Id);
            RefreshList(-1);
            // La part du propriétaire retiré revient au premier des autres, pour garder 100 %.
            if (_PeopleType == People.Type.Owner && share > 0 && RowCount > 0)
            {
                DataRowView first = View[0];
                int rate = first["RateShare"] == DBNull.Value ? 0 : Convert.ToInt32(first["RateShare"]);
                DataBaseLib.DB.Direct.SetField("ITEMPEOPLELIST", "RateShare", Convert.ToInt32(first["Id"]), RowCount == 1 ? 100 : rate + share);
                RefreshList(-1);
            }
            if (AfterDelete != null) AfterDelete(this, EventArgs.Empty);
        }

        /// <summary>Monte (-1) ou descend (+1) la personne courante : les positions sont renumérotées.</summary>
        private void MoveRow(int aStep)
        {
            // index is the current row's place in the view. Moves past either end are ignored.
            int index = CurrentIndex, target = index + aStep;
            if (index == -1) return;
            if (target < 0 || target >= RowCount) return;
            int id = Id;
            List<int> ids = new List<int>();
            foreach (DataRowView r in View) ids.Add(Convert.ToInt32(r["Id"]));
            // Swaps the current id with its neighbour, then rewrites Pos as 1..n for every row.
            // Example: ids [7, 9, 4] with index 1 moving up become [9, 7, 4] with Pos 1, 2, 3.
            // Null or gapped positions are renumbered too.
            ids[index] = ids[target];
            ids[target] = id;
            for (int i = 0; i < ids.Count; i++) DataBaseLib.DB.Direct.SetField("ITEMPEOPLELIST", "Pos", ids[i], i + 1);
            // Reloads with the moved id so the selection follows the person.
            RefreshList(id);
            if (AfterEdit != null) AfterEdit(this, EventArgs.Empty);
        }

        private void RateShare()
        {
            // Same guard as the RateShare availability rule: a share needs an item and at least
            // two people.
            if (_ItemId == -1 || RowCount < 2) return;
            if (Dialog.PeopleRateShare.Show(_ItemId, _PeopleType))
            {
                RefreshList(Id);
                if (AfterEdit != null) AfterEdit(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prints the person's fiche only when the current row has a people id read as long.
        /// </summary>
        protected override void DoPrintFich()
        {
            object people = CurrentValue("Id_People");
            if (people is long) Reports.People.Fich(Convert.ToInt32(people));
        }

        protected override void DoPrintList()
        {
            // Owners print the item's ownership share report. Other types print the people list
            // for those linked to the item with this link type.
            if (_PeopleType == People.Type.Owner)
                Reports.People.Owner.Share.Fich("[ITEM].[Id]=" + _ItemId.ToString(), "");
            else
                Reports.People.List("[PEOPLE].[Id] IN (SELECT [Id_People] FROM [ITEMPEOPLELIST] WHERE [Id_Item]=" + _ItemId.ToString() +
                    " AND [PeopleType]=" + Convert.ToInt32(_PeopleType).ToString() + ")", "");
        }

        #endregion

        /// <summary>
        /// No selection event is raised; the refresh hook updates the "(n)" title.
        /// </summary>
        protected override void RaiseSelectionChanged() { }
        protected override void RaiseRefreshGrid() { RefreshTitle(); }
    }
}
