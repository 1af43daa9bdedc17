using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Choice of the fields searched by keywords for one kind of record: the fields of the model
    /// flagged Keyword, kept per folder in BDObject (ObjClassName, "KeywordFields"). With nothing
    /// saved yet, DefaultColumnsXml, or else the fields flagged KeywordDefault, are checked.
    /// </summary>
    public partial class DataManagerSelectFieldsList : Form
    {
        public string ObjClassName = "";
        public string XmlDataBaseFieldsModelString = "";
        public string DefaultColumnsXml = "";

        public DataManagerSelectFieldsList()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            SelectFieldsListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
            SelectFieldsListCtrl.XmlSelectedColumnsString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjClassName, "KeywordFields", DefaultColumnsXml);
            SelectFieldsListCtrl.Set();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            SelectFieldsListCtrl.Get();
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjClassName, "KeywordFields", SelectFieldsListCtrl.XmlSelectedColumnsString);
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
