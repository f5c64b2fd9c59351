namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FmFeatureSelectionSet
    /// </summary>
    public enum FmFeatureSelectionSetSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FM_FEATURE_SELECTION_SET,
    }
}
