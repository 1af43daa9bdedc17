/*
 * Opens TreeManagerForm's editor for the location tree, passes the caller's deletedIds list
 * through and returns the editor's result.
 */
using System.Collections.Generic;

namespace CommonForm
{
    /// <summary>Editor of the location tree.</summary>
    public static class LocationManagerTreeMethode
    {
        public static bool ShowDialog(ref List<int> deletedIds)
        {
            return TreeManagerForm.ShowEditor(TreeManagerForm.Kind.Location, deletedIds);
        }
    }
}
