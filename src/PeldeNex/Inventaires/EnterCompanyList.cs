/*
 * Opens the company list form and returns the id selected in it, or -1 when the form closes
 * without OK. Each shorter overload fills in defaults and calls the four-argument one: no starting
 * id (-1), Company.Type.None, ListForm.Type.List and tabs shown. The parameterless overload
 * discards the result, so it only browses.
 */
using System;
using System.Collections.Generic;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterCompanyList
        {
            public static void Show()
            {
                EnterCompanyList.Show(-1, global::PeldeNex.Inventaires.Company.Type.None, global::PeldeNex.Inventaires.ListForm.Type.List, true);
            }

            public static int Show(int _CompanyId)
            {
                return EnterCompanyList.Show(_CompanyId, global::PeldeNex.Inventaires.Company.Type.None, global::PeldeNex.Inventaires.ListForm.Type.List, true);
            }

            public static int Show(global::PeldeNex.Inventaires.Company.Type _CompanyType)
            {
                return EnterCompanyList.Show(-1, _CompanyType, global::PeldeNex.Inventaires.ListForm.Type.List, true);
            }

            public static int Show(int _CompanyId, global::PeldeNex.Inventaires.Company.Type _CompanyType, global::PeldeNex.Inventaires.ListForm.Type _ListType, bool _ShowTabs)
            {
                // AppLib.Execute.OpenDlg runs before the form is created, whichever overload was
                // called.
                AppLib.Execute.OpenDlg();
                int Id = -1;
                PeldeNex.Inventaires.EnterCompanyList enterCompanyList = new PeldeNex.Inventaires.EnterCompanyList();
                enterCompanyList.Id = _CompanyId;
                enterCompanyList.ListType = _ListType;
                enterCompanyList.CompanyType = _CompanyType;
                enterCompanyList.ShowTabs = _ShowTabs;
                // A starting _CompanyId is not echoed back on cancel: passing 12 and cancelling
                // returns -1.
                if (enterCompanyList.ShowDialog() == System.Windows.Forms.DialogResult.OK) Id = enterCompanyList.Id;
                enterCompanyList.Dispose();
                return Id;
            }
        }
    }
}
