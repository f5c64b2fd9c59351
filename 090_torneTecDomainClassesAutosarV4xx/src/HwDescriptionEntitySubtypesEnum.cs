/*
 * Five constants numbered 0 to 4. HW_ELEMENT is 1 here but 0 in HwElementSubtypesEnum.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum HwDescriptionEntitySubtypesEnum
    {
        HW_DESCRIPTION_ENTITY,
        HW_ELEMENT,
        HW_PIN,
        HW_PIN_GROUP,
        HW_TYPE,
    }
}
