/*
 * Reference base settings: three flags, each exposed both as a string and as a bool view, along
 * with package references, a list of global element subtypes and a short label.
 */
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceBase : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
    #region Attributes

        /// <summary>
        /// Each AsBoolean property pairs by name with a string attribute declared below, so one
        /// setting has two typed views.
        /// </summary>
        bool IsDefaultAsBoolean { get; set; }

        bool IsGlobalAsBoolean { get; set; }

        bool BaseIsThisPackageAsBoolean { get; set; }

        string IsDefault { get; set; }

        string IsGlobal { get; set; }

        string BaseIsThisPackage { get; set; }

    #endregion

    #region Elements

        /// <summary>
        /// GlobalInPackageRefs, GlobalElements and PackageRef are get-only; callers change their
        /// contents rather than replace them.
        /// </summary>
        GalroDorPackageObjectRefCollection GlobalInPackageRefs { get; }

        System.Collections.Generic.IList<ReferrableSubtypesEnum> GlobalElements { get; }

        GalroDorPackageObjectRef PackageRef { get; }

        IIdentifier ShortLabel { get; set; }
        IIdentifier CreateShortLabel();

    #endregion

    }
}
