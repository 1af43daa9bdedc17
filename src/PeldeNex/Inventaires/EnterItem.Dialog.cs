/*
 * Opens the item entry form for an id and, on OK, writes the form's Id_Item back into the caller's
 * variable and returns true.
 */
namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterItem
        {
            public static bool Show(ref int _Id)
            {
                return Show(ref _Id, false);
            }
            public static bool Show(ref int _Id, bool _Renewal)
            {
                bool flag = false;
                PeldeNex.Inventaires.EnterItem enterItem = new PeldeNex.Inventaires.EnterItem();
                enterItem.Id_Item = _Id;
                if (enterItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _Id = enterItem.Id_Item;
                    flag = true;
                }
                enterItem.Dispose();
                return flag;
            }

            public class Renewal
            {
                public static bool Show(int _Id)
                {
                    // _Id is a by-value parameter here, so the id written back by the ref call
                    // lands in this local copy and the caller receives only the OK flag.
                    return PeldeNex.Inventaires.Dialog.EnterItem.Show(ref _Id, true);
                }
            }
        }
    }

}
