/*
 * Shows one status as a clickable label in that status's own colors, and lets the user pick
 * another status from a drop-down list. Setting Id repaints the label through RefreshCtrl, which
 * reads the status title and its two colors from the STATUS table. Clicking the label runs
 * ShowList, which opens Dialog.ComboBoxStatusList just below the control. When the returned id is
 * accepted and differs from the current one, ShowList sets Id and may raise SelectionChanged. The
 * label fills the whole control, so a click anywhere on the control reaches ShowList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Statut d'un bien sur une ligne, à ses couleurs ; un clic ouvre la liste déroulante des
    /// statuts (Dialog.ComboBoxStatusList) sous le champ. Id -1 = aucun, -2 = pas encore chargé.
    /// </summary>
    public class SelectStatusCtrl : UserControl
    {
        private readonly Label Lab_Status = new Label();
        /// <summary>
        /// Starts at -2 until a value is set, so RefreshCtrl shows a blank silver label rather than
        /// the "(Aucun statut)" text used for -1.
        /// </summary>
        private int _Id = -2;
        private bool _ReadOnly = false;

        /// <summary>Déclenché quand l'utilisateur choisit un autre statut (si EnabledChangeEvent).</summary>
        public event EventHandler SelectionChanged;

        public SelectStatusCtrl()
        {
            Lab_Status.Dock = DockStyle.Fill;
            Lab_Status.TextAlign = ContentAlignment.MiddleCenter;
            Lab_Status.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            Lab_Status.Cursor = Cursors.Hand;
            Lab_Status.Click += (s, e) => ShowList();
            Controls.Add(Lab_Status);
            Size = new Size(160, 20);
        }

        public bool ShowNone { get; set; }
        public bool EnabledChangeEvent { get; set; }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // The hand cursor signals that a click opens the list; read-only mode drops it, and
            // ShowList also refuses to open.
            set { _ReadOnly = value; Lab_Status.Cursor = value ? Cursors.Default : Cursors.Hand; }
        }

        public int Id
        {
            get { return _Id; }
            // Every assignment repaints, even when the value is unchanged, so assigning the same
            // id again reloads the colors from the database.
            set { _Id = value; RefreshCtrl(); }
        }

        /// <summary>Montre le titre du statut sur sa couleur de fond et de texte.</summary>
        private void RefreshCtrl()
        {
            // Negative ids, the designer and a closed database all fall back to silver and black
            // without querying anything; only -1 gets a text, so -2 stays blank.
            if (_Id < 0 || DesignMode || !DataBaseLib.DB.Connection.DBIsOpen())
            {
                Lab_Status.Text = _Id == -1 ? "(Aucun statut)" : "";
                Lab_Status.BackColor = Color.Silver;
                Lab_Status.ForeColor = Color.Black;
                return;
            }
            Lab_Status.Text = Status.GetTitle(_Id);
            // Colors are read as raw field values and parsed with fallbacks, so an empty or
            // unparsable color gives a silver background or black text.
            object back = DataBaseLib.DB.Direct.GetField("STATUS", "BackGroundColor", _Id);
            object fore = DataBaseLib.DB.Direct.GetField("STATUS", "TextColor", _Id);
            Lab_Status.BackColor = DataListCtrl.ParseColor(back, Color.Silver);
            Lab_Status.ForeColor = DataListCtrl.ParseColor(fore, Color.Black);
        }

        private void ShowList()
        {
            // Nothing opens while the control is read-only or while Id_File is -1.
            if (_ReadOnly || AppLib.AppData.Id_File == -1) return;
            // This is the screen point of the control's bottom-left corner, so the list opens
            // right under the field and as wide as it.
            Point p = PointToScreen(new Point(0, Height));
            int id = Dialog.ComboBoxStatusList.Show(this, p.X, p.Y, Width, 5, _Id, ShowNone);
            // A returned -1 counts as a choice only when ShowNone allows "no status"; picking the
            // current status is also ignored. Example: with ShowNone false and _Id 3, a result of
            // -1 leaves the control at 3 and raises nothing.
            if ((id != -1 || ShowNone) && id != _Id)
            {
                Id = id;
                // The event fires after Id is set, so handlers already read the new id and the
                // label already shows the new colors.
                if (EnabledChangeEvent && SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
            }
        }
    }
}
