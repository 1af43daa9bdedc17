using System;
using System.Drawing;
using System.Windows.Forms;

namespace NJFLib.Controls
{
    public enum VisualStyles
    {
        Mozilla
    }

    /// <summary>
    /// Splitter docked above or below ControlToHide, with a grip in its middle: a click on the grip
    /// hides or shows ControlToHide (sliding when UseAnimations), elsewhere it resizes as a plain splitter.
    /// </summary>
    public class CollapsibleSplitter : Splitter
    {
        private const int GripLength = 115;
        private bool _Collapsed = false;
        private bool _OverGrip = false;
        private int _SavedSize = 0;
        private Timer _Timer;

        public Control ControlToHide { get; set; }
        public bool ExpandParentForm { get; set; }
        public bool UseAnimations { get; set; }
        public int AnimationDelay { get; set; } = 20;
        public int AnimationStep { get; set; } = 20;
        public Border3DStyle BorderStyle3D { get; set; } = Border3DStyle.Flat;
        public VisualStyles VisualStyle { get; set; } = VisualStyles.Mozilla;

        public CollapsibleSplitter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        private Rectangle GripRect { get { return new Rectangle((Width - GripLength) / 2, 0, GripLength, Height); } }

        private int HiddenSize { get { return ControlToHide.Height; } set { ControlToHide.Height = value; } }

        private void ToggleState()
        {
            if (ControlToHide == null || (_Timer != null && _Timer.Enabled)) return;
            _Collapsed = !_Collapsed;
            if (_Collapsed) _SavedSize = HiddenSize;
            else ControlToHide.Visible = true;
            if (UseAnimations && AnimationStep > 0)
            {
                if (!_Collapsed) HiddenSize = 0;
                if (_Timer == null)
                {
                    _Timer = new Timer();
                    _Timer.Tick += Animate;
                }
                _Timer.Interval = Math.Max(1, AnimationDelay);
                _Timer.Start();
            }
            else
                EndState();
            Invalidate();
        }

        private void Animate(object sender, EventArgs e)
        {
            int size = HiddenSize + (_Collapsed ? -AnimationStep : AnimationStep);
            if ((_Collapsed && size <= 0) || (!_Collapsed && size >= _SavedSize))
            {
                _Timer.Stop();
                EndState();
            }
            else
                HiddenSize = size;
        }

        private void EndState()
        {
            if (_Collapsed)
            {
                ControlToHide.Visible = false;
                HiddenSize = _SavedSize;
            }
            else
                HiddenSize = _SavedSize;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool over = GripRect.Contains(e.Location);
            if (over != _OverGrip) { _OverGrip = over; Invalidate(); }
            if (over || _Collapsed)
                Cursor = over ? Cursors.Hand : Cursors.Default;
            else
            {
                Cursor = Cursors.HSplit;
                base.OnMouseMove(e);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _OverGrip = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (GripRect.Contains(e.Location) || _Collapsed) return;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (GripRect.Contains(e.Location) && e.Button == MouseButtons.Left)
            {
                ToggleState();
                return;
            }
            if (!_Collapsed) base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            ControlPaint.DrawBorder3D(g, ClientRectangle, BorderStyle3D);
            Rectangle r = GripRect;
            using (SolidBrush b = new SolidBrush(_OverGrip ? ControlPaint.LightLight(BackColor) : ControlPaint.Light(BackColor)))
                g.FillRectangle(b, r);
            using (Pen p = new Pen(ControlPaint.Dark(BackColor)))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            // Dotted grip between two arrows pointing where the hidden control will go.
            int y = r.Y + r.Height / 2 - 1;
            for (int x = r.X + 14; x < r.Right - 14; x += 3)
            {
                g.FillRectangle(Brushes.White, x + 1, y + 1, 1, 1);
                g.FillRectangle(SystemBrushes.ControlDarkDark, x, y, 1, 1);
            }
            bool down = (Dock == DockStyle.Bottom) ^ _Collapsed;
            DrawArrow(g, r, 4, down);
            DrawArrow(g, r, r.Width - 10, down);
        }

        private static void DrawArrow(Graphics g, Rectangle r, int at, bool down)
        {
            int c = r.Y + r.Height / 2, x = r.X + at;
            Point[] pts = down ? new[] { new Point(x, c - 2), new Point(x + 6, c - 2), new Point(x + 3, c + 1) }
                               : new[] { new Point(x, c + 1), new Point(x + 6, c + 1), new Point(x + 3, c - 2) };
            g.FillPolygon(SystemBrushes.ControlDarkDark, pts);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _Timer != null) _Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
