/*
 * Declares nested helper types for EnterItemCtrl: a private set of boolean flags, one per item
 * attribute, that Clear resets together, and an event-args class carrying an item id with Add and
 * Mod flags, which the three delegate types share.
 */
using System;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    public partial class EnterItemCtrl : UserControl
    {
        private class Mod
        {
            /// <summary>
            /// Sets every flag back to false, the same state the field initializers give, so one
            /// instance can be reused.
            /// </summary>
            internal void Clear()
            {
                Location = false;
                Category = false;
                User = false;
                Owner = false;
                Supplier = false;
                ContractGuarantee = false;
                ContractMaintenance = false;
                ContractInsurance = false;
                ContractRent = false;
            }
            internal bool Location = false;
            internal bool Category = false;
            internal bool User = false;
            internal bool Owner = false;
            internal bool Supplier = false;
            internal bool ContractGuarantee = false;
            internal bool ContractMaintenance = false;
            internal bool ContractInsurance = false;
            internal bool ContractRent = false;
        }

        public delegate void AfterChangeEventHandler(object sender, CtrlEventArgs e);

        public delegate void AfterPostEventHandler(object sender, CtrlEventArgs e);

        /// <summary>
        /// Values are set only through the constructor and exposed read-only. Add and Mod are
        /// independent, so both or neither may be true.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            public int Id { get { return _Id; } }
            public bool Add { get { return _Add; } }
            public bool Mod { get { return _Mod; } }
            public CtrlEventArgs(int Id, bool Add, bool Mod)
            {
                _Id = Id;
                _Add = Add;
                _Mod = Mod;
            }
            private int _Id;
            private bool _Add;
            private bool _Mod;
        }

        /// <summary>
        /// Uses the same CtrlEventArgs as the other two delegates.
        /// </summary>
        public delegate void AfterDeleteEventHandler(object sender, CtrlEventArgs e);
    }
}
