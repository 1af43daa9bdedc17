using System.Windows.Forms;

namespace CommonForm.Dialog
{
    public static class DataLocation
    {
        /// <summary>Lets the user move the data to another location; true when the data now comes from there.</summary>
        public static bool Show()
        {
            using (global::CommonForm.DataLocation f = new global::CommonForm.DataLocation())
                return f.ShowDialog() == DialogResult.OK;
        }
    }
}
