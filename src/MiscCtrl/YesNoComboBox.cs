/*
 * Presents a Logical.Item value as a titled drop-down list of Yes and No entries, with an optional
 * None entry first. When ReadOnly is set, it shows a read-only text box with the same text
 * instead. Value is the single source: its setter selects the matching list position and copies
 * the list text to the text box. A user selection flows back through Cb_List_TextChanged, which
 * recomputes _Value and raises Change and ValueChanged. Whenever the entries change,
 * RefreshComboBox rebuilds the list and reapplies _Value under the _Refreshing flag, so rebuilding
 * raises neither event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CommonType;

namespace MiscCtrl
{
    public partial class YesNoComboBox: UserControl
    {
        [Description("Valeur logique")]
        public bool Checked
        {
            get
            {
                // None and No both read as false, and the setter only ever stores Yes or No.
                if (Value == Logical.Item.Yes)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    Value = Logical.Item.Yes;
                else
                    Value = Logical.Item.No;
            }
        }
        [Description("Lecture seule")]
        private bool _ReadOnly = false;
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                // Only one of the two is shown at a time; the text box already holds the current
                // choice because the Value setter copies it there.
                if (value)
                {
                    Cb_List.Visible = false;
                    Ed_ReadOnly.Visible = true;
                }
                else
                {
                    Cb_List.Visible = true;
                    Ed_ReadOnly.Visible = false;
                }
            }
        }

        /// <summary>
        /// Each custom text, when not the empty string, replaces the Logical.ToString text of its
        /// entry, and changing one rebuilds the list at once.
        /// </summary>
        public string CustomNoneText
        {
            get
            {
                return _CustomNoneText;
            }
            set
            {
                _CustomNoneText = value;
                RefreshComboBox();
            }
        }
        public string CustomYesText
        {
            get
            {
                return _CustomYesText;
            }
            set
            {
                _CustomYesText = value;
                RefreshComboBox();
            }
        }
        public string CustomNoText
        {
            get
            {
                return _CustomNoText;
            }
            set
            {
                _CustomNoText = value;
                RefreshComboBox();
            }
        }

        [Description("Choix vide")]
        private bool _ShowNone = false;

        [Description("Choix vide")]
        public string Text
        {
            get
            {
                // Goes through Logical.ToString and Logical.FromString, so it reflects the stored
                // value, not any custom entry text shown in the list.
                return Logical.ToString(Value);
            }
            set
            {
                Value = Logical.FromString(value);
            }
        }
        public bool ShowNone
        {
            get
            {
                return _ShowNone;
            }
            set
            {
                // Showing or hiding None shifts every list position by one; the rebuild reapplies
                // _Value so the same logical value stays selected.
                _ShowNone = value;
                RefreshComboBox();
            }
        }

        [Description("Titre")]
        public string Title
        {
            get
            {
                return Lab_Title.Text;
            }
            set
            {
                Lab_Title.Text = value;
            }
        }

        [Description("Visibilité du titre")]
        private bool _TitleVisible = true;
        public bool TitleVisible
        {
            get
            {
                return _TitleVisible;
            }
            set
            {
                _TitleVisible = value;
                Lab_Title.Visible = _TitleVisible;
            }
        }

        [Description("Police de la boite liste")]
        private Font _ComboBoxFont = new Font("Arial", 8.25f);
        public Font ComboBoxFont
        {
            get
            {
                return _ComboBoxFont;
            }
            set
            {
                // Applied to both the list and the read-only box so that switching ReadOnly keeps
                // the same text look.
                _ComboBoxFont = value;
                Cb_List.Font = value;
                Ed_ReadOnly.Font = value;
            }
        }

        [Description("Police de la boite liste")]
        private FlatStyle _ComboBoxFlatStyle = FlatStyle.Standard;
        public FlatStyle ComboBoxFlatStyle
        {
            get
            {
                return _ComboBoxFlatStyle;
            }
            set
            {
                _ComboBoxFlatStyle = value;
                Cb_List.FlatStyle = value;
            }
        }

        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            Origin,
            OwnerDraw
        }
        [Description("Methode de dessin de la boite-liste")]
        public DrawMode ComboBoxDrawMode
        {
            get
            {
                return Cb_List.DrawMode;
            }
            set
            {
                Cb_List.DrawMode = value;
            }
        }
        [Description("Hauteur des lignes de la boite-liste")]
        public int ComboBoxItemHeight
        {
            get
            {
                return Cb_List.ItemHeight;
            }
            set
            {
                Cb_List.ItemHeight = value;
            }
        }

        private Appearances _Appearance = Appearances.Origin;
        public Appearances Appearance
        {
            get
            {
                // Reading this property is what switches the list to owner-drawn fixed rows 14
                // pixels high; the setter only stores the choice.
                if (_Appearance == Appearances.OwnerDraw)
                {
                    ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
                    ComboBoxItemHeight = 14;
                }

                return _Appearance;
            }
            set
            {
                _Appearance = value;
            }
        }

        [Description("Valeur")]
        private Logical.Item _Value = Logical.Item.None;
        public Logical.Item Value
        {
            set
            {
                _Value = value;
                // The list position is the item's integer value, minus one when the None entry is
                // hidden, so the enum's integers are taken to follow the list order None, Yes, No;
                // for example integer 2 with ShowNone false selects index 1, the second entry. The
                // text box then copies whatever the list shows.
                Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (_ShowNone ? 0 : 1);
                Ed_ReadOnly.Text = Cb_List.Text;
            }
            get
            {
                return _Value;
            }
        }

        [Description("Text pour la valeur None")]
        private string _CustomNoneText = "";
        [Description("Text pour la valeur Yes")]
        private string _CustomYesText = "";
        [Description("Text pour la valeur False")]
        private string _CustomNoText = "";

        public delegate void ChangeHandler(object sender, System.EventArgs e);
        public event ChangeHandler Change;
        protected virtual void OnChange(System.EventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }

        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(System.EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        
        /// <summary>
        /// Initialise une nouvelle instance de la classe YesNoComboBox.
        /// </summary>
        public YesNoComboBox()
        {
            InitializeComponent();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);

            TabStop = true;

            // Fills the list before any property is set, so it holds the default Yes and No texts
            // from the start.
            RefreshComboBox();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lab_Title.Height = 15;
            Lab_Title.BackColor = BackColor;

            // The 15-pixel title height and the list row height both pass through the GfxLib
            // screen scale factor, then the control height becomes the title, when shown, plus the
            // list, which covers the one row of list or read-only box in view.
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);

            Height = (TitleVisible ? Lab_Title.Height : 0) + Cb_List.Height;

            ControlsState();
            ControlsResize();
        }

        private void ControlsState()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsResize();
        }

        private void ControlsResize()
        {
        }

        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is marked handled so typed characters are not taken as input; the
            // value changes only by picking from the list or through the properties.
            e.Handled = true;
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            // A rebuild in progress must neither overwrite _Value nor raise the change events.
            if (_Refreshing)
                return;

            // While the list has no selection, _Value is kept as it was, but both
            // change events are still raised.
            if (Cb_List.SelectedItem != null)
            {
                // Inverse of the mapping in the Value setter: with None hidden, position 0 becomes
                // integer 1.
                _Value = (Logical.Item)(Cb_List.SelectedIndex + (_ShowNone ? 0 : 1));
            }

            OnChange(e);
            OnValueChanged(e);
        }

        /// <summary>
        /// Set only for the duration of RefreshComboBox and checked by Cb_List_TextChanged.
        /// </summary>
        private bool _Refreshing = false;

        /// <summary>
        /// Rebuilds the items and selects _Value again, without raising the change events.
        /// </summary>
        private void RefreshComboBox()
        {
            _Refreshing = true;
            Cb_List.Items.Clear();
            if (_ShowNone) 
                Cb_List.Items.Add((CustomNoneText != "") ? CustomNoneText : Logical.ToString(Logical.Item.None));
            Cb_List.Items.Add((CustomYesText != "") ? CustomYesText : Logical.ToString(Logical.Item.Yes));
            Cb_List.Items.Add((CustomNoText != "") ? CustomNoText : Logical.ToString(Logical.Item.No));
            // The flag is cleared in finally so that an exception from the Value setter does not
            // leave later user selections silenced.
            try
            {
                Value = _Value;
            }
            finally
            {
                _Refreshing = false;
            }
        }
    }
}
