/*
 * Builds one shared type descriptor for the stand-alone element interface on first read and keeps
 * it in a static field. The descriptor holds its XSD and qualified names, a description, an
 * interface flag, a life-cycle status and a list of realized interface descriptors, which it takes
 * from other helpers' TypeDescriptor properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Class with static helper methods for interface <see cref="GalroDorElement" />.
    /// </summary>
    public class GalroDorElementHelper
    {
        #region Attributes
        /// <summary>
        /// Null until the getter first runs; after that it holds the single instance that every
        /// later read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Helper Properties
        /// <summary>
        /// Type descriptor for the corresponding interface.
        ///  
        /// An element that can be defined stand-alone, i.e. without being part of another element (except for packages of course).
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read finds null and builds the descriptor; each later read skips
                // to the return and gets the cached instance.
                if (_typeDescriptor == null)
                {
                    // create the ITypeDescriptor instance
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GalroDorElement));

                    _typeDescriptor.XsdName = "GalroDorElement";
                    // QualifiedName keeps the upper-case "AR" prefix of the model name, while
                    // XsdName uses "GalroDorElement".
                    _typeDescriptor.QualifiedName = "ARElement";
                    _typeDescriptor.Description = "An element that can be defined stand-alone, i.e. without being part of another element (except for packages of course).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter. The field is already set,
                    // so the getter returns the instance under construction and the descriptor
                    // lists itself first. If the field were assigned after this line, the getter
                    // would recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each following line asks another helper for its descriptor, so the first
                    // read of this property also triggers the first read of each of those helpers.
                    // The list keeps the order of these calls.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.
                        TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.
                        TypeDescriptor);
                }
                // Hands back the same object on every read, so a change one caller makes to it is
                // seen by all later readers.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
