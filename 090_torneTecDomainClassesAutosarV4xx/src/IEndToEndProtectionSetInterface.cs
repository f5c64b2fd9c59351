using System;
using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The elements in an end to end protection set are usually stored together in an XXX file for versioning, process and configuration management purposes. Therefore EndToEndProtectionSet is a top-level element so that it can be defined in an own ARXML documents.
    /// </summary>
    public partial interface IEndToEndProtectionSet : Foundation.IAutosarObject, Foundation.IAutosarObjectBase, IComparable, Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Accessor for model aggregation 'endToEnd' of object class 'EndToEndProtectionSet'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionCollection EndToEndProtections
        {
            // The owned protections; the collection itself cannot be replaced.
            get;
        }

    }
}
