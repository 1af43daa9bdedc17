using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>Recherche de nœuds dans un TreeView (Name = clé, Tag = type du nœud).</summary>
	public static class Tree
	{
		public static TreeNode FindNodeFromTag(TreeView ATree, string ATag, bool ARecursive)
		{
			return FindTag(ATree.Nodes, ATag, ARecursive);
		}

		private static TreeNode FindTag(TreeNodeCollection ANodes, string ATag, bool ARecursive)
		{
			foreach (TreeNode n in ANodes)
			{
				if (n.Tag != null && n.Tag.ToString() == ATag) return n;
				if (ARecursive)
				{
					TreeNode r = FindTag(n.Nodes, ATag, true);
					if (r != null) return r;
				}
			}
			return null;
		}

		/// <summary>Child of AParent whose Name is AName and Tag is ATag; null if none.</summary>
		public static TreeNode SearchInNodes(TreeNode AParent, string AName, string ATag, bool ARecursive)
		{
			if (AParent == null) return null;
			foreach (TreeNode n in AParent.Nodes)
			{
				if (n.Name == AName && n.Tag != null && n.Tag.ToString() == ATag) return n;
				if (ARecursive)
				{
					TreeNode r = SearchInNodes(n, AName, ATag, true);
					if (r != null) return r;
				}
			}
			return null;
		}

		/// <summary>Same search through the collection's key index (Name).</summary>
		public static TreeNode SearchNameInNodes(TreeNode AParent, string AName, string ATag, bool ARecursive)
		{
			if (AParent == null) return null;
			foreach (TreeNode n in AParent.Nodes.Find(AName, ARecursive))
				if (n.Tag != null && n.Tag.ToString() == ATag) return n;
			return null;
		}

		public static TreeNode GetRoot(TreeNode ANode)
		{
			while (ANode.Parent != null) ANode = ANode.Parent;
			return ANode;
		}
	}
}
