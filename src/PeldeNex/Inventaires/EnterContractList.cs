/*
 * Opens the contract list form and returns the id selected in it, or -1 when the form closes
 * without OK. Each shorter overload fills in defaults and calls the four-argument one: no starting
 * id (-1), Contract.Type.None, ListForm.Type.List and tabs shown. The parameterless overload
 * discards the result, so it only browses.
 */
using System;
using System.Collections.Generic;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterContractList
        {
            public static void Show()
            {
                EnterContractList.Show(-1, global::PeldeNex.Inventaires.Contract.Type.None, global::PeldeNex.Inventaires.ListForm.Type.List, true);
            }

            public static int Show(int _ContractId)
            {
                return EnterContractList.Show(_ContractId, global::PeldeNex.Inventaires.Contract.Type.None, global::PeldeNex.Inventaires.ListForm.Type.List, true);
            }

            public static int Show(global::PeldeNex.Inventaires.Contract.Type _ContractType)
            {
                return EnterContractList.Show(-1, _ContractType, global::PeldeNex.Inventaires.ListForm.Type.List, true);
            }

            public static int Show(int _ContractId, global::PeldeNex.Inventaires.Contract.Type _ContractType, global::PeldeNex.Inventaires.ListForm.Type _ListType, bool _ShowTabs)
            {
                // AppLib.Execute.OpenDlg runs before the form is created, whichever overload was
                // called.
                AppLib.Execute.OpenDlg();
                int Id = -1;
                PeldeNex.Inventaires.EnterContractList enterContractList = new PeldeNex.Inventaires.EnterContractList();
                enterContractList.Id = _ContractId;
                enterContractList.ListType = _ListType;
                enterContractList.ContractType = _ContractType;
                enterContractList.ShowTabs = _ShowTabs;
                // A starting _ContractId is not echoed back on cancel: passing 12 and cancelling
                // returns -1.
                if (enterContractList.ShowDialog() == System.Windows.Forms.DialogResult.OK) Id = enterContractList.Id;
                enterContractList.Dispose();
                return Id;
            }
        }
    }
}
