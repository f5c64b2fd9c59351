/*
 * Literals numbered 0 to 7 in declaration order, so R0_0_0_Unknown is the default zero value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AutosarReleaseEnum.
    /// </summary>
    public enum AutosarReleaseEnum
    {
        R0_0_0_Unknown,
        R4_0_3,
        R4_3_0,
        R4_4_0,
        R4_5_0,
        R19_03,
        R19_11,
        R20_11,
    }
}
