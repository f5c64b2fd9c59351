using System.Collections.Generic;
using torneTec.SetupGen.Bootstrapper.DataStores;

namespace torneTec.SetupGen.Bootstrapper.UserInterface
{
    /// <summary>
    /// One node of the FeatureTree: a feature, its place in the flat list (Index, ParentIndex) and its
    /// selection. A node adds itself to its parent's children.
    /// </summary>
    public class FeatureTreeNode
    {
        private readonly FeatureTreeNode parent;
        private readonly List<FeatureTreeNode> children = new List<FeatureTreeNode>();

        public FeatureTreeNode(Feature feature, string name, string description, string note, int index, int parentIndex, FeatureTreeNode parent, bool isSelectable, bool hasNoChildren)
        {
            Feature = feature;
            Name = name;
            Description = description;
            Note = note;
            Index = index;
            ParentIndex = parentIndex;
            this.parent = parent;
            this.isSelectable = isSelectable;
            HasNoChildren = hasNoChildren;
            if (parent != null)
                parent.children.Add(this);
        }

        public Feature Feature { get; }
        public string Name { get; }
        public string Description { get; }
        public string Note { get; }
        public int Index { get; }
        public int ParentIndex { get; }
        public bool HasNoChildren { get; }
        public bool Selected { get; set; }
        public long InstallSize { get; set; }
        /// <summary>False for forced (required) nodes: their selection follows their parent.</summary>
        public bool isSelectable { get; set; }
        /// <summary>Whether a click on the node itself toggles it.</summary>
        public bool DirectlyClickable { get; set; } = true;
        /// <summary>Whether the node is deselected when none of its children stays selected.</summary>
        public bool AutomaticDeselect { get; set; } = true;

        public IList<FeatureTreeNode> Children
        {
            get { return children; }
        }

        public FeatureTreeNode getParent()
        {
            return parent;
        }

        /// <summary>The direct children.</summary>
        public IEnumerator<FeatureTreeNode> enumOfChildren()
        {
            return children.GetEnumerator();
        }
    }
}
