/*
 * Single-line picker for a contract. It describes the contract by its number and company name and,
 * when there is an end date, by its period. The list and entry dialogs are scoped by ContractType.
 */
using System;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>Choix d'un contrat d'un type (garantie, maintenance, assurance, location).</summary>
    public class ContractSelectSingleLineCtrl : SelectSingleLineCtrl
    {
        public Contract.Type ContractType { get; set; }

        public ContractSelectSingleLineCtrl() { Title = "N° du contrat - Société"; }

        protected override string Desc(int aId)
        {
            string text = Join(Contract.Desc.No(aId), Contract.Desc.Company.Name(aId));
            DateTime end = Contract.Desc.EndDate(aId);
            // DateTime.MinValue marks a missing end date, so the period is left out; otherwise "
            // (du <begin> au <end>)" is appended with both dates as dd/MM/yyyy.
            if (end != DateTime.MinValue) text += "  (du " + Contract.Desc.BeginDate(aId).ToString("dd/MM/yyyy") + " au " + end.ToString("dd/MM/yyyy") + ")";
            return text;
        }

        protected override int SelectDlg(int aId)
        {
            // Opens the contract list scoped to ContractType; the last argument is true only when
            // the picker has no type.
            return Dialog.EnterContractList.Show(aId, ContractType, ListForm.Type.Selection, ContractType == Contract.Type.None);
        }

        protected override bool EnterDlg(ref int aId)
        {
            // A new contract (-1) takes the picker's type, while an existing one keeps its own
            // stored type.
            return Dialog.EnterContract.Show(ref aId, aId == -1 ? ContractType : Contract.GetType(aId));
        }
    }
}
