using System.Collections.Generic;

namespace CommonForm
{
    /// <summary>Editor of the category tree.</summary>
    public static class CategoryManagerTreeMethode
    {
        /// <summary>True when the tree was saved; deletedIds then receives the ids removed.</summary>
        public static bool ShowDialog(ref List<int> deletedIds)
        {
            return TreeManagerForm.ShowEditor(TreeManagerForm.Kind.Category, deletedIds);
        }
    }
}
