/*
 * Opens the rate share form for an item and a people type, handing it a list of
 * People.Item.DataStruct entries, and returns whether it closed with OK.
 */
using CommonLib;
using System;
using System.Collections.Generic;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class PeopleRateShare
        {
            public static bool Show(int _ItemId, People.Type _PeopleType)
            {
                // This overload starts from an empty list and drops whatever list the form
                // returns, keeping only the OK flag.
                List<People.Item.DataStruct> _DataStruct = new List<People.Item.DataStruct>();
                return Show(_ItemId, _PeopleType, ref _DataStruct);
            }
            public static bool Show(int _ItemId, People.Type _PeopleType, ref List<People.Item.DataStruct> _DataStruct)
            {
                bool flag = false;
                PeldeNex.Inventaires.PeopleRateShare peopleRateShare = new PeldeNex.Inventaires.PeopleRateShare();
                peopleRateShare.Id_Item = _ItemId;
                peopleRateShare.PeopleType = _PeopleType;
                peopleRateShare.DataStruct = _DataStruct;
                if (peopleRateShare.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    flag = true;
                    // On OK the caller's list variable is replaced by the form's DataStruct; on
                    // cancel the caller keeps its own reference.
                    _DataStruct = peopleRateShare.DataStruct;
                }
                peopleRateShare.Dispose();
                return flag;
            }
        }
    }
}
