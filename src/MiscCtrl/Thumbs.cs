using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Picture of a record with add, remove and rotate buttons. A rotation raises BeforeRotation
    /// (the host saves a pending picture to ImgFileName), turns the thumbnail and the full-size
    /// file ImgFileName, then raises AfterRotation (the host stores the new thumbnail).
    /// </summary>
    public class Thumbs : ThumbBase
    {
        public enum Appearances { Origin, WebFlat }

        public event EventHandler BeforeRotation;
        public event EventHandler AfterRotation;

        private readonly Button Btn_Add, Btn_Delete, Btn_RotateLeft, Btn_RotateRight;
        private Appearances _Appearance = Appearances.Origin;
        private bool _BorderVisible = true, _CanImageRotation = true;
        private Color _BorderColor = Color.Gray;
        private int _ButtonBottomMargin = 4;

        public string ImgFileName { get; set; } = "";

        public Thumbs()
        {
            Btn_Add = NewButton("+", "Ajouter une image", (s, e) => LoadFromFile());
            Btn_Delete = NewButton("×", "Supprimer l'image", (s, e) => RemoveImage());
            Btn_RotateLeft = NewButton("«", "Rotation à gauche", (s, e) => Rotate(false));
            Btn_RotateRight = NewButton("»", "Rotation à droite", (s, e) => Rotate(true));
            Menu.Items.Add("Rotation à gauche", null, (s, e) => Rotate(false));
            Menu.Items.Add("Rotation à droite", null, (s, e) => Rotate(true));
            Menu.Opening += (s, e) => { Menu.Items[3].Visible = Menu.Items[4].Visible = _CanImageRotation; Menu.Items[3].Enabled = Menu.Items[4].Enabled = Image != null; };
            SetStyle(ControlStyles.ResizeRedraw, true);
            Appearance = Appearances.Origin;
            OnImageSet();
        }

        public Appearances Appearance
        {
            get { return _Appearance; }
            set
            {
                _Appearance = value;
                foreach (Button b in new[] { Btn_Add, Btn_Delete, Btn_RotateLeft, Btn_RotateRight })
                {
                    b.FlatStyle = value == Appearances.WebFlat ? FlatStyle.Flat : FlatStyle.Standard;
                    b.FlatAppearance.BorderColor = Color.Silver;
                }
            }
        }

        public bool BorderVisible { get { return _BorderVisible; } set { _BorderVisible = value; Invalidate(); } }
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        public int ButtonBottomMargin { get { return _ButtonBottomMargin; } set { _ButtonBottomMargin = value; LayoutParts(); } }
        public bool CanImageRotation { get { return _CanImageRotation; } set { _CanImageRotation = value; LayoutParts(); } }
        public Point ImageLocation { get { return Pic.Location; } set { Pic.Location = value; LayoutParts(); } }

        protected override string FullSizeFile() { return ImgFileName ?? ""; }

        protected override void OnImageSet()
        {
            if (Btn_Delete == null) return;
            Btn_Delete.Enabled = Btn_RotateLeft.Enabled = Btn_RotateRight.Enabled = Image != null;
        }

        protected override void LayoutParts()
        {
            if (Btn_RotateRight == null) return;
            Btn_RotateLeft.Visible = Btn_RotateRight.Visible = _CanImageRotation;
            Button[] bs = _CanImageRotation ? new[] { Btn_Add, Btn_Delete, Btn_RotateLeft, Btn_RotateRight } : new[] { Btn_Add, Btn_Delete };
            // The buttons take the room left under the picture, 14 to 22 pixels high.
            int h = Math.Max(14, Math.Min(22, Height - _ButtonBottomMargin - Pic.Bottom - 3));
            int w = bs.Length * Btn_Add.Width + (bs.Length - 1) * ButtonSpace;
            int x = (Width - w) / 2, y = Height - _ButtonBottomMargin - h;
            foreach (Button b in bs) { b.SetBounds(x, y, b.Width, h); x += b.Width + ButtonSpace; }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_BorderVisible)
                using (Pen p = new Pen(_BorderColor))
                    e.Graphics.DrawRectangle(p, Pic.Left - 2, Pic.Top - 2, Pic.Width + 3, Pic.Height + 3);
        }

        /// <summary>Turns the picture a quarter, the full-size file ImgFileName too when it exists.</summary>
        private void Rotate(bool right)
        {
            if (Image == null || !_CanImageRotation) return;
            BeforeRotation?.Invoke(this, EventArgs.Empty);
            RotateFlipType rf = right ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone;
            Bitmap img = new Bitmap(Image);
            img.RotateFlip(rf);
            Image = img;
            string file = Tag.ToString().Length > 1 ? Tag.ToString() : ImgFileName;
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                try
                {
                    using (Bitmap full = ReadImage(file))
                    {
                        full.RotateFlip(rf);
                        // A pending picture from elsewhere on disk is never overwritten: the
                        // rotated copy becomes the pending file.
                        if (file != ImgFileName) { file = Path.Combine(Path.GetTempPath(), "InventairesImg" + Guid.NewGuid().ToString("N") + ".jpg"); Tag = file; }
                        full.Save(file, ImageFormat.Jpeg);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is ArgumentException || ex is UnauthorizedAccessException || ex is System.Runtime.InteropServices.ExternalException)
                {
                    MessageBox.Show("Impossible de tourner l'image \"" + file + "\" : " + ex.Message, "Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            AfterRotation?.Invoke(this, EventArgs.Empty);
        }
    }
}
