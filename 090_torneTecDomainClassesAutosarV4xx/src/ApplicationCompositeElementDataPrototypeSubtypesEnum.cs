/*
 * Four literals with implicit values 0 to 3 by position.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationCompositeElementDataPrototypeSubtypesEnum.
    /// </summary>
    public enum ApplicationCompositeElementDataPrototypeSubtypesEnum
    {
        APPLICATION_ARRAY_ELEMENT,
        APPLICATION_ASSOC_MAP_ELEMENT,
        APPLICATION_RECORD_ELEMENT,
        /// <summary>
        /// Value 3, the literal named after the enum itself.
        /// </summary>
        APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
    }
}
