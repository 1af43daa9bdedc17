/*
 * Opens the form that links a person of a given People.Type to an item, preloaded with the link id
 * and the item id, and on OK returns the form's Id_LPeople through the ref argument.
 */
using System;
using CommonLib.Numeric;
using AppLib;
using Msg;

namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterItemPeople
        {
            public static bool Show(ref int _Id, global::PeldeNex.Inventaires.People.Type _PeopleType)
            {
                // Without an item id, the form is given -1 for Id_Item.
                return Show(ref _Id, -1, _PeopleType);
            }

            public static bool Show(ref int _Id, int _ItemId, global::PeldeNex.Inventaires.People.Type _PeopleType)
            {
                bool flag = false;
                // When AppData.bart is set and Random.Win1on3() returns true, no form is created:
                // Msg.Error.SQLiteConnection is called and false comes back with _Id unchanged.
                if (AppData.bart && CommonLib.Numeric.Random.Win1on3())
                {
                    Msg.Error.SQLiteConnection();
                }
                else
                {
                    PeldeNex.Inventaires.EnterItemPeople enterLPeople = new PeldeNex.Inventaires.EnterItemPeople();
                    enterLPeople.Id_LPeople = _Id;
                    enterLPeople.Id_Item = _ItemId;
                    enterLPeople.PeopleType = _PeopleType;
                    if (enterLPeople.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _Id = enterLPeople.Id_LPeople;
                        flag = true;
                    }
                    enterLPeople.Dispose();
                }
                return flag;
            }
        }
    }
}
