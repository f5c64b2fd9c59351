namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// GETTER
    /// GETTER_SETTER
    /// SETTER
    /// </summary>
    public enum FieldAccessEnum
    {
        /// <summary>
        /// GETTER is 0, so an unset access value reads as getter only.
        /// </summary>
        GETTER,
        GETTER_SETTER,
        SETTER,
    }
}
