using System;
using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class serves as the configuration container for the protection mechanism end-to-end (E2E). It could contain for example crcs, sequence counters, safety ids, etc.
    /// </summary>
    public partial interface IEndToEndProtection : Foundation.IAutosarObject, Foundation.IAutosarObjectBase, IComparable, Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        /// <summary>
        /// Accessor for attribute 'EndToEndProfile' of object class 'EndToEndProtection'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEndToEndDescription EndToEndProfile
        {
            // Setting null detaches the profile; CreateEndToEndProfile both builds and assigns
            // one.
            get;
            set;
        }
        /// <summary>
        /// Accessor for model aggregation 'endToEndProtectionISignalIPdu' of object class 'EndToEndProtection'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionISignalIPduCollection EndToEndProtectionISignalIPdus
        {
            // Owned child collection with no setter; add entries through it instead of replacing
            // it.
            get;
        }
        /// <summary>
        /// Accessor for model aggregation 'endToEndProtectionVariable' of object class 'EndToEndProtection'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionVariablePrototypeCollection EndToEndProtectionVariablePrototypes
        {
            get;
        }

        /// <summary>
        /// Create a new <c>EndToEndDescription</c> element and assign it to the
        ///	EndToEndProfile attribute.
        /// </summary>
        /// <returns>The new <c>EndToEndDescription</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IEndToEndDescription CreateEndToEndProfile();
    }
}
