/*
 * Four subtype literals numbered 0 to 3 in declaration order, so reordering them changes every
 * stored number.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TransformationPropsSubtypesEnum.
    /// </summary>
    public enum TransformationPropsSubtypesEnum
    {
        AP_SOMEIP_TRANSFORMATION_PROPS,
        SOMEIP_TRANSFORMATION_PROPS,
        USER_DEFINED_TRANSFORMATION_PROPS,
        TRANSFORMATION_PROPS,
    }
}
