namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FmFeatureModel
    /// </summary>
    public enum FmFeatureModelSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FM_FEATURE_MODEL,
    }
}
