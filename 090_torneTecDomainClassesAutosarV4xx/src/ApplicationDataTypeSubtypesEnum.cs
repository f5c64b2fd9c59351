/*
 * Seven literals, implicitly numbered 0 to 6 in declaration order; inserting one shifts every
 * later value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationDataTypeSubtypesEnum.
    /// </summary>
    public enum ApplicationDataTypeSubtypesEnum
    {
        APPLICATION_ARRAY_DATA_TYPE,
        APPLICATION_ASSOC_MAP_DATA_TYPE,
        APPLICATION_DEFERRED_DATA_TYPE,
        APPLICATION_PRIMITIVE_DATA_TYPE,
        APPLICATION_RECORD_DATA_TYPE,
        APPLICATION_COMPOSITE_DATA_TYPE,
        /// <summary>
        /// Value 6, the literal carrying the enum's own base name.
        /// </summary>
        APPLICATION_DATA_TYPE,
    }
}
