/*
 * A user control that pairs a thumbnail and a name label with a track bar holding one person's
 * rate share, which the designer sets to 0–100 with 100 as the start value. Its properties forward
 * to the child controls: People writes the label text, Value reads and writes the track bar
 * directly, and MinValue and MaxValue keep a copy and push it to the track bar. When the track
 * bar's value changes, the designer-wired handler re-raises the change as this control's own
 * ValueChanged event so a parent can react.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using static GfxLib.Screen.Scale;

namespace PeldeNex.Inventaires.Components
{
    public partial class PeopleRateShareCtrl : UserControl
    {
        #region Propriétés...

        private bool _ReadOnly = false;
        private Font _PercentFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
        private Color _PercentFontColor = Color.SteelBlue;

        private Color _TrackBarColor = Color.LightSteelBlue;

        private int _Id = -1;
        private String _People = "";

        private int _Value = 1;
        private int _MinValue = 0;
        private int _MaxValue = 100;

        public System.Drawing.Font PercentFont
        {
            // Factor.ToFont is applied on every read, so the font read back can differ from the
            // one assigned; the field keeps the assigned font unchanged.
            get { return Factor.ToFont(_PercentFont); }
            set { _PercentFont = value; }
        }

        public System.Drawing.Color PercentFontColor
        {
            get { return _PercentFontColor; }
            set { _PercentFontColor = value; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                // Only a real change reruns ControlsState and then ControlsResize, the same pair
                // that runs on Load; assigning the current value does nothing.
                if (_ReadOnly != value)
                {
                    _ReadOnly = value;

                    ControlsState();
                    ControlsResize();
                }
            }
        }

        public System.Drawing.Color TrackBarColor
        {
            get { return _TrackBarColor; }
            set
            {
                _TrackBarColor = value;

                // Only the part of the bar before the cursor takes this color.
                this.RateShareTrackBarCtrl.BarBeforeCursorColor = value;
            }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string People
        {
            get { return _People; }
            set
            {
                _People = value;

                Lab_People.Text = _People;
            }
        }

        /// <summary>
        /// There is no backing field: reads and writes go straight to the track bar, so its own
        /// range handling applies.
        /// </summary>
        public int Value
        {
            get { return this.RateShareTrackBarCtrl.Value; }
            set { this.RateShareTrackBarCtrl.Value = value; }
        }

        public int MinValue
        {
            get { return _MinValue; }
            set
            {
                // The getter returns this copy, not the track bar's MinValue, so the two stay
                // equal only if the bound is set through this property; MaxValue works the same
                // way.
                _MinValue = value;

                this.RateShareTrackBarCtrl.MinValue = _MinValue;
            }
        }

        public int MaxValue
        {
            get { return _MaxValue; }
            set
            {
                _MaxValue = value;

                this.RateShareTrackBarCtrl.MaxValue = _MaxValue;
            }
        }
        #endregion

        #region Evenements...
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;
        /// <summary>
        /// The event is raised with this control as sender, not the track bar; the null check skips
        /// raising when nothing is subscribed.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if(ValueChanged != null) ValueChanged(this, e);
        }
        #endregion 

        public PeopleRateShareCtrl()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because the child controls and the components
            // container must exist before they are passed to Factor.Controls.Set.
            Factor.Controls.Set(this.Controls, components);
            
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // The designer sets the track bar's TabStop to false, so keyboard focus stops on this
            // control itself.
            this.TabStop = true;
        }

        private void Ctrl_Load(object sender, EventArgs e)
        {
            ControlsState();
            ControlsResize();
        }

        #region Méthodes...
        private void ControlsState()
        {
        }

        private void ControlsResize()
        { 
        }

        private void RefreshTrackBar()
        {
        }

        private void RefreshLabelRate()
        {
        }

        #endregion

        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            RefreshLabelRate();

            OnValueChanged(e);
        }

        /// <summary>
        /// The designer wires this handler to the track bar's ValueChanged; the track bar's
        /// EventArgs are passed on unchanged.
        /// </summary>
        private void RateShareTrackBarCtrl_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }
    }
}
