/*
 * Opens the item query list with selection mode and double-click editing set from the arguments,
 * and returns the form's Id on OK or -1 otherwise; the form is disposed before returning.
 */
using AppLib;
using CommonLib;
using PeldeNex.Inventaires;
using Saraff.Twain;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class ItemQueryList
        {
            public static int Show(bool _Select, bool _DoubleClickEdit)
            {
                int Id = -1;
                PeldeNex.Inventaires.ItemQueryList itemQueryList = new PeldeNex.Inventaires.ItemQueryList();
                itemQueryList.SelectMode = _Select;
                itemQueryList.DoubleClickEdit = _DoubleClickEdit;
                if (itemQueryList.ShowDialog() == System.Windows.Forms.DialogResult.OK) Id = itemQueryList.Id;
                itemQueryList.Dispose();
                return Id;
            }
        }
    }
}
