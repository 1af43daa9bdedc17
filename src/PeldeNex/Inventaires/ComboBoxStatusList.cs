/*
 * Two modal pickers follow one pattern: build the form, copy the arguments onto it, call
 * ShowDialog, read its result only when it returns OK, then Dispose it. The status list returns
 * the chosen id or -1, while EnterStatus returns only whether OK was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class ComboBoxStatusList
        {
            public static int Show(System.Object sender, int _X, int _Y, int _Width, int _VisibleItem, int _Id, bool _ShowNone)
            {
                int Id = -1;
                PeldeNex.Inventaires.ComboBoxStatusList comboBoxStatusList = new PeldeNex.Inventaires.ComboBoxStatusList();
                comboBoxStatusList.Id = _Id;
                comboBoxStatusList.ShowNone = _ShowNone;
                comboBoxStatusList.Width = _Width;
                // The row count grows by one when _ShowNone is true, so 5 visible items with
                // _ShowNone set becomes 6.
                comboBoxStatusList.VisibleItem = _VisibleItem + (_ShowNone ? 1 : 0);
                // List_Load keeps the window inside the working area once the rows give its height.
                comboBoxStatusList.Location = new Point(_X, _Y);
                if (comboBoxStatusList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // On any result other than OK, the -1 set above is returned even though _Id
                    // was passed in as the starting value.
                    Id = comboBoxStatusList.Id;
                }
                comboBoxStatusList.Dispose();
                return Id;
            }
        }

        public class EnterStatus
        {
            public static bool Show()
            {
                bool flag = false;
                PeldeNex.Inventaires.EnterStatus enterStatus = new PeldeNex.Inventaires.EnterStatus();
                if (enterStatus.ShowDialog() == DialogResult.OK)
                {
                    flag = true;
                }
                enterStatus.Dispose();
                return flag;
            }
        }
    }
}
