/*
 * Its sole member GENERAL_PURPOSE_PDU has value 0 and is the enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum GeneralPurposePduSubtypesEnum
    {
        GENERAL_PURPOSE_PDU,
    }
}
