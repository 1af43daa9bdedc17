using CommonForm;

namespace MiscCtrl
{
    /// <summary>Picker of a location (TREE_LOCATION).</summary>
    public class SelectLocationCtrl : SelectTreeNodeCtrl
    {
        protected override TreeManagerForm.Kind Kind { get { return TreeManagerForm.Kind.Location; } }
    }
}
