using System;
using System.Collections.Generic;
using System.IO;

namespace MiscCtrl
{
    /// <summary>
    /// Documents attached to a record (GED): one row per document keyed by Id_Ref and DataTag, the
    /// body kept on disk as a *.f file of Location.DataFilesPath().
    /// </summary>
    public class GedStore
    {
        public readonly string Table;
        private readonly string Filter;
        private readonly string Prefix;

        public GedStore(string table, string filter, string prefix)
        {
            Table = table; Filter = filter; Prefix = prefix;
        }

        public string BodyFile(int id)
        {
            return Path.Combine(DataBaseLib.Location.DataFilesPath(), Prefix + id + ".f");
        }

        public void List(int refId, int tag, Action<System.Data.SQLite.SQLiteDataReader> row)
        {
            SqlParam.Read("SELECT * FROM [" + Table + "] WHERE [Id_Ref]=@p0 AND [DataTag]=@p1" + Filter + " ORDER BY [Id]", row, refId, tag);
        }

        internal List<int> Ids(int refId, int tag)
        {
            List<int> ids = new List<int>();
            List(refId, tag, dr => ids.Add(SqlParam.ToInt(dr["Id"])));
            return ids;
        }

        /// <summary>Adds a document from a file on disk; returns its Id.</summary>
        public int Add(int idFile, int refId, int tag, string srcFile, byte[] img)
        {
            string name = Path.GetFileName(srcFile);
            int id = Table == "DOCUMENTIMG"
                ? SqlParam.Insert("INSERT INTO [DOCUMENTIMG] ([Id_File],[Id_Ref],[DataTag],[Title],[Comment],[Img],[Add_Date],[Mod_Date]) VALUES (@p0,@p1,@p2,@p3,'',@p4,@p5,@p5)",
                    idFile, refId, tag, name, img, DateTime.Now)
                : SqlParam.Insert("INSERT INTO [DOCUMENTFILE] ([Id_File],[Id_Ref],[DataTag],[Title],[FileName],[Comment],[Img],[Add_Date],[Mod_Date]) VALUES (@p0,@p1,@p2,@p3,@p4,'',@p5,@p6,@p6)",
                    idFile, refId, tag, Path.GetFileNameWithoutExtension(srcFile), name, img, DateTime.Now);
            Directory.CreateDirectory(Path.GetDirectoryName(BodyFile(id)));
            File.Copy(srcFile, BodyFile(id), true);
            return id;
        }

        public void DeleteOne(int id)
        {
            SqlParam.Exec("DELETE FROM [" + Table + "] WHERE [Id]=@p0", id);
            if (File.Exists(BodyFile(id))) File.Delete(BodyFile(id));
        }

        public void Delete(int refId, int tag)
        {
            foreach (int id in Ids(refId, tag)) DeleteOne(id);
        }

        public void Copy(int srcRefId, int destRefId, int tag)
        {
            string cols = Table == "DOCUMENTIMG" ? "[Id_File],[DataTag],[Title],[Comment],[Img]" : "[Id_File],[DataTag],[Title],[FileName],[Comment],[Img]";
            foreach (int id in Ids(srcRefId, tag))
            {
                int newId = SqlParam.Insert("INSERT INTO [" + Table + "] (" + cols + ",[Id_Ref],[Add_Date],[Mod_Date]) SELECT " + cols + ",@p0,@p1,@p1 FROM [" + Table + "] WHERE [Id]=@p2",
                    destRefId, DateTime.Now, id);
                // A body missing on disk leaves the copied row without a file, as the source was.
                if (File.Exists(BodyFile(id))) File.Copy(BodyFile(id), BodyFile(newId), true);
            }
        }

        /// <summary>Copies the body under its own name in the documents temp folder and returns that path, or null when the body is missing.</summary>
        public string Extract(int id, string name)
        {
            if (!File.Exists(BodyFile(id))) return null;
            string dest = Path.Combine(DataBaseLib.Common.DocTempDirectory(), id + "_" + string.Join("_", name.Split(Path.GetInvalidFileNameChars())));
            File.Copy(BodyFile(id), dest, true);
            return dest;
        }
    }

    /// <summary>Attached files other than PDF (table DOCUMENTFILE).</summary>
    public static class Ged_Files
    {
        internal static readonly GedStore Store = new GedStore("DOCUMENTFILE", " AND lower([FileName]) NOT LIKE '%.pdf'", "doc_file_");
        public static void Delete(int refId, int tag) { Store.Delete(refId, tag); }
        public static void Copy(int srcRefId, int destRefId, int tag) { Store.Copy(srcRefId, destRefId, tag); }
    }

    /// <summary>Attached PDF documents (table DOCUMENTFILE, FileName ending with .pdf).</summary>
    public static class Ged_Pdf
    {
        internal static readonly GedStore Store = new GedStore("DOCUMENTFILE", " AND lower([FileName]) LIKE '%.pdf'", "doc_file_");
        public static void Delete(int refId, int tag) { Store.Delete(refId, tag); }
        public static void Copy(int srcRefId, int destRefId, int tag) { Store.Copy(srcRefId, destRefId, tag); }
    }

    /// <summary>Attached images (table DOCUMENTIMG, thumbnail in Img).</summary>
    public static class Ged_Images
    {
        internal static readonly GedStore Store = new GedStore("DOCUMENTIMG", "", "doc_img_");
        public static void Delete(int refId, int tag) { Store.Delete(refId, tag); }
        public static void Copy(int srcRefId, int destRefId, int tag) { Store.Copy(srcRefId, destRefId, tag); }
    }
}
