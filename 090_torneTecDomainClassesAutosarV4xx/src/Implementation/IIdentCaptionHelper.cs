/*
 * Builds and caches on first read the descriptor for IIdentCaption, setting its schema and
 * qualified names, description, valid status and realized interfaces. No property descriptors are
 * added here. The realized list includes IIdentifiable and the structure, classifier and feature
 * interfaces but not IPackageableElement, unlike the HwType descriptor in this folder.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;

    /// <summary>
    /// This meta-class represents the caption. This allows having some meta-classes optionally identifiable.
    /// </summary>
    public class IIdentCaptionHelper
    {
        /// <summary>
        /// Gets the TypeDescriptor object which describes the structure/pattern of the class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is null, and every later call returns the
                // same instance.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the self-reference below, so that read returns
                    // this object instead of starting a nested build.
                    _typeDescriptor = new TypeDescriptor(typeof(IIdentCaption));
                    _typeDescriptor.XsdName = "IIdentCaption";
                    _typeDescriptor.QualifiedName = "IdentCaption";
                    _typeDescriptor.Description = "This meta-class represents the caption. This allows having some meta-classes optionally identifiable.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; // LifeCycleStatus
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
                    // This entry and the next two add the structure-element, classifier and
                    // feature interfaces, and the identifiable and referrable chain down to
                    // IAutosarObject follows. Reading each one may build that helper's descriptor
                    // for the first time.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
				return _typeDescriptor;
            }
        }
        
        #region Fields

        /// <summary>
        /// Starts as null and holds the cached descriptor after the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

    } // class IIdentCaptionHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
