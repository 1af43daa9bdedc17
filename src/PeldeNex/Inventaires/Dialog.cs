namespace PeldeNex.Inventaires
{
    public partial class Dialog
    {

    }
}
