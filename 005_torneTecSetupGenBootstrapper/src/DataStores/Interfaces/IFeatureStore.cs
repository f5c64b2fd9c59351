namespace torneTec.SetupGen.Bootstrapper.DataStores.Interfaces
{
    #region usings

    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// FeatureStore interface
    /// </summary>
    public interface IFeatureStore
    {
        /// <summary>
        /// Gets the top-level features.
        /// </summary>
        /// <value>
        /// The top-level features.
        /// </value>
        ICollection<Feature> TopLevelFeatures { get; }

        /// <summary>
        /// Gets the features.
        /// </summary>
        /// <value>
        /// The features.
        /// </value>
        ICollection<Feature> Features { get; }

        /// <summary>
        /// Gets the size of the install of the selected feature.
        /// </summary>
        /// <value>
        /// The size of the install of the selected feature.
        /// </value>
        Int64 InstallSizeOfSelectedFeature { get; }

        /// <summary>
        /// Gets the feature.
        /// </summary>
        /// <param name="packageGuid">The package unique identifier.</param>
        /// <returns>Feature found</returns>
        Feature GetFeature(Guid packageGuid);

        /// <summary>
        /// Gets the feature.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <returns>Feature found</returns>
        Feature GetFeature(PackageDB.Package package);

        /// <summary>
        /// Gets the feature.
        /// </summary>
        /// <param name="featureId">The feature identifier.</param>
        /// <returns>Feature found</returns>
        Feature GetFeature(string featureId);

        /// <summary>
        /// Gets the selected package guids.
        /// </summary>
        /// <value>
        /// The selected package guids.
        /// </value>
        ICollection<Guid> SelectedPackageGuids { get; }

        /// <summary>
        /// Porduces a minimal state description of a feature tree.
        /// </summary>
        /// <returns>The state description</returns>
        string TreeStateToString();

        /// <summary>
        /// Restores the state of the tree.
        /// The stored features must be a subset of the mandatory
        /// and allowed features. The states are set and propagated
        /// automatically.
        /// </summary>
        /// <param name="treeStateInfo">The state info.</param>
        /// <returns>
        /// True if the state was set correctly.
        /// False, if the stored state contained mandatory features
        /// that were currently not preselected or contained forbidden features.
        /// </returns>
        bool TreeStateFromString(string treeStateInfo);

        /// <summary>
        /// Resets the ToBeInstalled state of the installed packages so that the
        /// ToBeInstalled state will be calculated anew in SetNewSelectionState.
        /// </summary>
        void resetToBeInstalled();

        /// <summary>
        /// Syncs the new selection state with old state should not be necessary anymore
        /// with the resetToBeInstalled implementation that was already done in some older
        /// BootstrapperApi version (SetOptionalUserSelection).
        /// </summary>
        void syncNewSelectionStateWithOldState();

        /// <summary>
        /// Changes upcoming state of installed packages that could
        /// potentially be removed from Uninstall to Background_Uninstall
        /// Is prerequisite for calling SetNewSelectionState
        /// </summary>
        void changeNewSelectionStateToUninstall();

        /// <summary>
        /// Sets the upcoming selection and installation state to installed packages
        /// </summary>
        void setNewSelectionState();

        /// <summary>
        /// Gets the package tree.
        /// </summary>
        /// <value>
        /// The package tree.
        /// </value>
        PackageDB.PackageTree PackageTree { get; }
    }
}
