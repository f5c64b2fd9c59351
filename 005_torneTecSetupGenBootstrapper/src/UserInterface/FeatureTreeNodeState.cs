namespace torneTec.SetupGen.Bootstrapper.UserInterface
{
    /// <summary>
    /// The state of a feature tree node that corresponds to a feature.
    /// </summary>
    public enum FeatureTreeNodeState
    {
        /// <summary>
        /// The feature is unselected for installation
        /// </summary>
        Unselected,
        
        /// <summary>
        /// The feature is unselected for installation. These are leaf nodes
        /// only. If the node has children it would use state Unselected.
        /// </summary>
        UnselectedForbiddenOrNotAlterable,

        /// <summary>
        /// The feature is selected for installation and all its children
        /// are selected for installation
        /// </summary>
        SelectedAllChildrenSelected,


        /// <summary>
        /// The feature is selected for installation but not all of its children are selected
        /// </summary>
        SelectedNotAllChildrenSelected,

        /// <summary>
        /// The feature is selected for installation by user and all child features are selectable for installation.
        /// </summary>
        SelectedForcedOrNotAlterableAllChildrenSelected,

        /// <summary>
        /// The feature is selected for installation by user but not all child features are selectable.
        /// </summary>
        SelectedForcedOrNotAlterableNotAllChildrenSelected,
    }
}
