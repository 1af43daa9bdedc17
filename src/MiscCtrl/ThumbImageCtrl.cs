using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Record picture shared by Thumbs and ThumbImageCtrl. Tag tells the host what changed: ""
    /// nothing, "-" the picture was removed, otherwise the full path of the new picture file.
    /// </summary>
    public abstract class ThumbBase : UserControl
    {
        public delegate void ImageChangedHandler(object sender, EventArgs e);
        public event ImageChangedHandler ImageChanged;

        protected readonly PictureBox Pic = new PictureBox();
        protected readonly ToolTip Tip = new ToolTip();
        protected readonly ContextMenuStrip Menu = new ContextMenuStrip();
        private Image _Image, _DefaultImage;
        private string _ImgText = "";
        private bool _ShowContextMenuStrip = true;
        private int _ButtonSpace = 5;

        public string DefaultImagesDir { get; set; } = "";
        public Size BDImageSize { get; set; } = new Size(115, 115);

        protected ThumbBase()
        {
            Tag = "";
            Pic.BackColor = Color.Transparent;
            Pic.DoubleClick += (s, e) => ShowFullSize();
            Controls.Add(Pic);
            Menu.Items.Add("Ajouter une image...", null, (s, e) => LoadFromFile());
            Menu.Items.Add("Supprimer l'image", null, (s, e) => RemoveImage());
            Menu.Items.Add("Afficher en taille réelle", null, (s, e) => ShowFullSize());
            Menu.Opening += (s, e) => { Menu.Items[1].Enabled = Menu.Items[2].Enabled = _Image != null; };
            Pic.ContextMenuStrip = Menu;
        }

        public Image Image
        {
            get { return _Image; }
            set { _Image = value; Pic.Image = value ?? _DefaultImage; OnImageSet(); }
        }

        public Image DefaultImage
        {
            get { return _DefaultImage; }
            set { _DefaultImage = value; if (_Image == null) Pic.Image = value; }
        }

        public string ImgText
        {
            get { return _ImgText; }
            set { _ImgText = value ?? ""; Tip.SetToolTip(Pic, _ImgText); }
        }

        public Size ImageSize
        {
            get { return Pic.Size; }
            set { Pic.Size = value; LayoutParts(); }
        }

        public PictureBoxSizeMode ImageSizeMode
        {
            get { return Pic.SizeMode; }
            set { Pic.SizeMode = value; }
        }

        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set { _ShowContextMenuStrip = value; Pic.ContextMenuStrip = value ? Menu : null; }
        }

        public int ButtonSpace
        {
            get { return _ButtonSpace; }
            set { _ButtonSpace = value; LayoutParts(); }
        }

        protected virtual void OnImageSet() { }
        protected abstract void LayoutParts();
        /// <summary>Full-size picture file kept for the record, "" when the control has none.</summary>
        protected virtual string FullSizeFile() { return ""; }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        protected Button NewButton(string text, string tip, EventHandler click)
        {
            Button b = new Button { Text = text, Size = new Size(24, 22), Font = new Font("Arial", 9F, FontStyle.Bold), TabStop = false };
            b.Click += click;
            Tip.SetToolTip(b, tip);
            Controls.Add(b);
            return b;
        }

        /// <summary>Copy of an image file, read without keeping the file open.</summary>
        internal static Bitmap ReadImage(string file)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
            using (Image i = Image.FromStream(ms))
                return new Bitmap(i);
        }

        /// <summary>The image scaled down to fit max, proportions kept.</summary>
        internal static Bitmap Fit(Image src, Size max)
        {
            float f = Math.Min(1f, Math.Min((float)max.Width / src.Width, (float)max.Height / src.Height));
            Bitmap bmp = new Bitmap(Math.Max(1, (int)(src.Width * f)), Math.Max(1, (int)(src.Height * f)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(src, 0, 0, bmp.Width, bmp.Height);
            }
            return bmp;
        }

        protected void OnImageChanged()
        {
            ImageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void LoadFromFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Choisir une image", Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|Tous les fichiers|*.*" })
            {
                if (DefaultImagesDir != "" && Directory.Exists(DefaultImagesDir)) dlg.InitialDirectory = DefaultImagesDir;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                SetFromFile(dlg.FileName);
            }
        }

        /// <summary>Shows the picture of a file as the new picture of the record (Tag = its path).</summary>
        public void SetFromFile(string file)
        {
            Bitmap full;
            try { full = ReadImage(file); }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException || ex is OutOfMemoryException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Impossible de lire l'image \"" + file + "\".", "Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Image = Fit(full, BDImageSize);
            full.Dispose();
            Tag = file;
            OnImageChanged();
        }

        protected void RemoveImage()
        {
            if (_Image == null) return;
            Image = null;
            Tag = "-";
            OnImageChanged();
        }

        /// <summary>Shows the full-size picture (the pending file, else the record's file, else the thumbnail).</summary>
        private void ShowFullSize()
        {
            if (_Image == null) return;
            string file = Tag.ToString().Length > 1 ? Tag.ToString() : FullSizeFile();
            Image img = null;
            try { if (file != "" && File.Exists(file)) img = ReadImage(file); }
            catch (ArgumentException)
            {
                MessageBox.Show("Impossible de lire l'image \"" + file + "\" : la vignette est affichée.", "Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (img == null) img = new Bitmap(_Image);
            Form f = new Form { Text = _ImgText, Size = new Size(Math.Min(900, img.Width + 40), Math.Min(700, img.Height + 60)), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            f.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = img, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black });
            f.ShowDialog(this);
            img.Dispose();
            f.Dispose();
        }
    }

    /// <summary>Picture box with a bottom button bar (add, remove).</summary>
    public class ThumbImageCtrl : ThumbBase
    {
        private readonly Panel Bar = new Panel { Dock = DockStyle.Bottom, Height = 25, BackColor = Color.FromArgb(235, 235, 235) };
        private readonly Button Btn_Add, Btn_Delete;

        public ThumbImageCtrl()
        {
            Controls.Add(Bar);
            Btn_Add = NewButton("+", "Ajouter une image", (s, e) => LoadFromFile());
            Btn_Delete = NewButton("×", "Supprimer l'image", (s, e) => RemoveImage());
            Bar.Controls.Add(Btn_Add);
            Bar.Controls.Add(Btn_Delete);
            LayoutParts();
        }

        public bool ButtonBarVisible { get { return Bar.Visible; } set { Bar.Visible = value; LayoutParts(); } }
        public int ButtonBarHeight { get { return Bar.Height; } set { Bar.Height = value; LayoutParts(); } }
        public Color ButtonBarColor { get { return Bar.BackColor; } set { Bar.BackColor = value; } }

        protected override void OnImageSet() { if (Btn_Delete != null) Btn_Delete.Enabled = Image != null; }

        protected override void LayoutParts()
        {
            if (Btn_Add == null) return;
            int h = Height - (Bar.Visible ? Bar.Height : 0);
            Pic.Location = new Point(Math.Max(0, (Width - Pic.Width) / 2), Math.Max(0, (h - Pic.Height) / 2));
            int w = Btn_Add.Width * 2 + ButtonSpace;
            Btn_Add.Location = new Point((Width - w) / 2, (Bar.Height - Btn_Add.Height) / 2);
            Btn_Delete.Location = new Point(Btn_Add.Right + ButtonSpace, Btn_Add.Top);
        }
    }
}
