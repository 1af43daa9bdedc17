/*
 * Collects a report mail from the user and sends it, as two separate steps. Dialog fills a private
 * form from the caller's ref values and shows it modally. Only on OK does it copy every field
 * back, including the attachment list and the three report-format choices; on cancel the ref
 * values are left as they were. Send builds a MailMessage from plain strings, splitting address
 * lists on ';' and ','. It sends through SmtpClient with the given host, port, SSL flag and
 * credentials, and reports any failure as false plus a message instead of throwing.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace ReportLib
{
    /// <summary>
    /// Envoi d'un rapport par courrier électronique : saisie du message, puis envoi par le serveur
    /// SMTP du dossier
    /// </summary>
    public static class Email
    {
        public static bool Dialog(Form aParent, ref string aFrom, ref string aTo, ref string aCc, ref bool aIsHtml,
            ref MailPriority aPriority, ref string aSubject, ref string aBody, ref StringCollection aAttachments,
            ref bool aPjPdf, ref bool aPjExcel, ref bool aPjImage, string aPreviewImageFile)
        {
            using (var f = new EmailForm())
            {
                f.Ed_From.Text = aFrom;
                f.Ed_To.Text = aTo;
                f.Ed_Cc.Text = aCc;
                f.Ed_Subject.Text = aSubject;
                f.Ed_Body.Text = aBody;
                f.Chk_Html.Checked = aIsHtml;
                // Priority maps to list positions Low=0, Normal=1, High=2; any other value shows
                // as Normal.
                f.Cb_Priority.SelectedIndex = aPriority == MailPriority.Low ? 0 : aPriority == MailPriority.High ? 2 : 1;
                f.Chk_Pdf.Checked = aPjPdf;
                f.Chk_Excel.Checked = aPjExcel;
                f.Chk_Image.Checked = aPjImage;
                foreach (string s in aAttachments) f.List_Files.Items.Add(s);
                // The image is read through a memory copy and copied again into a new Bitmap, so
                // the preview file is not kept open and the image does not depend on the disposed
                // stream.
                if (File.Exists(aPreviewImageFile))
                    using (var ms = new MemoryStream(File.ReadAllBytes(aPreviewImageFile)))
                        f.Img_Preview.Image = new Bitmap(Image.FromStream(ms));
                // Returning before the copy-back leaves every ref argument untouched on cancel.
                if (f.ShowDialog(aParent) != DialogResult.OK) return false;
                aFrom = f.Ed_From.Text;
                aTo = f.Ed_To.Text;
                aCc = f.Ed_Cc.Text;
                aSubject = f.Ed_Subject.Text;
                aBody = f.Ed_Body.Text;
                aIsHtml = f.Chk_Html.Checked;
                // Reverse mapping of the priority list; index 1 or -1 gives Normal.
                aPriority = f.Cb_Priority.SelectedIndex == 0 ? MailPriority.Low : f.Cb_Priority.SelectedIndex == 2 ? MailPriority.High : MailPriority.Normal;
                aPjPdf = f.Chk_Pdf.Checked;
                aPjExcel = f.Chk_Excel.Checked;
                aPjImage = f.Chk_Image.Checked;
                // Refills the caller's own StringCollection instead of replacing it, so other
                // references to that collection see the new list.
                aAttachments.Clear();
                foreach (string s in f.List_Files.Items) aAttachments.Add(s);
                return true;
            }
        }

        /// <summary>
        /// Envoie le message ; en cas d'échec, retourne false et le motif dans aErrorMessage
        /// </summary>
        public static bool Send(string aFrom, string aTo, string aBcc, string aCc, bool aIsHtml, MailPriority aPriority,
            string aSubject, string aBody, string[] aAttachments, string aSmtpHost, int aPort, string aUserName,
            string aPassWord, bool aSsl, ref string aErrorMessage)
        {
            try
            {
                // Disposing the message also releases the attachment file streams it opened.
                using (var msg = new MailMessage())
                using (var smtp = new SmtpClient(aSmtpHost, aPort))
                {
                    // An empty sender falls back to the SMTP user name, which then has to be a
                    // valid address.
                    msg.From = new MailAddress(aFrom != string.Empty ? aFrom : aUserName);
                    AddAddresses(msg.To, aTo);
                    AddAddresses(msg.CC, aCc);
                    AddAddresses(msg.Bcc, aBcc);
                    msg.Subject = aSubject;
                    msg.Body = aBody;
                    msg.IsBodyHtml = aIsHtml;
                    msg.Priority = aPriority;
                    // Each path is attached as given; a missing file throws and ends up in the
                    // catch below.
                    foreach (string file in aAttachments)
                        msg.Attachments.Add(new Attachment(file));
                    smtp.EnableSsl = aSsl;
                    smtp.Credentials = new NetworkCredential(aUserName, aPassWord);
                    smtp.Send(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from a malformed address to a server refusal, ends here; nothing is
                // thrown to the caller.
                aErrorMessage = "Le message n'a pas pu être envoyé : " + ex.Message;
                return false;
            }
        }

        private static void AddAddresses(MailAddressCollection aList, string aAddresses)
        {
            foreach (string a in aAddresses.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (a.Trim() != string.Empty) aList.Add(a.Trim());
        }

        /// <summary>
        /// The fields are public so Dialog can fill and read them directly; the layout is built in
        /// code.
        /// </summary>
        private class EmailForm : Form
        {
            public TextBox Ed_From = new TextBox(), Ed_To = new TextBox(), Ed_Cc = new TextBox(), Ed_Subject = new TextBox();
            public TextBox Ed_Body = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
            public CheckBox Chk_Html = new CheckBox { Text = "Format HTML" };
            public ComboBox Cb_Priority = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            public CheckBox Chk_Pdf = new CheckBox { Text = "Fiche PDF" }, Chk_Excel = new CheckBox { Text = "Fiche Excel" }, Chk_Image = new CheckBox { Text = "Fiche image" };
            public ListBox List_Files = new ListBox();
            public PictureBox Img_Preview = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            private Button Btn_Ok = new Button { Text = "Envoyer", DialogResult = DialogResult.OK };

            public EmailForm()
            {
                Text = "Envoyer par courrier électronique";
                ClientSize = new Size(620, 470);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = MaximizeBox = false;
                Cb_Priority.Items.AddRange(new object[] { "Basse", "Normale", "Haute" });
                int y = 10;
                // Four labeled one-line fields are stacked 28 pixels apart starting at y=10, so y
                // is 122 when the body starts.
                foreach (var row in new[] { Tuple.Create("De", Ed_From), Tuple.Create("A", Ed_To), Tuple.Create("Cc", Ed_Cc), Tuple.Create("Objet", Ed_Subject) })
                {
                    Controls.Add(new Label { Text = row.Item1, Location = new Point(10, y + 3), AutoSize = true });
                    row.Item2.SetBounds(70, y, 360, 20);
                    Controls.Add(row.Item2);
                    y += 28;
                }
                Ed_Body.SetBounds(10, y, 420, 200);
                Controls.Add(Ed_Body);
                // The HTML box and priority list sit 8 pixels under the 200-pixel body, at y+208 =
                // 330.
                Chk_Html.SetBounds(10, y + 208, 120, 20);
                Controls.Add(new Label { Text = "Priorité", Location = new Point(140, y + 211), AutoSize = true });
                Cb_Priority.SetBounds(200, y + 208, 100, 20);
                Controls.AddRange(new Control[] { Chk_Html, Cb_Priority });
                // The right-hand column holds the preview and the three report-format boxes.
                Img_Preview.SetBounds(445, 10, 165, 200);
                Chk_Pdf.SetBounds(445, 220, 160, 20);
                Chk_Excel.SetBounds(445, 244, 160, 20);
                Chk_Image.SetBounds(445, 268, 160, 20);
                Controls.AddRange(new Control[] { Img_Preview, Chk_Pdf, Chk_Excel, Chk_Image });
                Controls.Add(new Label { Text = "Autres pièces jointes", Location = new Point(10, 400 - 40), AutoSize = true });
                List_Files.SetBounds(10, 378, 420, 50);
                var add = new Button { Text = "Ajouter...", Location = new Point(445, 378), Width = 80 };
                var remove = new Button { Text = "Retirer", Location = new Point(530, 378), Width = 80 };
                add.Click += (s, e) =>
                {
                    using (var dlg = new OpenFileDialog { Multiselect = true })
                        if (dlg.ShowDialog(this) == DialogResult.OK) List_Files.Items.AddRange(dlg.FileNames);
                };
                // Removes only the selected entry; nothing happens when no entry is selected.
                remove.Click += (s, e) => { if (List_Files.SelectedIndex >= 0) List_Files.Items.RemoveAt(List_Files.SelectedIndex); };
                var cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(530, 436) };
                Btn_Ok.Location = new Point(445, 436);
                Controls.AddRange(new Control[] { List_Files, add, remove, Btn_Ok, cancel });
                AcceptButton = Btn_Ok;
                CancelButton = cancel;
                // Un message sans destinataire ne peut pas être envoyé
                Ed_To.TextChanged += (s, e) => Btn_Ok.Enabled = Ed_To.Text.Trim() != string.Empty;
                // Repeated on Load because setting an empty recipient raises no TextChanged, which
                // would otherwise leave Envoyer enabled.
                Load += (s, e) => Btn_Ok.Enabled = Ed_To.Text.Trim() != string.Empty;
            }
        }
    }
}
