/*
 * Single-line picker for one company. It describes the company as its name plus
 * postcode/city/country on one line, and opens the company list or the company dialog scoped by
 * CompanyType.
 */
using System;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>Choix d'une société d'un type (fournisseur, maintenance, assurance, location).</summary>
    public class CompanySelectSingleLineCtrl : SelectSingleLineCtrl
    {
        public Company.Type CompanyType { get; set; }

        public CompanySelectSingleLineCtrl() { Title = "Société"; }

        protected override string Desc(int aId)
        {
            // Line breaks in the address part become spaces so the description stays on one line.
            return Join(Company.Desc.Name(aId), Company.Desc.PostCodeCityCountry(aId).Replace("\r\n", " "));
        }

        protected override int SelectDlg(int aId)
        {
            return Dialog.EnterCompanyList.Show(aId, CompanyType, ListForm.Type.Selection, CompanyType == Company.Type.None);
        }

        protected override bool EnterDlg(ref int aId)
        {
            // A new record (-1) takes the picker's type, while an existing one keeps its own
            // stored type.
            return Dialog.EnterCompany.Show(ref aId, aId == -1 ? CompanyType : Company.GetType(aId));
        }
    }
}
