/*
 * Opens the people list form and returns the selected id, or -1 when it closes without OK. Shorter
 * overloads fill in defaults and call the three-argument one, which calls AppLib.Execute.OpenDlg
 * before building the form.
 */
using System;
using System.Collections.Generic;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterPeopleList
        {
            public static void Show()
            {
                // Browsing with no starting id uses ListForm.Type.List and ignores the result.
                EnterPeopleList.Show(-1, global::PeldeNex.Inventaires.ListForm.Type.List, global::PeldeNex.Inventaires.People.Type.None);
            }

            public static int Show(int _PeopleId)
            {
                // Unlike the parameterless overload, a bare id opens the list in
                // ListForm.Type.Selection mode.
                return EnterPeopleList.Show(_PeopleId, global::PeldeNex.Inventaires.ListForm.Type.Selection, global::PeldeNex.Inventaires.People.Type.None);
            }

            public static int Show(int _PeopleId, global::PeldeNex.Inventaires.ListForm.Type _ListType)
            {
                return EnterPeopleList.Show(_PeopleId, _ListType, global::PeldeNex.Inventaires.People.Type.None);
            }

            public static int Show(int _PeopleId, global::PeldeNex.Inventaires.ListForm.Type _ListType, global::PeldeNex.Inventaires.People.Type _PeopleType)
            {
                AppLib.Execute.OpenDlg();
                int Id = -1;
                PeldeNex.Inventaires.EnterPeopleList enterPeopleList = new PeldeNex.Inventaires.EnterPeopleList();
                enterPeopleList.Id = _PeopleId;
                enterPeopleList.ListType = _ListType;
                enterPeopleList.PeopleType = _PeopleType;
                // A starting id is not returned on cancel: passing 7 and cancelling gives -1.
                if (enterPeopleList.ShowDialog() == System.Windows.Forms.DialogResult.OK) Id = enterPeopleList.Id;
                enterPeopleList.Dispose();
                return Id;
            }
        }
    }
}
