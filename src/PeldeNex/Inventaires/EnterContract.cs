/*
 * Opens the contract entry form for a contract id and type, and reports whether it closed with OK.
 * The two by-value overloads forward a copy of the id to the ref overload, so their callers get
 * only the OK flag and never see the id chosen in the form.
 */
using System;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterContract
        {
            public static bool Show(int _ContractId)
            {
                return Show(ref _ContractId, global::PeldeNex.Inventaires.Contract.Type.None);
            }

            public static bool Show(int _ContractId, global::PeldeNex.Inventaires.Contract.Type _ContractType)
            {
                return Show(ref _ContractId, _ContractType);
            }

            public static bool Show(ref int _ContractId, global::PeldeNex.Inventaires.Contract.Type _ContractType)
            {
                bool flag = false;
                PeldeNex.Inventaires.EnterContract enterContract = new PeldeNex.Inventaires.EnterContract();
                enterContract.ContractType = _ContractType;
                enterContract.Id_Contract = _ContractId;
                if (enterContract.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only on OK does the caller's variable receive the form's Id_Contract; on
                    // cancel it keeps the value passed in.
                    _ContractId = enterContract.Id_Contract;
                    flag = true;
                }
                enterContract.Dispose();
                return flag;
            }
        }
    }
}
