/*
 * A one-line picker: a title label sits above a bordered panel that holds the description label
 * and four flat buttons docked to the right. Setting Id rereads the text through Desc and raises
 * SelectionChanged only on a real change. The button handlers call the abstract SelectDlg or
 * EnterDlg that derived classes supply, then set Id and raise AfterSelection, except that edit
 * only rereads the text. ControlsState runs after the constructor, every button property and every
 * refresh. In read-only mode it hides and disables the buttons, and it disables edit and remove
 * while nothing is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Champ d'une ligne qui montre la fiche choisie (Id, -1 = aucune) avec les boutons
    /// Sélectionner (liste en mode sélection), Ajouter, Modifier (ou double-clic) et Retirer.
    /// </summary>
    public abstract class SelectSingleLineCtrl : UserControl
    {
        private readonly Label Lab_Title = new Label();
        private readonly Panel Pan_Data = new Panel();
        private readonly Label Lab_Data = new Label();
        private readonly Button Btn_Select = new Button();
        private readonly Button Btn_Add = new Button();
        private readonly Button Btn_Edit = new Button();
        private readonly Button Btn_Delete = new Button();
        private readonly ToolTip ToolTip_Std = new ToolTip();
        /// <summary>
        /// -1 means nothing is chosen. ControlsState and the edit and remove handlers test for this
        /// value.
        /// </summary>
        private int _Id = -1;
        private bool _ReadOnly = false;
        private bool _BorderVisible = true;
        private Color _BorderColor = Color.Gray;
        private string _Title = "";

        public event EventHandler AfterSelection;
        public event EventHandler SelectionChanged;

        protected SelectSingleLineCtrl()
        {
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 14;
            Lab_Title.Font = new Font("Arial", 7.5F);
            Lab_Title.ForeColor = Color.DimGray;
            Lab_Data.Dock = DockStyle.Fill;
            Lab_Data.TextAlign = ContentAlignment.MiddleLeft;
            Lab_Data.AutoEllipsis = true;
            // Double-clicking the text only edits when the edit button is visible and enabled, so
            // it follows the read-only and nothing-chosen rules.
            Lab_Data.DoubleClick += (s, e) => { if (Btn_Edit.Visible && Btn_Edit.Enabled) Btn_Edit_Click(s, e); };
            Pan_Data.Dock = DockStyle.Fill;
            Pan_Data.Padding = new Padding(3, 1, 1, 1);
            Pan_Data.Paint += Pan_Data_Paint;
            // Invalidating on resize makes the border drawn in Pan_Data_Paint follow the new size.
            Pan_Data.Resize += (s, e) => Pan_Data.Invalidate();
            Pan_Data.Controls.Add(Lab_Data);
            // The three arrays are aligned by index: texts[i] and tips[i] belong to buttons[i].
            Button[] buttons = { Btn_Delete, Btn_Edit, Btn_Add, Btn_Select };
            string[] texts = { "×", "✎", "+", "…" };
            string[] tips = { "Retirer", "Modifier", "Ajouter", "Sélectionner" };
            for (int i = 0; i < buttons.Length; i++)
            {
                Button b = buttons[i];
                b.Text = texts[i];
                b.Dock = DockStyle.Right;
                b.Width = 22;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                b.Font = new Font("Arial", 9F, FontStyle.Bold);
                // Keyboard Tab skips the buttons.
                b.TabStop = false;
                b.Cursor = Cursors.Hand;
                ToolTip_Std.SetToolTip(b, tips[i]);
                Pan_Data.Controls.Add(b);
            }
            Btn_Select.Click += Btn_Select_Click;
            Btn_Add.Click += Btn_Add_Click;
            Btn_Edit.Click += Btn_Edit_Click;
            Btn_Delete.Click += Btn_Delete_Click;
            Controls.Add(Pan_Data);
            Controls.Add(Lab_Title);
            Size = new Size(250, 35);
            // _Id starts at -1, so this first call leaves edit and remove disabled.
            ControlsState();
        }

        #region A définir pour chaque type de fiche

        /// <summary>Texte montrant la fiche aId.</summary>
        protected abstract string Desc(int aId);
        /// <summary>Ouvre la liste en mode sélection ; -1 si rien n'est choisi.</summary>
        protected abstract int SelectDlg(int aId);
        /// <summary>Ouvre la fiche (aId -1 = nouvelle) ; vrai si elle est validée.</summary>
        protected abstract bool EnterDlg(ref int aId);

        #endregion

        #region Propriétés

        public int Id
        {
            get { return _Id; }
            set
            {
                // The old value is kept so SelectionChanged fires only on a real change.
                // RefreshCtrl runs in every case; for example, setting 5 when Id is already 5
                // rereads the text but raises no event.
                int old = _Id;
                _Id = value;
                RefreshCtrl();
                if (old != value && SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
            }
        }

        public string Title
        {
            get { return _Title; }
            // Null is stored as "".
            set { _Title = value ?? ""; Lab_Title.Text = _Title; }
        }

        public bool TitleVisible { get { return Lab_Title.Visible; } set { Lab_Title.Visible = value; } }
        /// <summary>
        /// Leaving read-only mode sets the button widths back to 22, the width the constructor
        /// gives them.
        /// </summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; ControlsState(); } }
        public bool SelectBtnVisible { get { return Btn_Select.Visible; } set { Btn_Select.Visible = value; ControlsState(); } }
        public bool AddBtnVisible { get { return Btn_Add.Visible; } set { Btn_Add.Visible = value; ControlsState(); } }
        public bool EditBtnVisible { get { return Btn_Edit.Visible; } set { Btn_Edit.Visible = value; ControlsState(); } }
        public bool DeleteBtnVisible { get { return Btn_Delete.Visible; } set { Btn_Delete.Visible = value; ControlsState(); } }
        public Color DataColor { get { return Lab_Data.ForeColor; } set { Lab_Data.ForeColor = value; } }
        public Font DataFont { get { return Lab_Data.Font; } set { Lab_Data.Font = value; } }
        public bool BorderVisible { get { return _BorderVisible; } set { _BorderVisible = value; Pan_Data.Invalidate(); } }
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Pan_Data.Invalidate(); } }

        #endregion

        private void Pan_Data_Paint(object sender, PaintEventArgs e)
        {
            if (!_BorderVisible) return;
            using (Pen p = new Pen(_BorderColor))
                e.Graphics.DrawRectangle(p, 0, 0, Pan_Data.Width - 1, Pan_Data.Height - 1);
        }

        private void ControlsState()
        {
            // En lecture seule, les boutons ne sont pas montrés (les propriétés gardent leur valeur).
            foreach (Button b in new[] { Btn_Select, Btn_Add, Btn_Edit, Btn_Delete })
            {
                // Read-only hides the buttons by setting their width to 0.
                b.Enabled = !_ReadOnly;
                b.Width = _ReadOnly ? 0 : 22;
            }
            // This line runs after the loop and overrides its Enabled for edit and remove, which
            // need a chosen record.
            Btn_Edit.Enabled = Btn_Delete.Enabled = !_ReadOnly && _Id != -1;
        }

        /// <summary>Relit le texte de la fiche choisie.</summary>
        private void RefreshCtrl()
        {
            string text = "";
            // Desc is called only for an Id above -1, outside the designer and with the database
            // open. For example, Id 12 with the database closed shows empty text while Id stays
            // 12.
            if (_Id > -1 && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) text = Desc(_Id);
            Lab_Data.Text = text;
            // The control's own Text and the tooltip also get the description, so text cut off by
            // AutoEllipsis can still be read.
            Text = text;
            ToolTip_Std.SetToolTip(Lab_Data, text);
            ControlsState();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            if (_ReadOnly) return;
            // SelectDlg returns -1 when nothing is chosen. The current record's text is then
            // reread.
            int id = SelectDlg(_Id);
            if (id != -1)
            {
                // Going through the Id property raises SelectionChanged first, if the value
                // changed. AfterSelection follows even when the same record is chosen again.
                Id = id;
                if (AfterSelection != null) AfterSelection(this, e);
            }
            else RefreshCtrl();
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (_ReadOnly) return;
            // -1 asks EnterDlg for a new record. Once it is validated, id holds the new Id and it
            // becomes the selection.
            int id = -1;
            if (EnterDlg(ref id))
            {
                Id = id;
                if (AfterSelection != null) AfterSelection(this, e);
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            if (_ReadOnly || _Id == -1) return;
            int id = _Id;
            // The selection stays the same and only its text is reread, so no event is raised.
            if (EnterDlg(ref id)) RefreshCtrl();
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (_ReadOnly || _Id == -1) return;
            if (MessageBox.Show("Confirmez-vous la désélection ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the selection is cleared, not the record. With Id at -1, SelectionChanged
                // is raised, then AfterSelection.
                Id = -1;
                if (AfterSelection != null) AfterSelection(this, e);
            }
        }

        protected static string Join(string aFirst, string aSecond)
        {
            // The dash appears only when both parts are non-empty: Join("A", "") gives "A", and
            // Join("A", "B") gives "A - B".
            return aFirst + (aFirst != "" && aSecond != "" ? " - " : "") + aSecond;
        }
    }
}
