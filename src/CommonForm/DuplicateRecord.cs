/*
 * The caller sets XmlItemModel, which loads the XML into Model and lists each Items/Item by its
 * Title and Checked value; after the dialog, reading XmlItemModel writes the check marks back into
 * the same document.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
    /// <summary>
    /// Options of a duplication: how many copies, whether the code is incremented, and which
    /// parts of the record are copied (the Items/Item/Checked values of XmlItemModel).
    /// </summary>
    public partial class DuplicateRecord : Form
    {
        private XmlDocument Model = new XmlDocument();

        public DuplicateRecord()
        {
            InitializeComponent();
        }

        public string XmlItemModel
        {
            get
            {
                XmlNodeList items = Model.SelectNodes("Items/Item");
                // Items and list rows are matched by position, so only the shorter of the two runs
                // is updated.
                for (int i = 0; i < items.Count && i < CLB_Items.Items.Count; i++)
                {
                    XmlNode check = items[i].SelectSingleNode("Checked");
                    if (check == null) check = items[i].AppendChild(Model.CreateElement("Checked"));
                    check.InnerText = CLB_Items.GetItemChecked(i) ? "true" : "false";
                }
                // When no model was ever set, the document is empty and the getter returns "".
                return Model.DocumentElement == null ? "" : Model.OuterXml;
            }
            set
            {
                Model.LoadXml(value);
                CLB_Items.Items.Clear();
                foreach (XmlNode item in Model.SelectNodes("Items/Item"))
                    CLB_Items.Items.Add(item.SelectSingleNode("Title")?.InnerText ?? "", item.SelectSingleNode("Checked")?.InnerText == "true");
            }
        }

        /// <summary>
        /// Always between 1 and 100, the designer's Minimum and Maximum.
        /// </summary>
        public int Count => (int)Num_Count.Value;

        public bool IncCode => Chk_IncCode.Checked;
    }
}
