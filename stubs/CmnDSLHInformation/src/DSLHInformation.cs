// Stand-in for the licence information library (CmnDSLHInformation). There is no licence server
// here: the stand-in always refuses, so every product has an empty licence tree.
using System;
using System.Collections.Generic;

namespace CmnDSLHInformation
{
    /// <summary>Why a licence is limited in time.</summary>
    public enum DateLimitReason { eNone, ePermanent, eRenewal, eEvaluation, eBorrow, eContract }

    /// <summary>Licence information of one licensed feature (vepro).</summary>
    public class DSVeproInformation
    {
        public int ProductCode { get; set; }
        public string LongVeproName { get; set; }
        public string ShortVeproName { get; set; }
        public bool Exists { get; set; }
        public bool Allocated { get; set; }
        public DateLimitReason DateLimitReason { get; set; }
        public bool HasExpirationDate { get; set; }
        public DateTime ExpirationDate { get; set; }
    }

    /// <summary>A node of the licence tree with the licences found at it.</summary>
    public class DSVeproInformationTree
    {
        public List<DSVeproInformation> MyVeproInformationList { get; } = new List<DSVeproInformation>();
        public List<DSVeproInformationTree> Children { get; } = new List<DSVeproInformationTree>();

        /// <summary>Calls the action for this node and all nodes below it.</summary>
        public void Traverse(Action<DSVeproInformationTree> action)
        {
            action(this);
            foreach (var child in Children)
            {
                child.Traverse(action);
            }
        }
    }

    /// <summary>Reads the licence tree of products. Always refuses: the tree has no licences.</summary>
    public class DSLHInformation
    {
        public DSVeproInformationTree GetDsVeproInformationTree(string[] products) => new DSVeproInformationTree();
    }
}
