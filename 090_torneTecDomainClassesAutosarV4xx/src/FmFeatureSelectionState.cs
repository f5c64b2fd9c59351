/*
 * Three states in alphabetical order: DESELECTED is 0 and the default, and UNDECIDED is 2.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum FmFeatureSelectionState
    {
        DESELECTED,
        SELECTED,
        UNDECIDED,
    }
}
