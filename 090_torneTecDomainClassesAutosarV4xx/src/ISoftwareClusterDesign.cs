/*
 * Describes a software cluster design element. It holds get-only collections of references to
 * processes, diagnostic contributions, target machines and several kinds of required elements,
 * plus a single DoIP logical address reference and a settable root composition. The reference
 * properties have getters only, so callers change their contents through the returned objects and
 * cannot replace them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDesign : GalroDorElement, IAtpClassifier
    {
        #region Properties

        IProcessDesignObjectRefCollection ContainedProcessRefs { get; }

        IDiagnosticContributionSetObjectRefCollection DiagnosticContributionRefs { get; }

        IDoIpLogicalAddressObjectRef DoIpLogicalAddressRef { get; }

        IMachineDesignObjectRefCollection IntendedTargetMachineRefs { get; }

        GalroDorElementObjectRefCollection RequiredArElementRefs { get; }

        IUploadableDesignElementObjectRefCollection RequiredDesignElementRefs { get; }

        IFibexElementObjectRefCollection RequiredFibexElementRefs { get; }

        IUploadablePackageElementObjectRefCollection RequiredPackageElementRefs { get; }

        /// <summary>
        /// Can be assigned directly or produced by CreateRootComposition, whose shortName may be
        /// omitted.
        /// </summary>
        IRootSwClusterDesignComponentPrototype RootComposition
        {
            get;
            set;
        }
        #endregion

        #region Methods

        IRootSwClusterDesignComponentPrototype CreateRootComposition(string shortName = null);
        #endregion
    }
}
