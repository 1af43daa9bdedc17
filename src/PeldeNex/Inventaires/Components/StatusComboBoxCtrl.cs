/*
 * Combo box of the open file's statuses with a caption above it; in owner-draw mode it paints each
 * entry in that status's colors. LoadList loads the items and a color table lazily: on the first
 * Id set for a given file, and again on every drop-down. Select restores the chosen id after each
 * reload. A Loading flag is shared by LoadList, Select and the selection handler, so selections
 * made in code never raise Changed and only user picks reach subscribers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Liste déroulante des statuts du dossier (premier choix vide = aucun statut, Id -1), avec
    /// son libellé ; en dessin personnalisé chaque statut est montré à ses couleurs.
    /// </summary>
    public class StatusComboBoxCtrl : UserControl
    {
        public enum Appearances { Standard, OwnerDraw }
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public event ChangedEventHandler Changed;

        private readonly Label Lab_Title = new Label();
        private readonly ComboBox Cb_Status = new ComboBox();
        private readonly ToolTip ToolTip_Std = new ToolTip();
        /// <summary>
        /// Maps a status id to [background, text] colors; LoadList fills it and Cb_Status_DrawItem
        /// reads it.
        /// </summary>
        private readonly Dictionary<int, Color[]> Colors = new Dictionary<int, Color[]>();
        private Appearances _Appearance = Appearances.Standard;
        /// <summary>
        /// This is the id kept while the combo has no data source, as before the first load or in
        /// the designer.
        /// </summary>
        private int _Id = -1;
        private bool Loading = false;
        /// <summary>
        /// Starts at -2, so the first LoadList(false) for an open file is not skipped as "already
        /// loaded".
        /// </summary>
        private int LoadedFile = -2;

        public StatusComboBoxCtrl()
        {
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 14;
            Lab_Title.Text = "Statut";
            Cb_Status.Dock = DockStyle.Top;
            Cb_Status.DrawItem += Cb_Status_DrawItem;
            Cb_Status.SelectedIndexChanged += Cb_Status_SelectedIndexChanged;
            // Reloads on every drop-down, so statuses added elsewhere show up, while the current
            // choice is kept.
            Cb_Status.DropDown += (s, e) => LoadList(true);
            // The combo is added before the label: with both docked to the top, the control added
            // last takes the topmost place, so the caption sits above the combo box.
            Controls.Add(Cb_Status);
            Controls.Add(Lab_Title);
        }

        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        public bool HideLabel { get { return !Lab_Title.Visible; } set { Lab_Title.Visible = !value; } }
        public bool ReadOnly { get { return !Cb_Status.Enabled; } set { Cb_Status.Enabled = !value; } }
        public bool ActiveToolTip { get; set; }
        public ComboBoxStyle DropDownStyle { get { return Cb_Status.DropDownStyle; } set { Cb_Status.DropDownStyle = value; } }
        public ComboBoxStyle ComboBoxDropDownStyle { get { return Cb_Status.DropDownStyle; } set { Cb_Status.DropDownStyle = value; } }
        public DrawMode ComboBoxDrawMode { get { return Cb_Status.DrawMode; } set { Cb_Status.DrawMode = value; } }
        public FlatStyle ComboBoxFlatStyle { get { return Cb_Status.FlatStyle; } set { Cb_Status.FlatStyle = value; } }
        public Font ComboBoxFont { get { return Cb_Status.Font; } set { Cb_Status.Font = value; } }
        public int ComboBoxItemHeight { get { return Cb_Status.ItemHeight; } set { Cb_Status.ItemHeight = value; } }

        public Appearances Appearance
        {
            get { return _Appearance; }
            set
            {
                _Appearance = value;
                // OwnerDrawFixed is what makes Cb_Status_DrawItem run; Standard hands drawing back
                // to the system.
                Cb_Status.DrawMode = value == Appearances.OwnerDraw ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            }
        }

        /// <summary>Statut choisi (-1 = aucun).</summary>
        public int Id
        {
            // Once the list is bound, the combo's selection is the source of truth and _Id is only
            // the fallback.
            get { return Cb_Status.DataSource == null ? _Id : Status.List.GetId(Cb_Status); }
            // Loads the list if this file's list is not loaded yet, then selects the id; an id
            // that is not in the list leaves nothing selected.
            set { _Id = value; LoadList(false); Select(value); }
        }

        /// <summary>Charge les statuts du dossier ouvert (à l'ouverture de la liste, ou au premier Id du dossier).</summary>
        private void LoadList(bool aReload)
        {
            // Skips in the designer, with no database or no open file, and on a non-reload call
            // when this file's list is already loaded. So setting Id repeatedly within one file
            // does not query again.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen() || AppLib.AppData.Id_File == -1 || (!aReload && LoadedFile == AppLib.AppData.Id_File)) return;
            // The current id is read before rebinding, because GetList replaces the items and the
            // selection would be lost.
            int id = Id;
            Loading = true;
            Status.List.GetList(Cb_Status);
            Colors.Clear();
            // One query fills the colors of every status of the file; a missing or unparsable
            // color becomes white background or black text.
            MiscCtrl.SqlParam.Read("SELECT [Id], [BackGroundColor], [TextColor] FROM [STATUS] WHERE [Id_File]=@p0",
                r => Colors[Convert.ToInt32(r["Id"])] = new[] { DataListCtrl.ParseColor(r["BackGroundColor"], Color.White), DataListCtrl.ParseColor(r["TextColor"], Color.Black) },
                AppLib.AppData.Id_File);
            LoadedFile = AppLib.AppData.Id_File;
            // Loading stays true across Select, so re-selecting after the reload raises no
            // Changed.
            Select(id);
            Loading = false;
        }

        private void Select(int aId)
        {
            if (Cb_Status.DataSource == null) return;
            // Saves and restores the flag instead of clearing it, because LoadList calls Select
            // while Loading is already true.
            bool loading = Loading;
            Loading = true;
            // Clearing first means an id that is not in the items ends with no selection, rather
            // than keeping the old one.
            Cb_Status.SelectedIndex = -1;
            for (int i = 0; i < Cb_Status.Items.Count; i++)
                if (((Status.List.Struc)Cb_Status.Items[i]).Id == aId) { Cb_Status.SelectedIndex = i; break; }
            Loading = loading;
            ShowToolTip();
        }

        private void ShowToolTip()
        {
            // The tooltip shows the selected text only when ActiveToolTip is on; an empty string
            // removes the tooltip.
            ToolTip_Std.SetToolTip(Cb_Status, ActiveToolTip && Cb_Status.SelectedItem != null ? Cb_Status.SelectedItem.ToString() : "");
        }

        private void Cb_Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // The user's pick is also stored in _Id, which the Id getter falls back to if the data
            // source is cleared.
            _Id = Id;
            ShowToolTip();
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        private void Cb_Status_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 comes through when there is no item to paint.
            if (e.Index < 0) return;
            Status.List.Struc item = (Status.List.Struc)Cb_Status.Items[e.Index];
            Color[] c;
            // An item whose id has no color entry is drawn in the item's normal system colors.
            if (!Colors.TryGetValue(item.Id, out c)) c = new[] { e.BackColor, e.ForeColor };
            // A selected item uses the highlight colors so the current position stays visible; the
            // others use their status colors.
            using (SolidBrush back = new SolidBrush((e.State & DrawItemState.Selected) != 0 ? SystemColors.Highlight : c[0]))
                e.Graphics.FillRectangle(back, e.Bounds);
            TextRenderer.DrawText(e.Graphics, item.Text, e.Font, e.Bounds,
                (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : c[1], TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
