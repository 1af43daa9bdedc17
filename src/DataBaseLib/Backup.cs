/*
 * Writes and reads one gzip backup file holding a database snapshot plus every file of the
 * pictures and documents folders. BackupExe records a BACKUP row and snapshots the live database
 * with VACUUM INTO. It then writes the header string, one entry per file and an empty-name
 * terminator, and on failure deletes the row and the partial file. Restore extracts the entries
 * into a temporary folder and checks the header and the database entry. It then copies the shared
 * tables into the open database in one transaction and replaces the files of both folders. Each
 * temporary file or folder is removed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

namespace DataBaseLib
{
    /// <summary>
    /// Backup file (.bkp): a gzip stream holding the database and the pictures and documents of the
    /// data folder, each entry written as its name, its length and its bytes. Each backup is
    /// recorded in the BACKUP table (shown by CommonForm.BackupLog).
    /// </summary>
    public static class Backup
    {
        /// <summary>
        /// Written first and read back first on restore; a file whose first string differs is
        /// rejected as not a backup.
        /// </summary>
        const string Magic = "PELDENEX-BKP-1";
        const string DataBaseEntry = "database.db";
        /// <summary>
        /// Entry name prefixes; Restore maps '/' to the platform separator, so these become the
        /// Images and Files subfolders of its temporary folder that ReplaceFiles reads.
        /// </summary>
        const string ImagesDir = "Images/";
        const string FilesDir = "Files/";

        public static void BackupExe(string backupFile)
        {
            string snapshot = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            // -1 means no BACKUP row has been inserted yet, so the catch block knows whether a row
            // must be removed.
            long id = -1;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(backupFile));
                List<string> images = FileList(Location.DataImagesPath());
                List<string> files = FileList(Location.DataFilesPath());
                // The row's comment is built from the counts taken here; for example, 3 pictures
                // and 1 document give "3 image(s), 1 document(s)".
                id = Convert.ToInt64(DB.Scalar("INSERT INTO [BACKUP] ([BackupDate], [FileName], [Comment]) VALUES (@p0, @p1, @p2); SELECT last_insert_rowid();",
                    DateTime.Now, backupFile, images.Count.ToString() + " image(s), " + files.Count.ToString() + " document(s)"));
                // VACUUM INTO copies the open database into a separate file without closing the
                // connection; the target must not exist, which the fresh Guid file name ensures.
                DB.NonQuery("VACUUM INTO @p0", snapshot);

                using (FileStream fs = new FileStream(backupFile, FileMode.Create))
                using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
                using (BinaryWriter w = new BinaryWriter(gz, Encoding.UTF8))
                {
                    // BinaryWriter.Write(string) prefixes the UTF-8 bytes with their length, which
                    // BinaryReader.ReadString reads back.
                    w.Write(Magic);
                    WriteEntry(w, DataBaseEntry, snapshot);
                    foreach (string f in images) WriteEntry(w, ImagesDir + System.IO.Path.GetFileName(f), f);
                    foreach (string f in files) WriteEntry(w, FilesDir + System.IO.Path.GetFileName(f), f);
                    // An empty name marks the end of the entries; every real entry has a non-empty
                    // name or prefix.
                    w.Write("");
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show("La sauvegarde des données a été enregistrée dans le fichier :\r\n" + backupFile, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                // Removing the row keeps the BACKUP table to backups that finished writing; the
                // partial file is deleted next.
                if (id != -1) DB.NonQuery("DELETE FROM [BACKUP] WHERE [Id]=@p0", id);
                if (File.Exists(backupFile)) File.Delete(backupFile);
                MessageBox.Show("La sauvegarde a échoué.\r\n\r\n" + e.Message, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The snapshot is only a temporary copy, so it is removed whether the backup
                // succeeded or failed.
                if (File.Exists(snapshot)) File.Delete(snapshot);
            }
        }

        /// <summary>Asks for a backup file and puts its data back in place of the current data.</summary>
        public static bool RestoreExe()
        {
            string file;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Restauration des données";
                dlg.Filter = "Sauvegardes (*.bkp)|*.bkp|Tous les fichiers (*.*)|*.*";
                if (Directory.Exists(Location.DataBackupPath())) dlg.InitialDirectory = Location.DataBackupPath();
                if (dlg.ShowDialog() != DialogResult.OK) return false;
                file = dlg.FileName;
            }
            // Restoring replaces all current rows and files, so it runs only after an explicit
            // Yes.
            if (MessageBox.Show("Les données actuelles vont être remplacées par celles de la sauvegarde :\r\n" + file + "\r\n\r\nConfirmez-vous la restauration ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Restore(file);
                Cursor.Current = Cursors.Default;
                MessageBox.Show("La restauration des données est terminée.", "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("La restauration a échoué.\r\n\r\n" + e.Message, "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>Restores the backup file: database rows first, then pictures and documents.</summary>
        public static void Restore(string backupFile)
        {
            string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bkp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temp);
            try
            {
                using (FileStream fs = File.OpenRead(backupFile))
                using (GZipStream gz = new GZipStream(fs, CompressionMode.Decompress))
                using (BinaryReader r = new BinaryReader(gz, Encoding.UTF8))
                {
                    string magic;
                    // Reading a file that is not gzip or is truncated can throw here; treating
                    // that as an empty header gives the same "not a backup" message.
                    try { magic = r.ReadString(); } catch (Exception) { magic = ""; }
                    if (magic != Magic) throw new InvalidDataException("Ce fichier n'est pas une sauvegarde des données.");
                    // Each entry is a name, an Int32 length and that many bytes, matching
                    // WriteEntry; the loop stops at the empty name written last.
                    for (string name = r.ReadString(); name != ""; name = r.ReadString())
                    {
                        string target = System.IO.Path.Combine(temp, name.Replace('/', System.IO.Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(target));
                        // The inner ReadInt32 runs first, so the length is consumed before the
                        // bytes it counts.
                        File.WriteAllBytes(target, r.ReadBytes(r.ReadInt32()));
                    }
                }
                string db = System.IO.Path.Combine(temp, DataBaseEntry);
                if (!File.Exists(db)) throw new InvalidDataException("La sauvegarde ne contient pas de base de données.");
                // Tables come before folders: a failure in RestoreTables rolls back and throws
                // before any picture or document is replaced.
                RestoreTables(db);
                ReplaceFiles(System.IO.Path.Combine(temp, "Images"), Location.DataImagesPath());
                ReplaceFiles(System.IO.Path.Combine(temp, "Files"), Location.DataFilesPath());
            }
            finally
            {
                // The recursive delete removes every extracted entry, whatever the outcome.
                Directory.Delete(temp, true);
            }
        }

        static void RestoreTables(string db)
        {
            // Attaching the snapshot as schema bkp lets a single INSERT ... SELECT copy rows from
            // it into main.
            DB.NonQuery("ATTACH DATABASE @p0 AS [bkp]", db);
            try
            {
                // Only tables present in both files are restored; tables found only in the current
                // database keep their rows.
                List<object> tables = DB.Values("SELECT [name] FROM [bkp].[sqlite_master] WHERE [type]='table' AND [name] NOT LIKE 'sqlite_%' AND [name] IN (SELECT [name] FROM [main].[sqlite_master] WHERE [type]='table')");
                DB.NonQuery("BEGIN");
                try
                {
                    foreach (string t in tables)
                    {
                        List<string> main = Schema.ColumnsOf(t);
                        // The column list is the columns common to both versions of the table.
                        // Example: backup Id, Name, Old against current Id, Name, New gives [Id],
                        // [Name], and New takes its column default.
                        string list = "[" + string.Join("], [", Schema.ColumnsOf(t, "bkp").FindAll(main.Contains)) + "]";
                        DB.NonQuery("DELETE FROM [main].[" + t + "]");
                        // Ids are copied too, so references between restored tables still match.
                        DB.NonQuery("INSERT INTO [main].[" + t + "] (" + list + ") SELECT " + list + " FROM [bkp].[" + t + "]");
                    }
                    DB.NonQuery("COMMIT");
                }
                catch (Exception)
                {
                    // Any failed table undoes every delete and insert, leaving the current data as
                    // it was before the restore.
                    DB.NonQuery("ROLLBACK");
                    throw;
                }
            }
            finally
            {
                // Detaching in finally means a failed restore does not leave bkp attached, which
                // would make the next ATTACH of that name fail.
                DB.NonQuery("DETACH DATABASE [bkp]");
            }
        }

        static void ReplaceFiles(string source, string target)
        {
            Directory.CreateDirectory(target);
            // Existing files are deleted first, so the folder ends with exactly the backup's
            // files; a backup without that folder leaves it empty.
            foreach (string f in Directory.GetFiles(target)) File.Delete(f);
            if (Directory.Exists(source))
                foreach (string f in Directory.GetFiles(source)) File.Copy(f, System.IO.Path.Combine(target, System.IO.Path.GetFileName(f)), true);
        }

        static List<string> FileList(string dir)
        {
            // A missing folder counts as no files rather than an error.
            return Directory.Exists(dir) ? new List<string>(Directory.GetFiles(dir)) : new List<string>();
        }

        static void WriteEntry(BinaryWriter w, string name, string file)
        {
            // The whole file is read before its name is written, so an unreadable file throws
            // before a partial entry reaches the stream.
            byte[] data = File.ReadAllBytes(file);
            w.Write(name);
            w.Write(data.Length);
            w.Write(data);
        }
    }
}
