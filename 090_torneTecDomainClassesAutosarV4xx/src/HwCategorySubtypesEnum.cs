/*
 * Its only constant HW_CATEGORY is implicitly 0 and is what default(HwCategorySubtypesEnum)
 * returns.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum HwCategorySubtypesEnum
    {
        HW_CATEGORY,
    }
}
