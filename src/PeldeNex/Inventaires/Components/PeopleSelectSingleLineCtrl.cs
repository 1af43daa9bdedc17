/*
 * Picks one person for SelectSingleLineCtrl. It shows the name and place on one line, opens the
 * people list in selection mode restricted to PeopleType, and uses Dialog.EnterPeople to add and
 * edit.
 */
using System;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>Choix d'une personne (propriétaire ou utilisateur pour la recherche).</summary>
    public class PeopleSelectSingleLineCtrl : SelectSingleLineCtrl
    {
        public People.Type PeopleType { get; set; }

        public PeopleSelectSingleLineCtrl() { Title = "Personne"; }

        protected override string Desc(int aId)
        {
            // The place text comes in several lines, so CRLF becomes a space. Join leaves out the
            // dash when either part is empty.
            return Join(People.Desc.Name(aId), People.Desc.PostCodeCityCountry(aId).Replace("\r\n", " "));
        }

        protected override int SelectDlg(int aId)
        {
            return Dialog.EnterPeopleList.Show(aId, ListForm.Type.Selection, PeopleType);
        }

        protected override bool EnterDlg(ref int aId)
        {
            return Dialog.EnterPeople.Show(ref aId);
        }
    }
}
