/*
 * Gathers the static operations behind inventory items: deleting an item with its dependent rows
 * and files, building display designations, emailing an item sheet, and storing search criteria,
 * keyword and query settings per open file through BDObject. Data.Import.Start turns delimited
 * text rows into ITEM records, then finds or creates the linked people, status, market value,
 * supplier, contracts and contract companies, linking each by id. Data.Duplicate copies one item
 * record several times, with optional related rows. Most queries are scoped by AppData.Id_File,
 * which must be set before any call, and -1 stands for an absent link throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using System.Xml;
using System.Xml.Serialization;

using Font = System.Drawing.Font;
using Color = System.Drawing.Color;
using Application = System.Windows.Forms.Application;
using DBC = DataBaseLib.DB.Command;

using XmlLib;
using DataBaseLib;
using static DataBaseLib.DB;
using static DataBaseLib.IO.Text;
using CommonForm;
using CommonForm.Dialog;
using SharewareLib;
using AppLib;
using MiscCtrl;

namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Classe suffixée Item.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Classe désignation du bien.
        /// </summary>
        /// <returns>Désignation du bien.</returns>
        public static new string ToString()
        {
            // This static `new` method hides object.ToString when called as Item.ToString(). Its
            // text "Item" is the prefix of the picture file name in Delete, the key given to
            // DBImage.Copy and the counter name given to CodeCounter in Duplicate.
            return "Item";
        }

        /// <summary>
        /// Classe Tag identifiant.
        /// </summary>
        /// <returns>Tag identifiant.</returns>
        public static int Tag()
        {
            // Delete and Duplicate both pass this value to Ged_Images, Ged_Files and Ged_Pdf, so
            // document trees are removed and copied under the same tag they were stored with.
            return 4;
        }

        /// <summary>
        /// Classe suppression d'un bien.
        /// </summary>
        /// <param name="_Id">Id du bien à supprimer.</param>
        public static void Delete(int _Id)
        {
            // Removes the ITEM row itself by id. The dependent rows below are then removed by
            // filter, each limited to the current file, so rows of another file that carry the
            // same item id are left alone.
            DBC.DeleteRecord("ITEM", _Id);
            DBC.Delete("MARKETVALUE", "Id_File=" + AppData.Id_File.ToString() + " AND Id_Item=" + _Id.ToString());
            DBC.Delete("ITEMPEOPLELIST", "Id_File=" + AppData.Id_File.ToString() + " AND Id_Item=" + _Id.ToString());
            // Event journal rows point to the item through Id_Ref rather than an Id_Item column.
            // Duplicate rewrites the same column when it copies journal entries.
            DBC.Delete("EVENTJOURNAL", "Id_File=" + AppData.Id_File.ToString() + " AND Id_Ref=" + _Id.ToString());
            // The item picture lives outside the database under a name built from ToString(), the
            // id and .jpg. For id 12 the file removed is Item12.jpg in the data images folder.
            CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + Item.ToString() + _Id.ToString() + ".jpg");
            // Suppression des arborescences de documents rattachées au bien.
            Ged_Images.Delete(_Id, Item.Tag());
            Ged_Files.Delete(_Id, Item.Tag());
            Ged_Pdf.Delete(_Id, Item.Tag());
        }

        /// <summary>
        /// Classe fonction qui met à jour les catégories supprimées de la table des biens en les valorisant à -1.
        /// </summary>
        /// <param name="aDelIdList">Identifiants des catégories supprimées.</param>
		public static void UpdateDeletedCategories(List<int> aDelIdList)
        {
            // An empty list returns without touching the database; the guard keeps the WHERE
            // clause from ending in empty parentheses. A null list throws on Count.
            if (aDelIdList.Count > 0)
            {
                string Flt = string.Empty;
                for (int i = 0; i <= aDelIdList.Count - 1; i++)
                {
                    // The first id has no leading OR because Flt is still empty. For ids 3 and 7
                    // the filter becomes "Id_Category=3 OR Id_Category=7"; a repeated id only
                    // repeats a term.
                    Flt += (Flt != string.Empty ? " OR " : "") + "Id_Category=" + aDelIdList[i].ToString();
                }
                // The OR list is parenthesised so that it sits under the Id_File condition.
                // Matching items keep their row, and their category becomes -1, the no-link value.
                DBC.ExecuteNonQuery("UPDATE [ITEM] SET [Id_Category]=-1 WHERE Id_File=" + AppData.Id_File.ToString() + " AND (" + Flt + ")");
            }
        }

        /// <summary>
        /// Classe fonction qui met à jour les emplacements supprimés de la table des biens en les valorisant à -1.
        /// </summary>
        /// <param name="aDelIdList">Identifiants des emplacements supprimés.</param>
        public static void UpdateDeletedLocations(List<int> aDelIdList)
        {
            // Same construction as UpdateDeletedCategories, applied to Id_Location; an empty list
            // leaves the table unchanged.
            if (aDelIdList.Count > 0)
            {
                string Flt = string.Empty;
                for (int i = 0; i <= aDelIdList.Count - 1; i++)
                {
                    Flt += (Flt != string.Empty ? " OR " : "") + "Id_Location=" + aDelIdList[i].ToString();
                }
                // Items of the current file whose location is in the list get -1 as their
                // location; items of other files are not touched.
                DBC.ExecuteNonQuery("UPDATE [ITEM] SET [Id_Location]=-1 WHERE Id_File=" + AppData.Id_File.ToString() + " AND (" + Flt + ")");
            }
        }

        /// <summary>
        /// Classe envoi par email.
        /// </summary>
        /// <param name="aId">identifiant d'un bien.</param>
        /// <param name="aParentForm">Formulaire parent.</param>
        /// <returns>True si le message a bien été envoyé.</returns>
        public static bool SendByEmail(int aId, Form aParentForm)
        {
            // Stays false unless the message is sent with complete SMTP settings. A dialog
            // returning false, missing settings or a failed send all make the method return false.
            bool SendByEmail = false;

            // This first wait dialog covers only the image report generation. It is disposed
            // before the modal email dialog opens, and a new one is created for the sending phase.
            CommonLib.Messages.Wait WaitDlg = new CommonLib.Messages.Wait("Préparation du message ...", aParentForm);
            // Reports are written to the system temp folder, and Dir is joined to report file
            // names by plain concatenation below.
            string Dir = CommonLib.Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());

            // The extension is appended to the name Fich returns, and FilName is joined to Dir
            // wherever a path is needed. This image is generated before the dialog whatever the
            // user later picks.
            string FilName = Reports.Item.Fich(aId, Dir, ReportLib.Export.Format.Image, false) + ".jpg";

            WaitDlg.Hide();
            WaitDlg.Dispose();

            // These locals are the dialog's starting values and are read back through ref: an HTML
            // body, normal priority, a subject built from GetDesignation, and only the PDF
            // attachment selected by default.
            string From = "";
            string To = "";
            string Cc = "";
            bool BIsHtml = true;
            System.Net.Mail.MailPriority Priority = System.Net.Mail.MailPriority.Normal;
            string Subject = "Fiche d'un bien (" + GetDesignation(aId) + ")";
            string Body = "";
            bool PjPDF = true;
            bool PjExcel = false;
            bool PjImage = false;
            System.Collections.Specialized.StringCollection PjList = new System.Collections.Specialized.StringCollection();
            // The already generated image path is handed to the dialog. When the dialog returns
            // false, the whole send block is skipped and the method returns false.
            if (ReportLib.Email.Dialog(aParentForm, ref From, ref To, ref Cc, ref BIsHtml, ref Priority, ref Subject, ref Body, ref PjList, ref PjPDF, ref PjExcel, ref PjImage, Dir + FilName))
            {
                // The variable now holds a new wait dialog, because the first one was disposed
                // before the email dialog.
                WaitDlg = new CommonLib.Messages.Wait("Envoie du message ...", aParentForm);
                List<string> PjFullFilNL = new List<string>();
                string PjFilPDF = string.Empty;
                // Each selected format is produced only now, after the dialog, using the same item
                // id and temp folder as the image.
                if (PjPDF)
                {
                    PjFilPDF = Reports.Item.Fich(aId, Dir, ReportLib.Export.Format.Pdf, false) + ".pdf";
                    PjFullFilNL.Add(Dir + PjFilPDF);
                }
                string PjFilExcel = string.Empty;
                if (PjExcel)
                {
                    PjFilExcel = Reports.Item.Fich(aId, Dir, ReportLib.Export.Format.Excel, false) + ".xlsx";
                    PjFullFilNL.Add(Dir + PjFilExcel);
                }
                // The image made before the dialog is attached only when the image option is still
                // set after the dialog.
                if (PjImage)
                {
                    PjFullFilNL.Add(Dir + FilName);
                }
                // Extra files chosen in the dialog are added as given, after the generated
                // reports.
                if (PjList.Count > 0)
                {
                    foreach (string s in PjList) PjFullFilNL.Add(s);
                }
                // Envoi du message

                // lecture des paramètres SMTP
                string SmtpHost = BDObject.GetStringValue(AppData.Id_File, "SMTP", "Host", "");
                // When the file has no stored value, the port falls back to 25 and SSL to false,
                // while host, user name and password fall back to empty strings.
                int SmtpPort = BDObject.GetIntValue(AppData.Id_File, "SMTP", "Port", 25);
                string SmtpUserName = BDObject.GetStringValue(AppData.Id_File, "SMTP", "UserName", "");
                string SmtpPassWord = BDObject.GetStringValue(AppData.Id_File, "SMTP", "PassWord", "");
                bool SmtpSsl = BDObject.GetBoolValue(AppData.Id_File, "SMTP", "Ssl", false);

                bool RetSend = false;
                string ErrMsg = "";
                // Sending is tried only when host, user name and password are all set. Otherwise
                // RetSend stays false and ErrMsg stays empty, so no error box appears and the
                // configuration prompt below is offered instead.
                if (SmtpHost != string.Empty && SmtpUserName != string.Empty && SmtpPassWord != string.Empty)
                {
                    // The third argument is always an empty string here. ErrMsg is filled by
                    // reference when the send reports an error.
                    RetSend = ReportLib.Email.Send(From, To, "", Cc, BIsHtml, Priority,
                        Subject, Body, PjFullFilNL.ToArray(),
                        SmtpHost, SmtpPort, SmtpUserName, SmtpPassWord, SmtpSsl, ref ErrMsg);
                }

                WaitDlg.Hide();
                WaitDlg.Dispose();

                // Any error text returned by Send is shown before the success check. The success
                // message below depends only on RetSend.
                if (ErrMsg != "") MessageBox.Show(ErrMsg, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Propose la ouverture du paramètrage SMTP
                if (SmtpHost == string.Empty || SmtpUserName == string.Empty || SmtpPassWord == string.Empty)
                {
                    // message paramétrage
                    if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur de messagerie pour courrier sortant (SMTP) n'est pas paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur SMTP maintenant ?", "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        // ouvrir l'onglet de paramètrage SMTP de la fiche Options
                        AppProperties.EditDlg(1);
                    }
                }
                else
                    if (RetSend)
                    {
                        // This branch needs complete settings and a true RetSend, and it is the
                        // only path that makes the method return true.
                        SendByEmail = true;
                        MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
            }

            return SendByEmail;
        }

        /// <summary>
        /// Classe retourne la désignation du bien formatée.
        /// </summary>
        /// <param name="aId">Identifiant de l'enregistrementde la table des biens à examiner.</param>
        /// <returns>Chaine formatée "Code - Title"</returns>
        public static string GetDesignation(int aId)
        {
            // Reads Code and Title straight from the ITEM row by id, and adds the separator only
            // when Code is not empty. Code "A12" with Title "Chair" gives "A12 - Chair"; an empty
            // Code gives just "Chair".
            string Str = "";
            Str = Direct.GetField("ITEM", "Code", aId).ToString();
            if (Str != string.Empty) Str = Str + " - ";
            Str = Str + Direct.GetField("ITEM", "Title", aId).ToString();
            return Str;
        }

        /// <summary>
        /// Classe retourne la désignation du bien formatée.
        /// </summary>
        /// <param name="aCode">Code du bien.</param>
        /// <param name="aTitle">Titre du bien.</param>
        /// <param name="aBrand">Marque du bien.</param>
        /// <param name="aModel">Référence du bien.</param>
        /// <returns></returns>
        public static string GetDesignation(string aCode, string aTitle, string aBrand, string aModel)
        {
            // Builds "Code - Title (Brand - Model)", leaving out each empty part. "A12", "Chair",
            // "BR", "M2" gives "A12 - Chair (BR - M2)"; without a brand it gives "A12 - Chair
            // (M2)"; without both it gives "A12 - Chair".
            string Str = aCode;
            if (Str != string.Empty) Str = Str + " - ";
            // An empty title is replaced by the fixed text "Désignation inconnue", so the result
            // always has a title part.
            if (aTitle != "") Str = Str + aTitle; else Str = Str + "Désignation inconnue";
            // The opening and closing parentheses use the same condition, so they always come as a
            // pair. The inner dash needs both brand and model.
            if (aBrand != "" || aModel != "") Str = Str + " (";
            if (aBrand != "") Str = Str + aBrand;
            if (aBrand != "" && aModel != "") Str = Str + " - ";
            if (aModel != "") Str = Str + aModel;
            if (aBrand != "" || aModel != "") Str = Str + ")";
            return Str;
        }

        /// <summary>
        /// Fonctions de gestion des détails (Description détaillée) d'un bien
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Nom du fichier des champs de la base de données
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "ItemFields.xml";
            /// <summary>
            /// Classe fonction de cession du modèle XmlDataBaseFieldsModel depuis le fichier de la base de données.
            /// </summary>
            /// <returns>Modèle XmlDataBaseFieldsModel</returns>
            public static string GetXmlDataBaseFieldsModelString()
            {
                // Reads the whole field model file on every call. When the file does not exist it
                // returns an empty string instead of letting File.ReadAllText throw, so callers
                // such as Keyword.Fields.Default and Export.Dialog.Show receive an empty model.
                string XmlDataBaseFieldsModel = "";
                if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) XmlDataBaseFieldsModel = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                return XmlDataBaseFieldsModel;
            }

            /// <summary>
            /// Clause FROM de la table des biens et de ses jointures.
            /// </summary>
            /// <returns>Clause FROM</returns>
            public static string GetFromCommand()
            {
                // The aliases (COMPANY_SUPPLIER, CONTRACT_GUARANTEE and the rest) join the same
                // CONTRACT and COMPANY tables once per role, and the import methods strip these
                // suffixes when they query the plain tables. CUSTOMLAB joins on Id_File alone.
                // Because of the left join on ITEMPEOPLELIST, an item with several linked people
                // yields one row per person.
                return "[ITEM] LEFT JOIN [CUSTOMLAB] ON [ITEM].[Id_File] = [CUSTOMLAB].[Id_File]"
                    + " LEFT JOIN [ITEMPEOPLELIST] ON [ITEMPEOPLELIST].[Id_Item]=[ITEM].[Id]"
                    + " LEFT JOIN [STATUS] ON [STATUS].[Id]=[ITEM].[Id_Status]"
                    + " LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[ITEM].[Id_Category]"
                    + " LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[ITEM].[Id_Location]"
                    + " LEFT JOIN [COMPANY] AS COMPANY_SUPPLIER ON [COMPANY_SUPPLIER].[Id]=[ITEM].[Id_Supplier]"
                    + " LEFT JOIN [CONTRACT] AS CONTRACT_GUARANTEE ON [CONTRACT_GUARANTEE].[Id]=[ITEM].[Id_GuaranteeContract]"
                    + " LEFT JOIN [COMPANY] AS COMPANY_GUARANTEE ON [COMPANY_GUARANTEE].[Id]=[CONTRACT_GUARANTEE].[Id_Company]"
                    + " LEFT JOIN [CONTRACT] AS CONTRACT_MAINTENANCE ON [CONTRACT_MAINTENANCE].[Id]=[ITEM].[Id_MaintenanceContract]"
                    + " LEFT JOIN [COMPANY] AS COMPANY_MAINTENANCE ON [COMPANY_MAINTENANCE].[Id]=[CONTRACT_MAINTENANCE].[Id_Company]"
                    + " LEFT JOIN [CONTRACT] AS CONTRACT_INSURANCE ON [CONTRACT_INSURANCE].[Id]=[ITEM].[Id_InsuranceContract]"
                    + " LEFT JOIN [COMPANY] AS COMPANY_INSURANCE ON [COMPANY_INSURANCE].[Id]=[CONTRACT_INSURANCE].[Id_Company]"
                    + " LEFT JOIN [CONTRACT] AS CONTRACT_RENT ON [CONTRACT_RENT].[Id]=[ITEM].[Id_RentContract]"
                    + " LEFT JOIN [COMPANY] AS COMPANY_RENT ON [COMPANY_RENT].[Id]=[CONTRACT_RENT].[Id_Company] ";
            }

            /// <summary>
            /// Champs de la recherche d'un bien
            /// </summary>
            public class Fields
            {
                /// <summary>
                /// Source de données
                /// </summary>
				public static string Code = "";
                /// <summary>
                /// Source de données
                /// </summary>
				public static string Title = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static bool Quantity = false;
                /// <summary>
                /// Source de données
                /// </summary>
                public static decimal QuantityMin = 1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static decimal QuantityMax = 1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static string Brand = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static string Model = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static string SerialNo = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static string Condition = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static string ItemLevel = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static int CategoryId = -1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static int LocationId = -1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static bool MarketValue = false;
                /// <summary>
                /// Source de données
                /// </summary>
                public static decimal MarketValueMin = 0;
                /// <summary>
                /// Source de données
                /// </summary>
                public static decimal MarketValueMax = 0;
                /// <summary>
                /// Source de données
                /// </summary>
                public static string PurchaseNo = "";
                /// <summary>
                /// Source de données
                /// </summary>
                public static int SupplierId = -1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static bool PurchaseDate = false;
                /// <summary>
                /// Source de données
                /// </summary>
                public static DateTime PurchaseDateMin = DateTime.Now;
                /// <summary>
                /// Source de données
                /// </summary>
                public static DateTime PurchaseDateMax = DateTime.Now;
                /// <summary>
                /// Source de données
                /// </summary>
                public static bool PurchasePrice = false;
                /// <summary>
                /// Source de données
                /// </summary>
                public static decimal PurchasePriceMin = 0;
                /// <summary>
                /// Source de données
                /// </summary>
                public static decimal PurchasePriceMax = 0;
                /// <summary>
                /// Source de données
                /// </summary>
                public static int UserId = -1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static int OwnerId = -1;
                /// <summary>
                /// Source de données
                /// </summary>
                public static int StatusId = -1;
                /// <summary>
                /// Réinitialisation de la source de données
                /// </summary>
                public static void Reset()
                {
                    // Restores every criterion to its starting value: empty texts, flags false,
                    // quantity bounds 1, amount bounds 0 and ids -1. The two dates take
                    // DateTime.Now at the time of the reset, so they differ from the values set
                    // when the class was first used.
                    Code = "";
					Title = "";
                    Quantity = false;
                    QuantityMin = 1;
                    QuantityMax = 1;
                    Brand = "";
                    Model = "";
                    SerialNo = "";
                    Condition = "";
                    ItemLevel = "";
                    CategoryId = -1;
                    LocationId = -1;
                    MarketValue = false;
                    MarketValueMin = 0;
                    MarketValueMax = 0;
                    PurchaseNo = "";
                    SupplierId = -1;
                    PurchaseDate = false;
                    PurchaseDateMin = DateTime.Now;
                    PurchaseDateMax = DateTime.Now;
                    PurchasePrice = false;
                    PurchasePriceMin = 0;
                    PurchasePriceMax = 0;
                    UserId = -1;
                    OwnerId = -1;
                    StatusId = -1;
                }
                /// <summary>
                /// Chargement de la source de données
                /// </summary>
                public static void Load()
                {
                    // Resetting first means that any column that is missing or fails its check
                    // keeps its default, not the value from an earlier Load.
                    Reset();
                    // The criteria are stored per open file as one XML string under
                    // Item/SearchFields. When nothing is stored, the reset defaults are kept and
                    // no XML is parsed.
                    string SearchFields = BDObject.GetStringValue(AppData.Id_File, "Item", "SearchFields", "");
                    if (SearchFields != string.Empty)
                    {
                        XmlDocument XDoc = new XmlDocument();
                        // The XML is parsed from the stored string in memory. Malformed content
                        // makes XmlDocument.Load throw, and nothing in this method catches it.
                        XDoc.Load(new XmlTextReader(new StringReader(SearchFields)));
						// Text criteria are taken as read, with no check. The boolean, numeric and
						// date criteria below are converted only after a test on the same node
						// text, so an invalid entry is skipped instead of throwing.
						Code = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemCode']");
						Title = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemTitle']");
						// IsBool guards Convert.ToBoolean. Save writes these flags with
						// bool.ToString, so the stored text is True or False.
						if (CommonLib.Strings.IsBool(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemQuantity']"))) Quantity = Convert.ToBoolean(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemQuantity']"));
                        // Quantity and amount bounds are read as decimals, in the current culture
                        // as Save writes them.
                        if (decimal.TryParse(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemQuantityMin']"), out _)) QuantityMin = Convert.ToDecimal(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemQuantityMin']"));
                        if (decimal.TryParse(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemQuantityMax']"), out _)) QuantityMax = Convert.ToDecimal(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemQuantityMax']"));
                        Brand = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemBrand']");
                        Model = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemModel']");
                        SerialNo = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemSerialNo']");
                        Condition = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemCondition']");
                        ItemLevel = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemLevel']");
                        // Ids are converted with Convert.ToInt32 only when IsNumeric accepts the
                        // node text.
                        if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemCategoryId']"))) CategoryId = Convert.ToInt32(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemCategoryId']"));
                        if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemLocationId']"))) LocationId = Convert.ToInt32(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemLocationId']"));
                        if (CommonLib.Strings.IsBool(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemMarketValue']"))) MarketValue = Convert.ToBoolean(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemMarketValue']"));
                        if (decimal.TryParse(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemMarketValueMin']"), out _)) MarketValueMin = Convert.ToDecimal(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemMarketValueMin']"));
                        if (decimal.TryParse(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemMarketValueMax']"), out _)) MarketValueMax = Convert.ToDecimal(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemMarketValueMax']"));
                        PurchaseNo = Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseNo']");
                        if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemSupplierId']"))) SupplierId = Convert.ToInt32(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemSupplierId']"));
                        if (CommonLib.Strings.IsBool(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseDate']"))) PurchaseDate = Convert.ToBoolean(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseDate']"));
                        // Dates pass TestDateStr before Convert.ToDateTime, which parses with the
                        // current culture. Save keeps only the short date, so the time part comes
                        // back as midnight.
                        if (CommonLib.DatesTimes.TestDateStr(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseDateMin']"))) PurchaseDateMin = Convert.ToDateTime(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseDateMin']"));
                        if (CommonLib.DatesTimes.TestDateStr(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseDateMax']"))) PurchaseDateMax = Convert.ToDateTime(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchaseDateMax']"));
                        if (CommonLib.Strings.IsBool(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchasePrice']"))) PurchasePrice = Convert.ToBoolean(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchasePrice']"));
                        if (decimal.TryParse(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchasePriceMin']"), out _)) PurchasePriceMin = Convert.ToDecimal(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchasePriceMin']"));
                        if (decimal.TryParse(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchasePriceMax']"), out _)) PurchasePriceMax = Convert.ToDecimal(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemPurchasePriceMax']"));
                        if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemUserId']"))) UserId = Convert.ToInt32(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemUserId']"));
                        if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemOwnerId']"))) OwnerId = Convert.ToInt32(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemOwnerId']"));
                        if (CommonLib.Strings.IsNumeric(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemStatusId']"))) StatusId = Convert.ToInt32(Struc.GetNodeContent(XDoc, "Columns/Column[@name='ItemStatusId']"));
                    }
                }
                /// <summary>
                /// Sauvegarde de la source de données
                /// </summary>
                public static void Save()
                {
                    // Builds the XML by concatenation, with one Column element per criterion named
                    // the way Load queries it. Each value is inserted as its plain text.
                    string SearchFields = "<Columns>\n";
					SearchFields += "<Column name='ItemCode'>" + Code + "</Column>\n";
					SearchFields += "<Column name='ItemTitle'>" + Title + "</Column>\n";
					SearchFields += "<Column name='ItemQuantity'>" + Quantity.ToString() + "</Column>\n";
                    // A fractional bound is written with the current culture's decimal separator;
                    // a bound of 1 is written as 1.
                    SearchFields += "<Column name='ItemQuantityMin'>" + QuantityMin.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemQuantityMax'>" + QuantityMax.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemBrand'>" + Brand + "</Column>\n";
                    SearchFields += "<Column name='ItemModel'>" + Model + "</Column>\n";
                    SearchFields += "<Column name='ItemSerialNo'>" + SerialNo + "</Column>\n";
                    SearchFields += "<Column name='ItemCondition'>" + Condition + "</Column>\n";
                    SearchFields += "<Column name='ItemLevel'>" + ItemLevel + "</Column>\n";
                    SearchFields += "<Column name='ItemCategoryId'>" + CategoryId.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemLocationId'>" + LocationId.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemMarketValue'>" + MarketValue.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemMarketValueMin'>" + MarketValueMin.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemMarketValueMax'>" + MarketValueMax.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemPurchaseNo'>" + PurchaseNo + "</Column>\n";
                    SearchFields += "<Column name='ItemSupplierId'>" + SupplierId.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemPurchaseDate'>" + PurchaseDate.ToString() + "</Column>\n";
                    // ToShortDateString keeps only the date, so the time of both purchase dates is
                    // dropped from the saved text.
                    SearchFields += "<Column name='ItemPurchaseDateMin'>" + PurchaseDateMin.ToShortDateString() + "</Column>\n";
                    SearchFields += "<Column name='ItemPurchaseDateMax'>" + PurchaseDateMax.ToShortDateString() + "</Column>\n";
                    SearchFields += "<Column name='ItemPurchasePrice'>" + PurchasePrice.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemPurchasePriceMin'>" + PurchasePriceMin.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemPurchasePriceMax'>" + PurchasePriceMax.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemUserId'>" + UserId.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemOwnerId'>" + OwnerId.ToString() + "</Column>\n";
                    SearchFields += "<Column name='ItemStatusId'>" + StatusId.ToString() + "</Column>\n";
                    SearchFields += "</Columns>";

                    // Writes the whole string back under the key Load reads, replacing any earlier
                    // criteria of this file.
                    BDObject.SetStringValue(AppData.Id_File, "Item", "SearchFields", SearchFields);
                }
            }

            /// <summary>
            /// Fonction de gestion des recherches de mots.
            /// </summary>
            public class Keyword
            {
                /// <summary>
                /// Charge la query de recherche
                /// </summary>
                /// <returns></returns>
                public static string Load()
                {
                    // The keyword text is kept per open file under Item/Keyword and reads as empty
                    // when it was never saved.
                    return BDObject.GetStringValue(AppData.Id_File, "Item", "Keyword", "");
                }
                /// <summary>
                /// Sauvegarde la query de recherche
                /// </summary>
                /// <param name="_Value"></param>
                public static void Save(string _Value)
                {
                    // Overwrites the stored keyword for the current file only.
                    BDObject.SetStringValue(AppData.Id_File, "Item", "Keyword", _Value);
                }

                /// <summary>
                /// Fonction de gestion des chmaps dans la recherche de mots.
                /// </summary>
                public class Fields
                {
                    /// <summary>
                    /// Lecture des champs par défault.
                    /// </summary>
                    /// <returns></returns>
                    public static string[] Default()
                    {
                        // Returns the aliases of the field model entries marked KeywordDefault
                        // with the value true. It reads ItemFields.xml through
                        // GetXmlDataBaseFieldsModelString, so a missing file means an empty model.
                        return XmlLib.DataBaseModel.GetAliasList(Item.Data.GetXmlDataBaseFieldsModelString(), "KeywordDefault", "true");
                    }
                    /// <summary>
                    /// Lecture du XML des champs par défault.
                    /// </summary>
                    /// <returns></returns>
                    public static string DefaultXml()
                    {
                        // Wraps the default aliases in the XML form used for the saved field list,
                        // each under FieldName, so that Load can return it in place of a stored
                        // value.
                        return XmlLib.DataModel.FromStringList(Default(), "FieldName");
                    }
                    /// <summary>
                    /// Lecture des champs à rechercher.
                    /// </summary>
                    /// <returns></returns>
                    public static string Load()
                    {
                        // When no field list was saved for this file, the default list built from
                        // the model is returned. It is not written back, so the default stays in
                        // effect until Save is called.
                        string Str = BDObject.GetStringValue(AppData.Id_File, "Item", "KeywordFields", "");
                        if (Str == string.Empty) Str = DefaultXml();
                        return Str;
                    }
                    /// <summary>
                    /// Sauvegarde des champs à rechercher.
                    /// </summary>
                    /// <param name="_Value"></param>
                    public static void Save(string _Value)
                    {
                        // Stores the field list XML under Item/KeywordFields; after that, Load
                        // returns this value instead of the default.
                        BDObject.SetStringValue(AppData.Id_File, "Item", "KeywordFields", _Value);
                    }
                }
            }

            /// <summary>
            /// Fonctions de gestion des requête de recherche des biens.
            /// </summary>
            public class Query
            {
                /// <summary>
                /// Query par défaut
                /// </summary>
                public static string Default = "";

                /// <summary>
                /// Charge la query de recherche
                /// </summary>
                /// <returns></returns>
                public static string Load()
                {
                    // The query list is kept per open file as one string under Item/Query and
                    // reads as empty when unset.
                    return BDObject.GetStringValue(AppData.Id_File, "Item", "Query", "");
                }
                /// <summary>
                /// Sauvegarde la query de recherche
                /// </summary>
                /// <param name="aQueryList"></param>
                public static void Save(string aQueryList)
                {
                    // Replaces the stored query list of the current file with the given string.
                    BDObject.SetStringValue(AppData.Id_File, "Item", "Query", aQueryList);
                }
            }

            /// <summary>
            /// Fonctions de gestion des exports de la table des biens.
            /// </summary>
            public class Export
            {
                /// <summary>
                /// Fonctions de gestion du dialogue d'export de la table des biens.
                /// </summary>
                public class Dialog
                {
                    /// <summary>
                    /// Afficher le modal du dialogue d'export.
                    /// </summary>
                    /// <param name="_WhereExp"></param>
                    /// <param name="_OrderByExp"></param>
                    /// <returns></returns>
                    public static bool Show(string _WhereExp, string _OrderByExp)
                    {
                        // Opens the export field picker with the full field model, a default
                        // column set made of the aliases marked ExportDefault, [ITEM].[Id] as key
                        // column and the FROM clause from Sql.Expression. The caller's WHERE and
                        // ORDER BY expressions are passed on unchanged, and the dialog's result is
                        // returned as is.
                        return DataExportSelectFieldsList.Show(Item.Data.GetXmlDataBaseFieldsModelString(), CommonLib.DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(Item.Data.GetXmlDataBaseFieldsModelString(), "ExportDefault", "true")), "[ITEM].[Id]", Sql.Expression.Item.Command.From.ToString(), _WhereExp, _OrderByExp);
                    }
                }
            }

			/// <summary>
			/// Classe fonction de gestion de l'import des biens.
			/// </summary>
			public class Import
			{
				/// <summary>
				/// Table qui donne les champs pour le test de doublons
				/// </summary>
				/// <returns>Tableau de string</returns>
				public static string[] GetDoubleTestItemFieldsList()
				{
					// Start uses the imported values of these two fields to look for an existing
					// item when duplicate testing is on.
					return new string[] { "ItemCode",
										"ItemTitle" };
				}

				/// <summary>
				/// Table qui donne les champs pour le test de doublons
				/// </summary>
				/// <param name="aContractType">Type de contrat à tester</param>
				/// <returns>Tableau de string</returns>
				public static string[] GetDoubleTestContractFieldsList(Contract.Type aContractType)
				{
					// Each name gets the contract type as prefix. Guarantee gives
					// GuaranteeContractCode, GuaranteeContractNo and so on, matching the fields of
					// the guarantee contract fragment.
					return new string[] { aContractType.ToString() + "ContractCode",
										aContractType.ToString() + "ContractNo",
										aContractType.ToString() + "ContractContractRef",
										aContractType.ToString() + "ContractBeginDate",
										aContractType.ToString() + "ContractEndDate",
										aContractType.ToString() + "ContractAmount" };
				}

				/// <summary>
				/// Table qui donne les champs pour le test de doublons
				/// </summary>
				/// <param name="aCompanyAlias">Alias de la société à tester</param>
				/// <returns>Tableau de string</returns>
				public static string[] GetDoubleTestCompanyFieldsList(string aCompanyAlias)
				{
					// The prefix is the group name chosen by ImportCompany, for example
					// GuaranteeCompanyName for a guarantee company or SupplierCompanyName for a
					// supplier.
					return new string[] { aCompanyAlias + "CompanyCode",
										aCompanyAlias + "CompanyCompanyName",
										aCompanyAlias + "CompanyCivility",
										aCompanyAlias + "CompanyName",
										aCompanyAlias + "CompanyForeName" };
				}

				/// <summary>
				/// Table qui donne les champs pour le test de doublons
				/// </summary>
				/// <param name="aPeopleType">Type de personne à tester</param>
				/// <returns>Tableau de string</returns>
				public static string[] GetDoubleTestPeopleFieldsList(People.Type aPeopleType)
				{
					// For People.Type.Owner the names become OwnerCode, OwnerCompanyName,
					// OwnerCivility, OwnerName and OwnerForeName.
					return new string[] { aPeopleType.ToString() + "Code",
										aPeopleType.ToString() + "CompanyName",
										aPeopleType.ToString() + "Civility",
										aPeopleType.ToString() + "Name",
										aPeopleType.ToString() + "ForeName" };
				}

				/// <summary>
				/// Table des champs comboBox valorisés
				/// </summary>
				/// <returns>Tableau de string</returns>
				public static string[] GetItemComboBoxFieldsList()
				{
					// Each entry pairs an import field name with the COMBOITEMS column that holds
					// its list of choices, in the form Field=[COMBOITEMS].[Column]. Start passes
					// this table to UpDateComboBox with every imported item value.
					return new string[] {"ItemBrand=[COMBOITEMS].[Item_Brand]",
										"ItemModel=[COMBOITEMS].[Item_Model]",
										"ItemCondition=[COMBOITEMS].[Item_Condition]",
										"ItemLevel=[COMBOITEMS].[Item_Level]",
										"ItemMisc01=[COMBOITEMS].[Item_Misc01]",
										"ItemMisc02=[COMBOITEMS].[Item_Misc02]",
										"ItemMisc03=[COMBOITEMS].[Item_Misc03]",
										"ItemMisc04=[COMBOITEMS].[Item_Misc04]",
										"ItemMisc05=[COMBOITEMS].[Item_Misc05]",
										"ItemMisc06=[COMBOITEMS].[Item_Misc06]",
										"ItemMisc07=[COMBOITEMS].[Item_Misc07]",
										"ItemMisc08=[COMBOITEMS].[Item_Misc08]",
										"ItemMisc09=[COMBOITEMS].[Item_Misc09]",
										"ItemMisc10=[COMBOITEMS].[Item_Misc10]"};
				}

				/// <summary>
				/// Table des champs comboBox valorisés
				/// </summary>
				/// <param name="aContractType">Type de contrat à tester</param>
				/// <returns>Tableau de string</returns>
				public static string[] GetContractComboBoxFieldsList(Contract.Type aContractType)
				{
					// The left side is a plain ContractMisc name, while the COMBOITEMS column
					// carries the contract type prefix; Rent gives
					// ContractMisc01=[COMBOITEMS].[RentContract_Misc01].
					return new string[] { "ContractMisc01=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc01]",
										"ContractMisc02=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc02]",
										"ContractMisc03=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc03]",
										"ContractMisc04=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc04]",
										"ContractMisc05=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc05]",
										"ContractMisc06=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc06]",
										"ContractMisc07=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc07]",
										"ContractMisc08=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc08]",
										"ContractMisc09=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc09]",
										"ContractMisc10=[COMBOITEMS].[" + aContractType.ToString() + "Contract_Misc10]"};
				}

				/// <summary>
				/// Table des champs comboBox valorisés
				/// </summary>
				/// <param name="aCompanyType">Type de société à tester</param>
				/// <returns>Tableau de string</returns>
				public static string[] GetCompanyComboBoxFieldsList(Company.Type aCompanyType)
				{
					// Civility, city and country use one COMBOITEMS column for every company type;
					// only the Misc columns are prefixed by the type.
					return new string[] { "CompanyCivility=[COMBOITEMS].[Civility]",
										"CompanyCity=[COMBOITEMS].[City]",
										"CompanyCountry=[COMBOITEMS].[Country]",
										"CompanyMisc01=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc01]",
										"CompanyMisc02=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc02]",
										"CompanyMisc03=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc03]",
										"CompanyMisc04=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc04]",
										"CompanyMisc05=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc05]",
										"CompanyMisc06=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc06]",
										"CompanyMisc07=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc07]",
										"CompanyMisc08=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc08]",
										"CompanyMisc09=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc09]",
										"CompanyMisc10=[COMBOITEMS].[" + aCompanyType.ToString() + "Company_Misc10]"};
				}

				/// <summary>
				/// Table des champs comboBox valorisés
				/// </summary>
				/// <param name="aPeopleType">Type de personne à tester</param>
				/// <returns>Tableau de string</returns>
				public static string[] GetPeopleComboBoxFieldsList(People.Type aPeopleType)
				{
					// Same layout as the company table, with the prefix taken from the people
					// type, such as OwnerCompany_Misc01 for People.Type.Owner. The field names on
					// the left keep the Company prefix.
					return new string[] { "CompanyCivility=[COMBOITEMS].[Civility]",
										"CompanyCity=[COMBOITEMS].[City]",
										"CompanyCountry=[COMBOITEMS].[Country]",
										"CompanyMisc01=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc01]",
										"CompanyMisc02=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc02]",
										"CompanyMisc03=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc03]",
										"CompanyMisc04=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc04]",
										"CompanyMisc05=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc05]",
										"CompanyMisc06=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc06]",
										"CompanyMisc07=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc07]",
										"CompanyMisc08=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc08]",
										"CompanyMisc09=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc09]",
										"CompanyMisc10=[COMBOITEMS].[" + aPeopleType.ToString() + "Company_Misc10]"};
				}

				/// <summary>
				/// Importation d'un contrat
				/// </summary>
				/// <param name="aContractType"></param>
				/// <param name="aXmlDataBaseFieldsModel">Modèle XML de la liste des champs de la table des contrats et de ses relations</param>
                /// <param name="aXmlImportFields">Modèle XML de la liste des champs importés avec leur valeur</param>
				/// <param name="aId"></param>
				/// <returns>Valide si oui ou non le contrat est importable</returns>
				public static bool ImportContract(Contract.Type aContractType, string aXmlDataBaseFieldsModel, string aXmlImportFields, ref int aId)
				{
					// Returns true only when a new contract was inserted, and aId then holds its
					// id. When an existing contract matches, aId holds that id and the return is
					// false; Start uses that to skip importing the contract's company.
					bool CanImport = true;
					//---Construction des champs à importer sous forme de query---
					// Construction du modele XML de la liste des comptes
					string XmlImportFields = "<Columns>\n" + aXmlImportFields + "</Columns>\n";

					// Test si les données minimales sont renseignées
					if (XmlLib.DataModel.GetData(XmlImportFields, aContractType.ToString() + "ContractNo", "Value") == "" ||
                        XmlLib.DataModel.GetData(XmlImportFields, aContractType.ToString() + "ContractBeginDate", "Value") == string.Empty ||
                        XmlLib.DataModel.GetData(XmlImportFields, aContractType.ToString() + "ContractEndDate", "Value") == string.Empty)
					    CanImport = false;

					// Test de double campagne
					string QueryStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, XmlImportFields, GetDoubleTestContractFieldsList(aContractType));
					// The field model's Sql expressions name the role aliases from GetFromCommand.
					// Removing the suffixes turns, for instance, [CONTRACT_GUARANTEE].[X] into
					// [CONTRACT].[X], so the test runs against the plain table.
					QueryStr = QueryStr.Replace("_GUARANTEE", "").Replace("_MAINTENANCE", "").Replace("_INSURANCE", "").Replace("_RENT", "");
					// The duplicate test runs even when required fields are missing, so a matching
					// contract's id can come back although nothing is inserted. The search is
					// limited to the current file and to the same ContractType, stored as the
					// enum's integer.
					if (QueryStr != string.Empty)
						aId = DBC.GetId("[CONTRACT]", "[CONTRACT].[Id_File]=" + AppData.Id_File.ToString() + " AND [CONTRACT].[ContractType]=" + Convert.ToInt32(aContractType).ToString() + " AND " + QueryStr);
					// An empty test query or any match blocks the insert; a value of -1 from GetId
					// is treated as no match.
					if (QueryStr == string.Empty || aId != -1)
						CanImport = false;

					// Insertion 
					if (CanImport)
					{
						// The insert pattern used for every table in this class: open the dataset
						// on Id -1 so its column list is set up, create a blank row with
						// AddNewEmptyRecord, point the WHERE line at the new id and refresh, then
						// fill the fields and Post.
						QueryDataSet QDST_Data = new QueryDataSet();
						string s = "SELECT [CONTRACT].[Id], [CONTRACT].[Id_File], [CONTRACT].[Id_Company], [CONTRACT].[Add_Date], [CONTRACT].[Mod_Date], [CONTRACT].[ContractType], [CONTRACT].[Img]";
						// Adds one column per model entry of the contract's group, such as
						// GUARANTEECONTRACT for Contract.Type.Guarantee, that is flagged for
						// import. Each column is aliased to its field name so that SetField can
						// address imported values by name.
						foreach (string CurNod in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", aContractType.ToString().ToUpper() + "CONTRACT", "Import"))
							s += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", CurNod).Replace("_GUARANTEE", "").Replace("_MAINTENANCE", "").Replace("_INSURANCE", "").Replace("_RENT", "") + " as " + CurNod;
						QDST_Data.Sql.Lines.Add(s);
						QDST_Data.Sql.Lines.Add("FROM [CONTRACT]");
						QDST_Data.Sql.Lines.Add("WHERE [CONTRACT].[Id]=-1");
						QDST_Data.Open();
						aId = Tools.AddNewEmptyRecord("CONTRACT");
						QDST_Data.ReplaceWhereLine("WHERE [CONTRACT].[Id]=" + aId.ToString());
						QDST_Data.Refresh();
						// Fixed fields come first: the file, no company (-1, which Start replaces
						// when a company is imported), no image, the type as its enum integer and
						// both dates set to now.
						QDST_Data.SetField("Id_File", AppData.Id_File.ToString());
						QDST_Data.SetField("Id_Company", -1);
						QDST_Data.SetField("Img", null);
						QDST_Data.SetField("ContractType", Convert.ToInt32(aContractType));
                        QDST_Data.SetField("Add_Date", DateTime.Now);
						QDST_Data.SetField("Mod_Date", DateTime.Now);

						// Every imported value is written by field name and also passed, with the
						// contract combo table, to UpDateComboBox.
						foreach (string CurNod in XmlLib.DataModel.GetNameList(XmlImportFields))
						{
							string value = XmlLib.DataModel.GetData(XmlImportFields, CurNod, "Value");
							QDST_Data.SetField(CurNod, value);
							DataBaseLib.IO.Text.Import.UpDateComboBox(GetContractComboBoxFieldsList(aContractType), CurNod, value, AppData.Id_File);
						}

						// Post writes the row; the dataset is then closed and disposed, and each
						// insert creates a new one.
						QDST_Data.Post();
						QDST_Data.Close();
						QDST_Data.Dispose();
					}

					return CanImport;
				}

				/// <summary>
				/// Importation d'une société
				/// </summary>
				/// <param name="aCompanyType">Type de société à tester</param>
				/// <param name="aContractType"></param>
				/// <param name="aXmlDataBaseFieldsModel">Modèle XML de la liste des champs de la table des comptes et de ses relations</param>
                /// <param name="aXmlImportFields">Modèle XML de la liste des champs importés avec leur valeur</param>
				/// <param name="aId"></param>
				/// <returns>Valide si oui ou non la société est importable</returns>
				public static bool ImportCompany(Company.Type aCompanyType, Contract.Type aContractType, string aXmlDataBaseFieldsModel, string aXmlImportFields, ref int aId)
				{
					// Same flow as ImportContract, with a group name choosing the field prefix.
					// With Contract.Type.None the company type names the group, so Supplier gives
					// SupplierCompanyName and group SUPPLIERCOMPANY. Otherwise the contract type
					// does (Guarantee gives GUARANTEECOMPANY), while aCompanyType still sets
					// CompanyType and the combo lists.
					bool CanImport = true;
					//---Construction des champs à importer sous forme de query---

					string sGroup = aContractType == Contract.Type.None ? aCompanyType.ToString() : aContractType.ToString();

					// Construction du modele XML de la liste des comptes
					string XmlImportFields = "<Columns>\n" + aXmlImportFields + "</Columns>\n";
					// Test si les données minimales sont renseignées
					if (XmlLib.DataModel.GetData(XmlImportFields, sGroup + "CompanyCompanyName", "Value") == string.Empty
						&& XmlLib.DataModel.GetData(XmlImportFields, sGroup + "CompanyName", "Value") == string.Empty)
						CanImport = false;
					// Test de double campagne
					string QueryStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, XmlImportFields, GetDoubleTestCompanyFieldsList(sGroup));
					// Strips every role suffix used by the COMPANY aliases in GetFromCommand,
					// supplier included, before the plain COMPANY table is queried.
					QueryStr = QueryStr.Replace("_SUPPLIER", "").Replace("_GUARANTEE", "").Replace("_MAINTENANCE", "").Replace("_INSURANCE", "").Replace("_RENT", "");
					// A match is searched only among companies of the same CompanyType in this
					// file. A new company needs either a company name or a person's name.
					if (QueryStr != string.Empty)
						aId = DBC.GetId("[COMPANY]", "[COMPANY].[Id_File]=" + AppData.Id_File.ToString() + " AND [COMPANY].[CompanyType]=" + Convert.ToInt32(aCompanyType).ToString() + " AND " + QueryStr);
					if (QueryStr == string.Empty || aId != -1)
						CanImport = false;
					// Insertion 
					if (CanImport)
					{
						QueryDataSet QDST_Data = new QueryDataSet();
						// Unlike contracts, the company row has no link column here; its role is
						// recorded only by CompanyType.
						string s = "SELECT [COMPANY].[Id], [COMPANY].[Id_File], [COMPANY].[Add_Date], [COMPANY].[Mod_Date], [COMPANY].[CompanyType], [COMPANY].[Img]";
						foreach (string CurNod in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", sGroup.ToUpper() + "COMPANY", "Import"))
							s += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", CurNod).Replace("_SUPPLIER", "").Replace("_GUARANTEE", "").Replace("_MAINTENANCE", "").Replace("_INSURANCE", "").Replace("_RENT", "") + " as " + CurNod;
						QDST_Data.Sql.Lines.Add(s);
						QDST_Data.Sql.Lines.Add("FROM [COMPANY]");
						QDST_Data.Sql.Lines.Add("WHERE [COMPANY].[Id]=-1");
						QDST_Data.Open();
						aId = Tools.AddNewEmptyRecord("COMPANY");
						QDST_Data.ReplaceWhereLine("WHERE [COMPANY].[Id]=" + aId.ToString());
						QDST_Data.Refresh();
						QDST_Data.SetField("Id_File", AppData.Id_File.ToString());
						QDST_Data.SetField("Img", null);
						QDST_Data.SetField("CompanyType", Convert.ToInt32(aCompanyType));
                        QDST_Data.SetField("Add_Date", DateTime.Now);
						QDST_Data.SetField("Mod_Date", DateTime.Now);

						foreach (string CurNod in XmlLib.DataModel.GetNameList(XmlImportFields))
						{
							string value = XmlLib.DataModel.GetData(XmlImportFields, CurNod, "Value");
							QDST_Data.SetField(CurNod, value);
							DataBaseLib.IO.Text.Import.UpDateComboBox(GetCompanyComboBoxFieldsList(aCompanyType), CurNod, value, AppData.Id_File);
						}

						QDST_Data.Post();
						QDST_Data.Close();
						QDST_Data.Dispose();
					}
					return CanImport;
				}

				/// <summary>
				/// Importation d'une personne
				/// </summary>
				/// <param name="aPeopleType">Type de personne à tester</param>
				/// <param name="aXmlDataBaseFieldsModel">Modèle XML de la liste des champs de la table des comptes et de ses relations</param>
				/// <param name="aXmlImportFields">Modèle XML de la liste des champs importés avec leur valeur</param>
				/// <param name="aId"></param>
				/// <returns>Valide si oui ou non la personne est importable</returns>
				public static bool ImportPeople(People.Type aPeopleType, string aXmlDataBaseFieldsModel, string aXmlImportFields, ref int aId)
				{
					// Creates a person from an OWNERPEOPLE or USERPEOPLE fragment, and needs
					// either a company name or a name. aId ends as the matching person's id, the
					// new id, or -1.
					bool CanImport = true;
					//---Construction des champs à importer sous forme de query---
					// Construction du modele XML de la liste des comptes
					string XmlImportFields = "<Columns>\n" + aXmlImportFields + "</Columns>\n";
					// Test si les données minimales sont renseignées
					if (XmlLib.DataModel.GetData(XmlImportFields, aPeopleType.ToString() + "CompanyName", "Value") == string.Empty
						&& XmlLib.DataModel.GetData(XmlImportFields, aPeopleType.ToString() + "Name", "Value") == string.Empty)
						CanImport = false;
					// Test de double campagne
					string QueryStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, XmlImportFields, GetDoubleTestPeopleFieldsList(aPeopleType));
					// Only the _OWNER and _USER suffixes are stripped, so the field expressions
					// address the plain PEOPLE table.
					QueryStr = QueryStr.Replace("_OWNER", "").Replace("_USER", "");
					// Unlike contracts and companies, the match is not limited by type: an owner
					// and a user with the same test values resolve to the same PEOPLE row.
					if (QueryStr != string.Empty)
						aId = DBC.GetId("[PEOPLE]", "[PEOPLE].[Id_File]=" + AppData.Id_File.ToString() + " AND " + QueryStr);
					if (QueryStr == string.Empty || aId != -1)
						CanImport = false;
					// Insertion 
					if (CanImport)
					{
						QueryDataSet QDST_Data = new QueryDataSet();
						// The select has no type column; the owner or user role is recorded later
						// on the ITEMPEOPLELIST link row.
						string s = "SELECT [PEOPLE].[Id], [PEOPLE].[Id_File], [PEOPLE].[Add_Date], [PEOPLE].[Mod_Date], [PEOPLE].[Img]";
						foreach (string CurNod in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", aPeopleType.ToString().ToUpper() + "PEOPLE", "Import"))
							s += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", CurNod).Replace("_OWNER", "").Replace("_USER", "") + " as " + CurNod;
						QDST_Data.Sql.Lines.Add(s);
						QDST_Data.Sql.Lines.Add("FROM [PEOPLE]");
						QDST_Data.Sql.Lines.Add("WHERE [PEOPLE].[Id]=-1");
						QDST_Data.Open();
						aId = Tools.AddNewEmptyRecord("PEOPLE");
						QDST_Data.ReplaceWhereLine("WHERE [PEOPLE].[Id]=" + aId.ToString());
						QDST_Data.Refresh();
						QDST_Data.SetField("Id_File", AppData.Id_File.ToString());
						QDST_Data.SetField("Img", null);
                        QDST_Data.SetField("Add_Date", DateTime.Now);
						QDST_Data.SetField("Mod_Date", DateTime.Now);

						foreach (string CurNod in XmlLib.DataModel.GetNameList(XmlImportFields))
						{
							string value = XmlLib.DataModel.GetData(XmlImportFields, CurNod, "Value");
							QDST_Data.SetField(CurNod, value);
							DataBaseLib.IO.Text.Import.UpDateComboBox(GetPeopleComboBoxFieldsList(aPeopleType), CurNod, value, AppData.Id_File);
						}
						QDST_Data.Post();
						QDST_Data.Close();
						QDST_Data.Dispose();
					}
					return CanImport;
				}

                /// <summary>
                /// Importation d'un bien
                /// </summary>
                /// <param name="aXmlDataBaseFieldsModel">Modèle XML de la liste des champs de la table des comptes et de ses relations</param>
                /// <param name="aXmlImportModel">Modèle XML de la liste des champs importés</param>
                /// <param name="aImportData">Jeu de données à importer</param>
				/// <param name="aSeparator">Caractère de séparation</param>
				/// <param name="aTestDouble">Réaliser un test de doublons</param>
                public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
                {
                    // ItemCount counts only inserted items and is reported at the end; rows
                    // skipped as incomplete or as duplicates are not counted.
                    int ItemCount = 0;
					// One XML fragment per target group. Each source row fills them from its
					// columns, and they are cleared at the start of every row.
					string XmlItemFields = string.Empty;
					string XmlStatusFields = string.Empty;
					string XmlMarketValueFields = string.Empty;
					string XmlOwnerPeopleFields = string.Empty;
					string XmlUserPeopleFields = string.Empty;
					string XmlSupplierCompanyFields = string.Empty;
					string XmlGuaranteeContractFields = string.Empty;
					string XmlGuaranteeCompanyFields = string.Empty;
					string XmlMaintenanceContractFields = string.Empty;
					string XmlMaintenanceCompanyFields = string.Empty;
					string XmlInsuranceContractFields = string.Empty;
					string XmlInsuranceCompanyFields = string.Empty;
					string XmlRentContractFields = string.Empty;
					string XmlRentCompanyFields = string.Empty;

					// Only the first progress bar and two labels of the gauge are shown; the other
					// panels and labels stay hidden.
					GaugeForm GaugeDlg = new GaugeForm();
					GaugeDlg.Text = "Importation de biens dans la base de données";
					GaugeDlg.Pan_Top.Visible = true;
					GaugeDlg.Lab_Info1.Visible = true;
					GaugeDlg.Lab_Info2.Visible = false;
					GaugeDlg.Pan_ProgressBar1.Visible = true;
					GaugeDlg.Pan_Middle.Visible = false;
					GaugeDlg.Pan_ProgressBar2.Visible = false;
					GaugeDlg.Lab_Info3.Visible = true;
					GaugeDlg.Lab_Info4.Visible = false;
					GaugeDlg.ProgressBar1.Minimum = 0;
					// Row 0 is the header, so the bar counts data rows. Eleven lines give Maximum
					// 10 and ten increments, one per data row.
					GaugeDlg.ProgressBar1.Maximum = aImportData.Length - 1;
					GaugeDlg.ProgressBar1.Value = 0;
					GaugeDlg.Show();
					GaugeDlg.Refresh();
					// DoEvents lets the gauge paint before the loop starts; it is called again on
					// every row.
					Application.DoEvents();

					// Construction du modele XML de la liste des comptes
					XmlDocument XDoc = new XmlDocument();
					// The import model maps each column to a database field name and to a title in
					// the source header row.
					XDoc.Load(new XmlTextReader(new StringReader(aXmlImportModel)));
					// A null node list means no columns to import. The loop is then skipped, and
					// the summary still reports 0 items.
					if (Struc.GetNodeNameList(XDoc, "Columns/Column") != null)
					{
						// Boucle sur tout les champs à importer
						for (int i = 1; i < aImportData.Length; i++)
						{
							// Clearing here keeps fields of the previous row out of this one.
							XmlItemFields = string.Empty;
							XmlStatusFields = string.Empty;
							XmlMarketValueFields = string.Empty;
							XmlOwnerPeopleFields = string.Empty;
							XmlUserPeopleFields = string.Empty;
							XmlSupplierCompanyFields = string.Empty;
							XmlGuaranteeContractFields = string.Empty;
							XmlGuaranteeCompanyFields = string.Empty;
							XmlMaintenanceContractFields = string.Empty;
							XmlMaintenanceCompanyFields = string.Empty;
							XmlInsuranceContractFields = string.Empty;
							XmlInsuranceCompanyFields = string.Empty;
							XmlRentContractFields = string.Empty;
							XmlRentCompanyFields = string.Empty;

							// Gauge
							if (GaugeDlg.ProgressBar1.Value < GaugeDlg.ProgressBar1.Maximum) GaugeDlg.ProgressBar1.Value++;
							// Keeps the window responsive and the bar painted while rows are
							// processed.
							Application.DoEvents();

							// limite shareware
							if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd())
							{
								// When the demo limit is reached, the messages are shown and the
								// loop stops for all remaining rows. Items already inserted stay,
								// and the summary counts them.
								SharewareLib.Demo.NotCanAddMsg();
								SharewareLib.Dialog.Message();
								break;
							}

							// The separator string is turned into a char array, so each of its
							// characters splits the line on its own; values are not trimmed.
							string[] SourceData = aImportData[i].Split(aSeparator.ToCharArray());
							// Construction de la ligne des champs ITEM
							#region Construction de la ligne des champs ITEM
							foreach (string CurNod in Struc.GetNodeNameList(XDoc, "Columns/Column"))
							{
								// For each model column this collects the database field name, the
								// header title to look for, the title's position in the header row
								// aImportData[0], and the field's Sql and Group from the database
								// field model.
								string FieldName = Struc.GetNodeContent(XDoc, "Columns/Column[@name='" + CurNod + "']/FieldName");
								string ImportColumnTitle = Struc.GetNodeContent(XDoc, "Columns/Column[@name='" + CurNod + "']/ImportColumnTitle");
								// -1 means the title was not found; the next check then treats the
								// column as absent, like an index past the end of the row or an
								// empty value.
								int ColumnIndex = DataBaseLib.IO.Text.Import.GetColIndxInSource(aImportData[0], ImportColumnTitle, aSeparator);
								string XmlDataBaseFieldsModelSql = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", FieldName);
                                string XmlDataBaseFieldsModelGroup = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Group", FieldName);

								// Test si le champ dans la source est valide et s'il contient une donnée
								if (ColumnIndex > -1 && ColumnIndex < SourceData.Length && SourceData[ColumnIndex] != string.Empty)
								{
									// Vérification du format de la donnée en fonction du format du champs ITEM
									string QueryVal = SourceData[ColumnIndex];
									// The model's DataType text is mapped to a .NET type and the
									// raw text is checked against it. A value that fails is
									// dropped without notice, and the field keeps its insert
									// default.
									Type QueryDataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "DataType", FieldName));
									if (DataBaseLib.IO.Text.Import.CheckDataType(QueryDataType, QueryVal))
                                    {
                                        // The field's Group decides which fragment receives it.
                                        // Groups are compared exactly, so a field whose group
                                        // matches none of these fourteen names is ignored.
                                        if (XmlDataBaseFieldsModelGroup == "ITEM") XmlItemFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "STATUS") XmlStatusFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "MARKETVALUE") XmlMarketValueFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "OWNERPEOPLE") XmlOwnerPeopleFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "USERPEOPLE") XmlUserPeopleFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "SUPPLIERCOMPANY") XmlSupplierCompanyFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "GUARANTEECONTRACT") XmlGuaranteeContractFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "GUARANTEECOMPANY") XmlGuaranteeCompanyFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "MAINTENANCECONTRACT") XmlMaintenanceContractFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "MAINTENANCECOMPANY") XmlMaintenanceCompanyFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "INSURANCECONTRACT") XmlInsuranceContractFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "INSURANCECOMPANY") XmlInsuranceCompanyFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "RENTCONTRACT") XmlRentContractFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                        if (XmlDataBaseFieldsModelGroup == "RENTCOMPANY") XmlRentCompanyFields += DataBaseLib.IO.Text.Import.GetXmlValueExpression(FieldName, QueryVal);
                                    }
								}
							}
							#endregion
							// Test de validité des champs à importer en fonction de la table ITEM
							int iId_Item = -1;
							// Wrapped in a Columns root so that the DataModel helpers can read the
							// fragment as one document.
							XmlItemFields = "<Columns>\n" + XmlItemFields + "</Columns>\n";
							// An item is inserted only with a non-empty ItemTitle, and also, when
							// testing is on, when no duplicate exists.
							bool CanImport = true;
							// Test si les données minimales sont renseignées
							if (XmlLib.DataModel.GetData(XmlItemFields, "ItemTitle", "Value") == string.Empty)
								CanImport = false;

							// Debug tracing only; it does not change the import.
							Misc.MyDebug("ItemTitle=" + XmlLib.DataModel.GetData(XmlItemFields, "ItemTitle", "Value"));
							Misc.MyDebug("CanAddItem=" + CanImport.ToString());


							// QueryStr stays empty when duplicate testing is off. It is reused
							// later for the status and market value tests.
							string QueryStr = "";

							// Test de double campagne
							if (aTestDouble)
							{
								// With testing on, a row whose code and title match an existing
								// item of this file, or whose test query comes out empty, is
								// skipped entirely, including all its related records.
								QueryStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, XmlItemFields, GetDoubleTestItemFieldsList());
								Misc.MyDebug("QueryStr = ]" + QueryStr + "[");
								if (QueryStr != string.Empty)
									iId_Item = DBC.GetId("[ITEM]", "[ITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND " + QueryStr);
								if (QueryStr == string.Empty || iId_Item != -1)
									CanImport = false;
							}
							Misc.MyDebug("CanAddItem=" + CanImport.ToString());

							// Insertion ITEM
							if (CanImport)
							{
								// Counted before the insert, because every row that reaches this
								// point is inserted.
								ItemCount++;
								QueryDataSet QDST_Data = new QueryDataSet();
								// The fixed columns are selected explicitly so that their defaults
								// can be set even when the model does not flag them for import.
								string s = "SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Status], [ITEM].[Id_Supplier], [ITEM].[Id_GuaranteeContract], [ITEM].[Id_MaintenanceContract], [ITEM].[Id_InsuranceContract], [ITEM].[Id_RentContract], [ITEM].[Id_Category], [ITEM].[Id_Location], [ITEM].[Add_Date], [ITEM].[Mod_Date], [ITEM].[Img]";
								foreach (string CurNod in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", "ITEM", "Import"))
									s += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", CurNod) + " as " + CurNod;
								QDST_Data.Sql.Lines.Add(s);
								QDST_Data.Sql.Lines.Add("FROM [ITEM]");
								QDST_Data.Sql.Lines.Add("WHERE [ITEM].[Id]=-1");
								QDST_Data.Open();
								iId_Item = Tools.AddNewEmptyRecord("ITEM");
								QDST_Data.ReplaceWhereLine("WHERE [ITEM].[Id]=" + iId_Item.ToString());
								QDST_Data.Refresh();
								QDST_Data.SetField("Id_File", AppData.Id_File.ToString());
								// Defaults set before the imported values: status from
								// Status.GetIntoServiceId, every link -1, quantity 1 and purchase
								// price 0. An imported field of the same name overwrites them in
								// the loop below, and the status and link ids are replaced after
								// Post.
								QDST_Data.SetField("Id_Status", Status.GetIntoServiceId());
								QDST_Data.SetField("Id_Supplier", -1);
								QDST_Data.SetField("Id_GuaranteeContract", -1);
								QDST_Data.SetField("Id_MaintenanceContract", -1);
								QDST_Data.SetField("Id_InsuranceContract", -1);
								QDST_Data.SetField("Id_RentContract", -1);
								QDST_Data.SetField("Id_Category", -1);
								QDST_Data.SetField("Id_Location", -1);
                                QDST_Data.SetField("Add_Date", DateTime.Now);
								QDST_Data.SetField("Mod_Date", DateTime.Now);
								QDST_Data.SetField("Img", null);
								QDST_Data.SetField("ItemQuantity", 1);
								QDST_Data.SetField("ItemPurchasePrice", 0);

								foreach (string CurNod in XmlLib.DataModel.GetNameList(XmlItemFields))
								{
									string value = XmlLib.DataModel.GetData(XmlItemFields, CurNod, "Value");
									QDST_Data.SetField(CurNod, value);
									// Each value is also passed with the item combo table; a
									// brand, for instance, maps to [COMBOITEMS].[Item_Brand].
									DataBaseLib.IO.Text.Import.UpDateComboBox(GetItemComboBoxFieldsList(), CurNod, value, AppData.Id_File);
								}

								// The item is posted before any related record is created, because
								// they all use iId_Item.
								QDST_Data.Post();
								QDST_Data.Close();
								QDST_Data.Dispose();
							}

							// Vérification et création des personnes et lien avec ITEM
							if (CanImport)
							{
								int iId_OwnerPeople = -1;
								// The return value of ImportPeople is not used; the link depends
								// only on the id. An owner is therefore linked whether it was just
								// created or matched an existing person, and no link is made while
								// the id stays -1.
								bool CanImportOwner = ImportPeople(People.Type.Owner, aXmlDataBaseFieldsModel, XmlOwnerPeopleFields, ref iId_OwnerPeople);
								if (iId_OwnerPeople != -1)
								{
									// The link row is created blank and its fields are written one
									// by one; an owner receives a share of 100.
									int iTempId_OwnerPeople = Tools.AddNewEmptyRecord("ITEMPEOPLELIST");
									Direct.SetField("ITEMPEOPLELIST", "Id_File", iTempId_OwnerPeople, AppData.Id_File);
									Direct.SetField("ITEMPEOPLELIST", "Id_Item", iTempId_OwnerPeople, iId_Item);
									Direct.SetField("ITEMPEOPLELIST", "Id_People", iTempId_OwnerPeople, iId_OwnerPeople);
									Direct.SetField("ITEMPEOPLELIST", "Add_Date", iTempId_OwnerPeople, DateTime.Now);
									Direct.SetField("ITEMPEOPLELIST", "Mod_Date", iTempId_OwnerPeople, DateTime.Now);
									Direct.SetField("ITEMPEOPLELIST", "PeopleType", iTempId_OwnerPeople, Convert.ToInt32(People.Type.Owner));
									Direct.SetField("ITEMPEOPLELIST", "RateShare", iTempId_OwnerPeople, 100);
								}

								int iId_UserPeople = -1;
								// The user link is built the same way, without a share but with
								// the description Principal, which is also added to the
								// UserPeopleDescription combo list.
								bool CanImportUser = ImportPeople(People.Type.User, aXmlDataBaseFieldsModel, XmlUserPeopleFields, ref iId_UserPeople);
								if (iId_UserPeople != -1)
								{
									int iTempId_UserPeople = Tools.AddNewEmptyRecord("ITEMPEOPLELIST");
									Direct.SetField("ITEMPEOPLELIST", "Id_File", iTempId_UserPeople, AppData.Id_File);
									Direct.SetField("ITEMPEOPLELIST", "Id_Item", iTempId_UserPeople, iId_Item);
									Direct.SetField("ITEMPEOPLELIST", "Id_People", iTempId_UserPeople, iId_UserPeople);
									Direct.SetField("ITEMPEOPLELIST", "Add_Date", iTempId_UserPeople, DateTime.Now);
									Direct.SetField("ITEMPEOPLELIST", "Mod_Date", iTempId_UserPeople, DateTime.Now);
									Direct.SetField("ITEMPEOPLELIST", "PeopleType", iTempId_UserPeople, Convert.ToInt32(People.Type.User));
									Direct.SetField("ITEMPEOPLELIST", "Description", iTempId_UserPeople, "Principal");
									DataBaseLib.IO.Text.Import.UpDateComboBox(new string[] { "Description=[COMBOITEMS].[UserPeopleDescription]" }, "Description", "Principal", AppData.Id_File);
								}
							}
							// Vérification et mise à jour du status du bien
							if (CanImport)
							{
								int Tem_Id = -1;
								// A status is matched by title alone within the file. A match
								// links the item to the existing status, and a new title creates
								// one.
								XmlStatusFields = "<Columns>\n" + XmlStatusFields + "</Columns>\n";
								bool CanAdd = true;
								if (XmlLib.DataModel.GetData(XmlStatusFields, "StatusTitle", "Value") == string.Empty)
									CanAdd = false;
								QueryStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, XmlStatusFields, new string[] { "StatusTitle" });
								if (QueryStr != string.Empty)
									Tem_Id = DBC.GetId("[STATUS]", "[STATUS].[Id_File]=" + AppData.Id_File.ToString() + " AND " + QueryStr);
								if (QueryStr == string.Empty || Tem_Id != -1)
									CanAdd = false;

								// Insertion
								if (CanAdd)
								{
									QueryDataSet QDST_Data = new QueryDataSet();
									string s = "SELECT [STATUS].[Id], [STATUS].[Id_File], [STATUS].[Add_Date], [STATUS].[Mod_Date], [STATUS].[BackGroundColor], [STATUS].[TextColor]";
									foreach (string CurNod in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", "STATUS", "Import"))
										s += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", CurNod) + " as " + CurNod;
									QDST_Data.Sql.Lines.Add(s);
									QDST_Data.Sql.Lines.Add("FROM [STATUS]");
									QDST_Data.Sql.Lines.Add("WHERE [STATUS].[Id]=-1");
									QDST_Data.Open();
									Tem_Id = Tools.AddNewEmptyRecord("STATUS");
									QDST_Data.ReplaceWhereLine("WHERE [STATUS].[Id]=" + Tem_Id.ToString());
									QDST_Data.Refresh();
									QDST_Data.SetField("Id_File", AppData.Id_File.ToString());
									QDST_Data.SetField("Add_Date", DateTime.Now);
									QDST_Data.SetField("Mod_Date", DateTime.Now);
									// A new status receives fixed default colour strings before
									// the imported fields are written.
									QDST_Data.SetField("BackGroundColor", "255;192;192;192");
									QDST_Data.SetField("TextColor", "255;0;0;0");

									foreach (string CurNod in XmlLib.DataModel.GetNameList(XmlStatusFields))
									{
										string value = XmlLib.DataModel.GetData(XmlStatusFields, CurNod, "Value");
										QDST_Data.SetField(CurNod, value);
									}
									QDST_Data.Post();
									QDST_Data.Close();
									QDST_Data.Dispose();
								}
								// Without a status found or created, the status set at insert stays.
								if (Tem_Id != -1)
									Direct.SetField("ITEM", "Id_Status", iId_Item, Tem_Id);
							}
							// Vérification et mise à jour ou création de la valeur vénale
							if (CanImport)
							{
								int Tem_Id = -1;
								XmlMarketValueFields = "<Columns>\n" + XmlMarketValueFields + "</Columns>\n";
								bool CanAdd = true;
								// A market value row needs an amount; without one, none is
								// created.
								if (XmlLib.DataModel.GetData(XmlMarketValueFields, "MarketValueAmount", "Value") == string.Empty)
									CanAdd = false;
								QueryStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(aXmlDataBaseFieldsModel, XmlMarketValueFields, new string[] { "MarketValueAmount", "MarketValueDate" });
								// Market values are matched on amount and date among the rows of
								// this item only, so the same value on another item still creates
								// a row.
								if (QueryStr != string.Empty)
									Tem_Id = DBC.GetId("[MARKETVALUE]", "[MARKETVALUE].[Id_File]=" + AppData.Id_File.ToString() + " AND [MARKETVALUE].[Id_Item]=" + iId_Item.ToString() + " AND " + QueryStr);
								if (QueryStr == string.Empty || Tem_Id != -1)
									CanAdd = false;

								// Insertion
								if (CanAdd)
								{
									QueryDataSet QDST_Data = new QueryDataSet();
									string s = "SELECT [MARKETVALUE].[Id], [MARKETVALUE].[Id_File], [MARKETVALUE].[Id_Item], [MARKETVALUE].[Add_Date], [MARKETVALUE].[Mod_Date]";
									foreach (string CurNod in XmlLib.DataBaseModel.GetDataList(aXmlDataBaseFieldsModel, "Name", "MARKETVALUE", "Import"))
										s += ", " + XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", CurNod) + " as " + CurNod;
									QDST_Data.Sql.Lines.Add(s);
									QDST_Data.Sql.Lines.Add("FROM [MARKETVALUE]");
									QDST_Data.Sql.Lines.Add("WHERE [MARKETVALUE].[Id]=-1");
									QDST_Data.Open();
									Tem_Id = Tools.AddNewEmptyRecord("MARKETVALUE");
									QDST_Data.ReplaceWhereLine("WHERE [MARKETVALUE].[Id]=" + Tem_Id.ToString());
									QDST_Data.Refresh();
									// The row belongs to the item through Id_Item, so unlike
									// status and contracts nothing is written back to ITEM.
									QDST_Data.SetField("Id_File", AppData.Id_File);
									QDST_Data.SetField("Id_Item", iId_Item);
									QDST_Data.SetField("Add_Date", DateTime.Now);
									QDST_Data.SetField("Mod_Date", DateTime.Now);
									// Today's date and amount 0 are defaults, which the imported
									// MarketValueDate and MarketValueAmount replace when present.
									QDST_Data.SetField("MarketValueDate", DateTime.Now);
									QDST_Data.SetField("MarketValueAmount", 0);

									foreach (string CurNod in XmlLib.DataModel.GetNameList(XmlMarketValueFields))
									{
										string value = XmlLib.DataModel.GetData(XmlMarketValueFields, CurNod, "Value");
										QDST_Data.SetField(CurNod, value);
									}
									QDST_Data.Post();
									QDST_Data.Close();
									QDST_Data.Dispose();
								}
							}
							// Vérification et création des sociétés et lien avec ITEM (Fournisseur)
							if (CanImport)
							{
								int iId_SupplierCompany = -1;
								// The id is written to Id_Supplier in every case: the matched or
								// new supplier's id, or -1, which leaves the item's default
								// unchanged.
								bool CanImportSupplier = ImportCompany(Company.Type.Supplier, Contract.Type.None, aXmlDataBaseFieldsModel, XmlSupplierCompanyFields, ref iId_SupplierCompany);
								Direct.SetField("ITEM", "Id_Supplier", iId_Item, iId_SupplierCompany);
							}
							// Vérification et création des contrats et sociétés et lien avec ITEM (Garantie)
							if (CanImport)
							{
								int iId_GuaranteeContract = -1;
								// Three outcomes: a new contract (true, new id), a matched
								// existing contract (false, its id) or none (false, -1). Only a
								// new contract gets a company imported and attached, and the item
								// is linked to whichever id came back.
								bool CanImportGuaranteeContract = ImportContract(Contract.Type.Guarantee, aXmlDataBaseFieldsModel, XmlGuaranteeContractFields, ref iId_GuaranteeContract);
								if (CanImportGuaranteeContract)
								{
									// Societe pour garantie
									int iId_GuaranteeCompany = -1;
									// The guarantee company is created with Company.Type.Supplier,
									// while its field names and group use the Guarantee prefix.
									bool CanImportGuarantee = ImportCompany(Company.Type.Supplier, Contract.Type.Guarantee, aXmlDataBaseFieldsModel, XmlGuaranteeCompanyFields, ref iId_GuaranteeCompany);
									// The company id, -1 when none was found or created, is
									// written to the new contract's Id_Company.
									Direct.SetField("CONTRACT", "Id_Company", iId_GuaranteeContract, iId_GuaranteeCompany);
								}
								Direct.SetField("ITEM", "Id_GuaranteeContract", iId_Item, iId_GuaranteeContract);
							}
							// Vérification et création des contrats et sociétés et lien avec ITEM (Maintenance)
							if (CanImport)
							{
								int iId_MaintenanceContract = -1;
								// Same pattern as the guarantee block, with the maintenance
								// fragments and Company.Type.Maintenance for the company.
								bool CanImportMaintenanceContract = ImportContract(Contract.Type.Maintenance, aXmlDataBaseFieldsModel, XmlMaintenanceContractFields, ref iId_MaintenanceContract);
								if (CanImportMaintenanceContract)
								{
									// Societe pour maintenance
									int iId_MaintenanceCompany = -1;
									bool CanImportMaintenance = ImportCompany(Company.Type.Maintenance, Contract.Type.Maintenance, aXmlDataBaseFieldsModel, XmlMaintenanceCompanyFields, ref iId_MaintenanceCompany);
									Direct.SetField("CONTRACT", "Id_Company", iId_MaintenanceContract, iId_MaintenanceCompany);
								}
								Direct.SetField("ITEM", "Id_MaintenanceContract", iId_Item, iId_MaintenanceContract);
							}
							// Vérification et création des contrats et sociétés et lien avec ITEM (Assurance)
							if (CanImport)
							{
								int iId_InsuranceContract = -1;
								// Same pattern again for insurance, the company being typed
								// Company.Type.Insurance.
								bool CanImportInsuranceContract = ImportContract(Contract.Type.Insurance, aXmlDataBaseFieldsModel, XmlInsuranceContractFields, ref iId_InsuranceContract);
								if (CanImportInsuranceContract)
								{
									// Societe pour assurance
									int iId_InsuranceCompany = -1;
									bool CanImportInsurance = ImportCompany(Company.Type.Insurance, Contract.Type.Insurance, aXmlDataBaseFieldsModel, XmlInsuranceCompanyFields, ref iId_InsuranceCompany);
									Direct.SetField("CONTRACT", "Id_Company", iId_InsuranceContract, iId_InsuranceCompany);
								}
								Direct.SetField("ITEM", "Id_InsuranceContract", iId_Item, iId_InsuranceContract);
							}
							// Vérification et création des contrats et sociétés et lien avec ITEM  (Location)
							if (CanImport)
							{
								int iId_RentContract = -1;
								// Same pattern for rent contracts, the company being typed
								// Company.Type.Rent.
								bool CanImportRentContract = ImportContract(Contract.Type.Rent, aXmlDataBaseFieldsModel, XmlRentContractFields, ref iId_RentContract);
								if (CanImportRentContract)
								{
									// Societe pour location
									int iId_RentCompany = -1;
									bool CanImportRent = ImportCompany(Company.Type.Rent, Contract.Type.Rent, aXmlDataBaseFieldsModel, XmlRentCompanyFields, ref iId_RentCompany);
									Direct.SetField("CONTRACT", "Id_Company", iId_RentContract, iId_RentCompany);
								}
								Direct.SetField("ITEM", "Id_RentContract", iId_Item, iId_RentContract);
							}
						}
					}
					// The count excludes skipped rows and rows after a demo stop. The gauge is
					// disposed only after this message box closes.
					MessageBox.Show("Importation terminée.\r\n" + ItemCount.ToString() + " biens ont été importés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					GaugeDlg.Dispose();
				}

			}

			/// <summary>
			/// Classe fonction de gestion de la duplication des biens.
			/// </summary>
			public class Duplicate
			{
				/// <summary>
				/// Chaine XML de gestion des items à dupliquer
				/// </summary>
				public static string XmlItemModel = "<Items>"
													+ "<Item name='GuaranteeContract'><Title>Récupérer le contrat de garantie</Title><Checked>true</Checked></Item>"
													+ "<Item name='MaintenanceContract'><Title>Récupérer le contrat de maintenance</Title><Checked>true</Checked></Item>"
													+ "<Item name='InsuranceContract'><Title>Récupérer le contrat d'assurance</Title><Checked>true</Checked></Item>"
													+ "<Item name='RentContract'><Title>Récupérer le contrat de location</Title><Checked>true</Checked></Item>"
													+ "<Item name='User'><Title>Récupérer les utilisateurs</Title><Checked>true</Checked></Item>"
													+ "<Item name='Owner'><Title>Récupérer les propriétaires</Title><Checked>true</Checked></Item>"
													+ "<Item name='Document'><Title>Récupérer les documents</Title><Checked>true</Checked></Item>"
													+ "<Item name='Event'><Title>Récupérer le journal des événements</Title><Checked>true</Checked></Item>"
													+ "<Item name='Supplier'><Title>Récupérer le fournisseur</Title><Checked>true</Checked></Item>"
													+ "</Items>";
				/// <summary>
				/// Fonction de duplication des biens.
				/// </summary>
				/// <param name="aItemId"></param>
				/// <param name="aXmlItemModel"></param>
				/// <param name="aCount"></param>
				/// <param name="aIncCode"></param>
				/// <returns></returns>
				public static int[] Start(int aItemId, string aXmlItemModel, int aCount, bool aIncCode)
				{
					// tableau des identifiants de biens crées
					List<int> ItemIdList = new List<int>();

					// Confirmation
					if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la duplication de ce bien en " + aCount.ToString() + " exemplaire" + (aCount > 1 ? "s" : "") + " ?", "Duplicate_Item"))
					{
						// Reached only after the user confirms the count, where 3 gives "3
						// exemplaires". A refusal returns an empty array with nothing copied.
						GaugeForm GaugeDlg = new GaugeForm();
						GaugeDlg.Text = "Duplication d'un bien";
						GaugeDlg.Pan_Top.Visible = true;
						GaugeDlg.Lab_Info1.Visible = true;
						GaugeDlg.Lab_Info2.Visible = false;
						GaugeDlg.Pan_ProgressBar1.Visible = true;
						GaugeDlg.Pan_Middle.Visible = false;
						GaugeDlg.Pan_ProgressBar2.Visible = false;
						GaugeDlg.Lab_Info3.Visible = true;
						GaugeDlg.Lab_Info4.Visible = false;
						GaugeDlg.ProgressBar1.Minimum = 0;
						// One step per copy: aCount 3 gives Maximum 2, and the bar reaches it
						// after the second copy; the third increment is skipped by the check in
						// the loop.
						GaugeDlg.ProgressBar1.Maximum = aCount - 1;
						GaugeDlg.ProgressBar1.Value = 0;
						GaugeDlg.Show();
						GaugeDlg.Refresh();
						Application.DoEvents();

						for (int i = 1; i <= aCount; i++)
						{
							if (GaugeDlg.ProgressBar1.Value < GaugeDlg.ProgressBar1.Maximum) GaugeDlg.ProgressBar1.Value++;
							Application.DoEvents();

							// Every copy is made from the original item, not from the previous
							// copy.
							int ItemId = aItemId;
							// DuplicateRecord copies the ITEM row and returns the new id; both
							// dates are then set to now.
							int NewId = Tools.DuplicateRecord("ITEM", ItemId);

							Direct.SetField("ITEM", "Add_date", NewId, DateTime.Now);
							Direct.SetField("ITEM", "Mod_date", NewId, DateTime.Now);

							// The item picture is copied from the original's id to the new id
							// under the key Item.
							DBImage.Copy(Item.ToString(), ItemId, NewId);

							// Options are read from aXmlItemModel, laid out like XmlItemModel.
							// Each Checked text goes through Convert.ToBoolean, which accepts True
							// or False in any letter case and throws on any other text.
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "Document", "Checked")))
							{
								// dupliquer les documents associés
								Ged_Images.Copy(ItemId, NewId, Tag());
								Ged_Pdf.Copy(ItemId, NewId, Tag());
								Ged_Files.Copy(ItemId, NewId, Tag());
							}

							// Options sur les tables jointes.
							if (!Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "GuaranteeContract", "Checked"))) Direct.SetField("ITEM", "Id_GuaranteeContract", NewId, -1);
							// Like the guarantee contract just above, the copied row keeps the
							// original's contract and supplier ids, so a checked option makes the
							// copy share the same record, and an unchecked one sets that link to
							// -1.
							if (!Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "MaintenanceContract", "Checked"))) Direct.SetField("ITEM", "Id_MaintenanceContract", NewId, -1);
							if (!Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "InsuranceContract", "Checked"))) Direct.SetField("ITEM", "Id_InsuranceContract", NewId, -1);
							if (!Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "RentContract", "Checked"))) Direct.SetField("ITEM", "Id_RentContract", NewId, -1);
							if (!Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "Supplier", "Checked"))) Direct.SetField("ITEM", "Id_Supplier", NewId, -1);

							// Journal des événements
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "Event", "Checked")))
							{
								// Journal entries are found by Id_Ref alone. Each one is
								// duplicated as a whole row, and its Id_Ref is then pointed at the
								// new item.
								QueryDataSet QDST_EventJournal = new QueryDataSet("SELECT Id FROM EVENTJOURNAL WHERE Id_Ref=" + ItemId.ToString());
								QDST_EventJournal.Open();
								// IsEmpty is checked first because the do-while reads the current
								// row before testing Eof.
								if (!(QDST_EventJournal.IsEmpty()))
								{
									do
									{
										int TempId_EventJournal = Tools.DuplicateRecord("EVENTJOURNAL", Convert.ToInt32(QDST_EventJournal.GetField("Id")));
										Direct.SetField("EVENTJOURNAL", "Id_Ref", TempId_EventJournal, NewId);
										QDST_EventJournal.Next();
									} while (!(QDST_EventJournal.Eof));
								}
								QDST_EventJournal.Close();
								QDST_EventJournal.Dispose();
							}

							// Utilisateur
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "User", "Checked")))
							{
								// User links are selected by PeopleType and item, and each link
								// row is duplicated and repointed; the PEOPLE records are not
								// copied, only the rows that link them.
								QueryDataSet QDST_ItemPeopleList = new QueryDataSet("SELECT Id FROM ITEMPEOPLELIST WHERE PeopleType=" + Convert.ToInt32(People.Type.User).ToString() + " AND Id_Item=" + ItemId.ToString());
								QDST_ItemPeopleList.Open();
								if (!(QDST_ItemPeopleList.IsEmpty()))
								{
									do
									{
										int TempId_ItemPeopleList = Tools.DuplicateRecord("ITEMPEOPLELIST", Convert.ToInt32(QDST_ItemPeopleList.GetField("Id")));
										Direct.SetField("ITEMPEOPLELIST", "Id_Item", TempId_ItemPeopleList, NewId);
										QDST_ItemPeopleList.Next();
									} while (!(QDST_ItemPeopleList.Eof));
								}
								QDST_ItemPeopleList.Close();
								QDST_ItemPeopleList.Dispose();
							}

							// Propriétaire
							if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", "Item", aXmlItemModel, "Owner", "Checked")))
							{
								// Owner links are copied the same way, as rows of their own
								// PeopleType, so the user and owner options act separately.
								QueryDataSet QDST_ItemPeopleList = new QueryDataSet("SELECT Id FROM ITEMPEOPLELIST WHERE PeopleType=" + Convert.ToInt32(People.Type.Owner).ToString() + " AND Id_Item=" + ItemId.ToString());
								QDST_ItemPeopleList.Open();
								if (!(QDST_ItemPeopleList.IsEmpty()))
								{
									do
									{
										int TempId_ItemPeopleList = Tools.DuplicateRecord("ITEMPEOPLELIST", Convert.ToInt32(QDST_ItemPeopleList.GetField("Id")));
										Direct.SetField("ITEMPEOPLELIST", "Id_Item", TempId_ItemPeopleList, NewId);
										QDST_ItemPeopleList.Next();
									} while (!(QDST_ItemPeopleList.Eof));
								}
								QDST_ItemPeopleList.Close();
								QDST_ItemPeopleList.Dispose();
							}

							// Consolider le code, l'incrémenter
							if (aIncCode)
							{
								// The code is set from the counter's current string and the
								// counter is incremented afterwards, so the next copy reads the
								// value left by this increment. With aIncCode false, each copy
								// keeps the original's code.
								Direct.SetField("ITEM", "Code", NewId, CodeCounter.CurrentString(Item.ToString()));
								CodeCounter.IncInDataBase(Item.ToString());
							}

							// Ids are returned in the order the copies were made.
							ItemIdList.Add(NewId);
						}
						GaugeDlg.Dispose();
					}

					return ItemIdList.ToArray();
				}
			}
		}

        /// <summary>
        /// Classe de gestion de la valeur vénale d'un bien
        /// </summary>
        public class MarketValue
        {
            /// <summary>
            /// Lecture de la gestion vénale
            /// </summary>
            /// <returns>True si la gestion de la valeur vénale est effectuée uniquement au niveau du bien</returns>
            public static bool IsUnitary()
            {
                // Per-file setting under Item/UnitaryMarketValue, false when it was never stored.
                return BDObject.GetBoolValue(AppData.Id_File, "Item", "UnitaryMarketValue", false);
            }

            /// <summary>
            /// Affiche le dialog modal pour la saisie des valeurs vénales du bien
            /// </summary>
            /// <param name="aId_Item">Id du bien propietaire</param>
            public static void ListDlg(int aId_Item)
            {
                // Modal list for one item; the dialog is disposed once it closes, and nothing is
                // returned.
                EnterMarketValueList DLG_List = new EnterMarketValueList();
                DLG_List.Id_Item = aId_Item;
                DLG_List.ShowDialog();
                DLG_List.Dispose();
            }

            /// <summary>
            /// Affiche le dialogue modal pour créer ou éditer une valeur vénale
            /// </summary>
            /// <param name="aId">Id de la valeur vénale</param>
            /// <param name="aId_Item">Id du bien propietaire</param>
            /// <returns>True si la création ou la modification est effectuée</returns>
            public static bool EditDlg(ref int aId, int aId_Item)
            {
                bool Ret = false;
                // Bart
                if (AppData.bart && CommonLib.Numeric.Random.Win1on3())
                {
                    Msg.Error.SQLiteConnection();
                }
                else
                {
                    // The dialog receives the market value id and its item. aId is replaced by the
                    // dialog's id only on OK; any other result leaves it unchanged and returns
                    // false.
                    EnterMarketValue DLG_Data = new EnterMarketValue();
                    DLG_Data.Id_MarketValue = aId;
                    DLG_Data.Id_Item = aId_Item;
                    if (DLG_Data.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        aId = DLG_Data.Id_MarketValue;
                        Ret = true;
                    }
                    DLG_Data.Dispose();
                }
                return Ret;
            }

            /// <summary>
            /// Suppression d'une valeur vénale
            /// </summary>
            /// <param name="aId">Identifiant de la valeur vénale a supprimer</param>
            public static void Delete(int aId)
            {
                // Deletes this single row only; the item's other market values stay.
                DBC.DeleteRecord("MARKETVALUE", aId);
            }

            /// <summary>
            /// Dernier date de valeur vénale pour un id de bien donné
            /// </summary>
            /// <param name="aId_Item">Id du bien propietaire</param>
            /// <returns>Date de la valeur vénale</returns>
            public static DateTime GetLastDate(int aId_Item)
            {
                DateTime Ret = DateTime.MinValue;
                // Takes the latest ValueDate among this item's rows in the current file. With no
                // rows, MAX yields NULL, read as DBNull, and the method returns DateTime.MinValue.
                object result = DBC.ExeScalar("MAX([MARKETVALUE].[ValueDate])", "[MARKETVALUE]", "[MARKETVALUE].[Id_File]=" + AppData.Id_File.ToString() + " AND [MARKETVALUE].[Id_Item]=" + aId_Item.ToString(), "");
                if (result != null && result != System.DBNull.Value)
                    Ret = Convert.ToDateTime(result);
                return Ret;
            }

            /// <summary>
            /// Dernier montant de la valeur vénale pour un id de bien donné
            /// </summary>
            /// <param name="aId_Item">Id du bien propietaire</param>
            /// <returns>Montant de la valeur vénale</returns>
            public static decimal GetLastAmount(int aId_Item)
            {
                decimal Ret = 0;
                // The subquery finds the latest date, and the outer query the amount on that date.
                // ExeScalar yields one value, so when two rows share the latest date only one
                // amount is returned; with no rows the result is 0.
                object result = DBC.ExeScalar("[MARKETVALUE].[Amount]", "[MARKETVALUE]", "[MARKETVALUE].[Id_File]=" + AppData.Id_File.ToString() + " AND [MARKETVALUE].[Id_Item]=" + aId_Item.ToString() + " AND [MARKETVALUE].[ValueDate]=(SELECT MAX([MARKETVALUE].[ValueDate]) FROM [MARKETVALUE] WHERE [MARKETVALUE].[Id_File]=" + AppData.Id_File.ToString() + " AND [MARKETVALUE].[Id_Item]=" + aId_Item.ToString() + ")", "");
                if (result != null && result != System.DBNull.Value)
                    Ret = Convert.ToDecimal(result);
                return Ret;
            }

            /// <summary>
            /// Dernier Id de la valeur vénale pour un id de bien donné
            /// </summary>
            /// <param name="aId_Item">Id du bien propietaire</param>
            /// <returns>Identifiant de la valeur vénale</returns>
            public static int GetLastId(int aId_Item)
            {
                int Ret = -1;
                // Same selection as GetLastAmount, but returns the row's id, or -1 when the item
                // has no market value.
                object result = DBC.ExeScalar("[MARKETVALUE].[Id]", "[MARKETVALUE]", "[MARKETVALUE].[Id_File]=" + AppData.Id_File.ToString() + " AND [MARKETVALUE].[Id_Item]=" + aId_Item.ToString() + " AND [MARKETVALUE].[ValueDate]=(SELECT MAX([MARKETVALUE].[ValueDate]) FROM [MARKETVALUE] WHERE [MARKETVALUE].[Id_File]=" + AppData.Id_File.ToString() + " AND [MARKETVALUE].[Id_Item]=" + aId_Item.ToString() + ")", "");
                if (result != null && result != System.DBNull.Value)
                    Ret = Convert.ToInt32(result);
                return Ret;
            }
        }

        /// <summary>
        /// Classe de gestion du prix d'achat d'un bien
        /// </summary>
        public class PurchasePrice
        {
            /// <summary>
            /// Lecture du paramètre de gestion du prix d'achat unitaire
            /// </summary>
            /// <returns>True si la gestion du prix d'achat est effectuée uniquement au niveau du bien</returns>
            public static bool IsUnitary()
            {
                // Per-file setting under Item/UnitaryPurchasePrice, false when it was never
                // stored.
                return BDObject.GetBoolValue(AppData.Id_File, "Item", "UnitaryPurchasePrice", false);
            }
        }

    }
}
