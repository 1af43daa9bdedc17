/*
 * Shows the documents of one record in three tabs, built in a fixed order: images, PDF and other
 * files. Each Page ties a GedStore to its list and its buttons. RefreshData reloads every list
 * through the stores for Id_Ref and DataTag. AddDoc files the chosen files through a store,
 * OpenDoc opens a temporary copy of a document's body, and DeleteDoc removes a row and its body;
 * each of these then refreshes the lists. Id_File, Id_Ref and DataTag must be set before
 * RefreshData or AddDoc, and nothing loads while Id_Ref is -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Document tabs of a record (images, PDF, other files), keyed by Id_File, Id_Ref and DataTag.
    /// </summary>
    public class GedTabsCtrl : UserControl
    {
        public enum Alignment { Top, Bottom }

        /// <summary>
        /// One tab: its store, its list, its buttons, and the file filter its add dialog uses.
        /// </summary>
        private class Page
        {
            public GedStore Store;
            public string Title;
            public TabPage Tab;
            public ListView List;
            public Button Btn_Add, Btn_Open, Btn_Delete;
            public string Filter;
        }

        private readonly TabControl Tabs = new TabControl();
        private readonly List<Page> Pages = new List<Page>();
        /// <summary>
        /// Besides sizing the list pictures, this size bounds the thumbnails that AddDoc stores for
        /// images; that stored size is not clamped.
        /// </summary>
        private Size _ImageThumbsSize = new Size(140, 140);
        private Size _PdfThumbsSize = new Size(140, 140);
        private bool _ReadOnly;

        public int Id_File { get; set; } = -1;
        public int Id_Ref { get; set; } = -1;
        public int DataTag { get; set; } = -1;
        public bool TreeVisible { get; set; }

        public Alignment TabsAlignment
        {
            get { return Tabs.Alignment == TabAlignment.Bottom ? Alignment.Bottom : Alignment.Top; }
            set { Tabs.Alignment = value == Alignment.Bottom ? TabAlignment.Bottom : TabAlignment.Top; }
        }

        public Size ImageThumbsSize
        {
            get { return _ImageThumbsSize; }
            // Pages[0] is the images tab only because the constructor adds it first.
            set { _ImageThumbsSize = value; Pages[0].List.LargeImageList.ImageSize = Clamp(value); }
        }

        public Size PdfThumbsSize
        {
            get { return _PdfThumbsSize; }
            // Pages[1] is the PDF tab, the second one added.
            set { _PdfThumbsSize = value; Pages[1].List.LargeImageList.ImageSize = Clamp(value); }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; ControlsState(); }
        }

        public GedTabsCtrl()
        {
            Tabs.Dock = DockStyle.Fill;
            Controls.Add(Tabs);
            AddPage(Ged_Images.Store, "Images", "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|Tous les fichiers|*.*");
            AddPage(Ged_Pdf.Store, "PDF", "Documents PDF|*.pdf");
            AddPage(Ged_Files.Store, "Fichiers", "Tous les fichiers|*.*");
        }

        private static Size Clamp(Size s)
        {
            // Each side is kept within 16 to 256 pixels, so 300x10 becomes 256x16.
            return new Size(Math.Max(16, Math.Min(256, s.Width)), Math.Max(16, Math.Min(256, s.Height)));
        }

        private void AddPage(GedStore store, string title, string filter)
        {
            Page p = new Page { Store = store, Title = title, Filter = filter, Tab = new TabPage(title) };
            p.List = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, MultiSelect = false, HideSelection = false };
            // Matches the 140x140 defaults of the two size fields.
            p.List.LargeImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(140, 140) };
            p.List.SelectedIndexChanged += (s, e) => ControlsState();
            p.List.DoubleClick += (s, e) => OpenDoc(p);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(2) };
            p.Btn_Add = NewBtn(bar, "Ajouter...", (s, e) => AddDoc(p));
            p.Btn_Open = NewBtn(bar, "Ouvrir", (s, e) => OpenDoc(p));
            p.Btn_Delete = NewBtn(bar, "Supprimer", (s, e) => DeleteDoc(p));
            p.Tab.Controls.Add(p.List);
            p.Tab.Controls.Add(bar);
            Tabs.TabPages.Add(p.Tab);
            Pages.Add(p);
        }

        private static Button NewBtn(Control bar, string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true, Height = 24 };
            b.Click += click;
            bar.Controls.Add(b);
            return b;
        }

        /// <summary>Reloads the three lists for the current record.</summary>
        public void RefreshData()
        {
            foreach (Page p in Pages)
            {
                p.List.BeginUpdate();
                p.List.Items.Clear();
                // Images are cleared together with the items so that each item's image index keeps
                // matching its own picture.
                p.List.LargeImageList.Images.Clear();
                // With no record, or with the database closed, the lists stay empty but tab titles
                // and buttons are still updated.
                if (Id_Ref != -1 && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    bool isImg = p.Store.Table == "DOCUMENTIMG";
                    p.Store.List(Id_Ref, DataTag, dr =>
                    {
                        int id = SqlParam.ToInt(dr["Id"]);
                        // DOCUMENTFILE rows show FileName, which keeps the extension the
                        // placeholder icon needs; Ged stores their Title without it.
                        string name = SqlParam.ToStr(isImg ? dr["Title"] : dr["FileName"]);
                        p.List.LargeImageList.Images.Add(Thumb(p, isImg && dr["Img"] is byte[] ? (byte[])dr["Img"] : null, name));
                        // The item points to the picture just added, at index Count - 1. Its Tag
                        // holds the row Id that OpenDoc and DeleteDoc use.
                        ListViewItem it = new ListViewItem(name, p.List.LargeImageList.Images.Count - 1) { Tag = id, ToolTipText = name };
                        p.List.Items.Add(it);
                    });
                }
                p.List.EndUpdate();
                // A tab with 3 documents reads "PDF (3)"; an empty tab shows its title alone.
                p.Tab.Text = p.Title + (p.List.Items.Count > 0 ? " (" + p.List.Items.Count + ")" : "");
            }
            ControlsState();
        }

        /// <summary>Shows the first tab that holds a document.</summary>
        public void SelectNoEmptyTab()
        {
            foreach (Page p in Pages)
                if (p.List.Items.Count > 0) { Tabs.SelectedTab = p.Tab; return; }
            // When every tab is empty, the first tab is shown.
            Tabs.SelectedIndex = 0;
        }

        private void ControlsState()
        {
            foreach (Page p in Pages)
            {
                // ReadOnly hides Add and Delete but keeps Open, so documents can still be viewed.
                p.Btn_Add.Visible = p.Btn_Delete.Visible = !_ReadOnly;
                p.Btn_Add.Enabled = Id_Ref != -1;
                // Open and Delete need a selected document.
                p.Btn_Open.Enabled = p.Btn_Delete.Enabled = p.List.SelectedItems.Count > 0;
            }
        }

        /// <summary>List picture: the stored thumbnail, or an icon with the file extension.</summary>
        private Image Thumb(Page p, byte[] img, string name)
        {
            Size sz = p.List.LargeImageList.ImageSize;
            Bitmap bmp = new Bitmap(sz.Width, sz.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                Image src = img != null && img.Length > 0 ? Image.FromStream(new MemoryStream(img)) : null;
                if (src != null)
                {
                    // The picture is scaled to fit and centered. A 200x100 thumbnail in 140x140
                    // gives f = min(0.7, 1.4) = 0.7, so it is drawn 140x70 at (0, 35).
                    float f = Math.Min((float)sz.Width / src.Width, (float)sz.Height / src.Height);
                    int w = (int)(src.Width * f), h = (int)(src.Height * f);
                    g.DrawImage(src, (sz.Width - w) / 2, (sz.Height - h) / 2, w, h);
                    src.Dispose();
                }
                else
                {
                    // At 140x140 the card is 84x105 at (28, 17), and the font size is max(6,
                    // 140/9) = 15.
                    Rectangle r = new Rectangle(sz.Width / 5, sz.Height / 8, sz.Width * 3 / 5, sz.Height * 3 / 4);
                    g.FillRectangle(Brushes.WhiteSmoke, r);
                    g.DrawRectangle(Pens.Gray, r);
                    string ext = Path.GetExtension(name).TrimStart('.').ToUpper();
                    using (Font ft = new Font("Arial", Math.Max(6, sz.Height / 9), FontStyle.Bold))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                        g.DrawString(ext == "" ? "?" : ext, ft, ext == "PDF" ? Brushes.Firebrick : Brushes.SteelBlue, r, sf);
                }
            }
            return bmp;
        }

        private void AddDoc(Page p)
        {
            if (Id_Ref == -1) return;
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = p.Filter, Multiselect = true, Title = "Ajouter un document" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Several files can be chosen at once; each one is handled on its own, and a
                // failed file is skipped with a warning.
                foreach (string f in dlg.FileNames)
                {
                    if (!File.Exists(f)) { MessageBox.Show("Le fichier \"" + f + "\" est introuvable.", "Documents", MessageBoxButtons.OK, MessageBoxIcon.Warning); continue; }
                    byte[] img = null;
                    if (p.Store.Table == "DOCUMENTIMG")
                    {
                        // Only images get a stored thumbnail; a file that cannot be read as an
                        // image is refused.
                        img = MakeThumb(f, _ImageThumbsSize);
                        if (img == null) { MessageBox.Show("Le fichier \"" + Path.GetFileName(f) + "\" n'est pas une image lisible.", "Documents", MessageBoxButtons.OK, MessageBoxIcon.Warning); continue; }
                    }
                    // A PDF chosen from the Fichiers tab is filed with the PDF documents.
                    GedStore store = p.Store.Table == "DOCUMENTFILE" && Path.GetExtension(f).ToLower() == ".pdf" ? Ged_Pdf.Store : p.Store;
                    store.Add(Id_File, Id_Ref, DataTag, f, img);
                }
            }
            // The lists are reloaded once, after all chosen files.
            RefreshData();
        }

        /// <summary>JPEG thumbnail of an image file, or null when the file is no readable image.</summary>
        internal static byte[] MakeThumb(string file, Size max)
        {
            // Only these two exceptions are turned into null; any other escapes to the caller.
            try
            {
                using (Image src = ThumbBase.ReadImage(file))
                using (Image t = ThumbBase.Fit(src, max))
                using (MemoryStream ms = new MemoryStream())
                {
                    t.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
            catch (ArgumentException) { return null; }
            catch (OutOfMemoryException) { return null; }
        }

        private void OpenDoc(Page p)
        {
            if (p.List.SelectedItems.Count == 0) return;
            ListViewItem it = p.List.SelectedItems[0];
            // The body is copied to the temp folder under the item's name, so the program that
            // opens it never works on the stored body.
            string file = p.Store.Extract((int)it.Tag, it.Text);
            if (file == null)
            {
                MessageBox.Show("Le fichier de ce document est introuvable dans le dossier des données.", "Documents", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try { CommonLib.ProcessExe.ShellExecute(file, Path.GetDirectoryName(file), ""); }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // The copy's path is shown so that the user can still open it by hand.
                MessageBox.Show("Aucun programme de ce système n'ouvre le document \"" + it.Text + "\" (" + ex.Message + ").\r\nSa copie est ici : " + file, "Documents", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void DeleteDoc(Page p)
        {
            if (p.List.SelectedItems.Count == 0) return;
            ListViewItem it = p.List.SelectedItems[0];
            if (MessageBox.Show("Confirmez-vous la suppression du document \"" + it.Text + "\" ?", "Documents", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // DeleteOne removes both the row and its body file.
            p.Store.DeleteOne((int)it.Tag);
            RefreshData();
        }
    }
}
