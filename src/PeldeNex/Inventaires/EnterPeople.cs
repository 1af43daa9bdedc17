/*
 * Opens the person entry form and returns whether it closed with OK; the ref overload also hands
 * back the form's Id_People.
 */
namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {
        public class EnterPeople
        {
            public static bool Show(int _PeopleId)
            {
                // Passing a copy means the id chosen in the form never reaches this caller.
                return Show(ref _PeopleId);
            }

            public static bool Show(ref int _PeopleId)
            {
                bool flag = false;
                PeldeNex.Inventaires.EnterPeople enterPeople = new PeldeNex.Inventaires.EnterPeople();
                enterPeople.Id_People = _PeopleId;
                if (enterPeople.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _PeopleId = enterPeople.Id_People;
                    flag = true;
                }
                enterPeople.Dispose();
                return flag;
            }
        }
    }
}
