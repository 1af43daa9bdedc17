/*
 * Opens the company entry form for a company id and type, and reports whether it closed with OK.
 * The two by-value overloads forward a copy of the id to the ref overload, so their callers get
 * only the OK flag and never see the id chosen in the form.
 */
using System;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterCompany
        {
            public static bool Show(int _CompanyId)
            {
                return Show(ref _CompanyId, global::PeldeNex.Inventaires.Company.Type.None);
            }

            public static bool Show(int _CompanyId, global::PeldeNex.Inventaires.Company.Type _CompanyType)
            {
                return Show(ref _CompanyId, _CompanyType);
            }

            public static bool Show(ref int _CompanyId, global::PeldeNex.Inventaires.Company.Type _CompanyType)
            {
                bool flag = false;
                PeldeNex.Inventaires.EnterCompany enterCompany = new PeldeNex.Inventaires.EnterCompany();
                enterCompany.CompanyType = _CompanyType;
                enterCompany.Id_Company = _CompanyId;
                if (enterCompany.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only on OK does the caller's variable receive the form's Id_Company; on
                    // cancel it keeps the value passed in.
                    _CompanyId = enterCompany.Id_Company;
                    flag = true;
                }
                enterCompany.Dispose();
                return flag;
            }
        }
    }
}
