/*
 * Builds the descriptor of the ISecurityEventContextMappingFunctionalCluster interface once, on
 * the first read, and caches it. The descriptor holds its XML and qualified names, a description,
 * the interfaces it realizes and its one property. Later reads return the same object. Reading the
 * descriptors of the listed helpers runs their own lazy getters, so the first access here can
 * build a chain of other descriptors, including the one from ISecurityEventContextMappingHelper.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ISecurityEventContextMappingFunctionalClusterHelper
    {
        
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one shared descriptor
        /// for every later read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before anything is filled in, so any nested read of
                    // TypeDescriptor during the steps below finds it non-null and gets this same,
                    // partly built object instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextMappingFunctionalCluster));
                    _typeDescriptor.XsdName = "ISecurityEventContextMappingFunctionalCluster";
                    _typeDescriptor.QualifiedName = "SecurityEventContextMappingFunctionalCluster";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a collection of security event" +
                        "s with an IdsM instance and with the executional context of a functional cluster" +
                        " in which this IdsM instance can receive reports for these security events.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Adds the descriptor to its own realized list; because of the assignment
                    // above, this read returns _typeDescriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This entry and the next are what set this list apart from the one
                    // ISecurityEventContextMappingHelper builds; the rest of the list matches it
                    // entry for entry and in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The single property is a required scalar: lower and upper multiplicity are
                    // both 1, and nothing is added to its TypeDescriptors, unlike the reference
                    // properties in the neighbouring helpers.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "AffectedFunctionalCluster";
                    propertyDescriptor0.XsdName = "AFFECTED-FUNCTIONAL-CLUSTER";
                    propertyDescriptor0.QualifiedName = "SecurityEventContextMappingFunctionalCluster.affectedFunctionalCluster";
                    propertyDescriptor0.Description = "This attribute is used to identify the name of the functional cluster in whose exec" +
                        "utional context a security event can occur. The set of functional cluster names" +
                        " is standardized by AUTOSAR. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor0.LowerMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor0.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor0.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
