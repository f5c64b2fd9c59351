/*
 * Builds the metadata descriptor for the IApmcValueCollection interface on the first read and
 * returns that same instance on every later read. The getter sets the type's names, description
 * and "candidate" status. It then lists the realized interfaces by reading each ancestor helper's
 * TypeDescriptor, and appends two property descriptors: an optional design reference and an
 * unbounded list of functional-cluster references. Reading another helper's TypeDescriptor can
 * start that helper's own lazy build, so the first access here may build a chain of descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcValueCollectionHelper
    {
        /// <summary>
        /// Stays null until the first getter call. After that it holds the one descriptor that
        /// every caller shares.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything is filled in. The self-reference
                    // below, and any helper that reads this TypeDescriptor while it is being
                    // built, therefore get this object back instead of starting a new build and
                    // recursing without end.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IApmcValueCollection));
                    _typeDescriptor.XsdName = "IApmcValueCollection";
                    _typeDescriptor.QualifiedName = "ApmcValueCollection";
                    _typeDescriptor.Description = "This class represents the entry point of the target-configuration on the \"value\" side.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Reads this same property. The field is already set, so it returns the
                    // descriptor under construction, and the type lists itself first among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew creates the property descriptor and appends it, so properties are
                    // kept in the order they are added here: DesignRef, then
                    // FunctionalClusterRefs.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DesignRef";
                    propertyDescriptor.XsdName = "DESIGN-REF";
                    propertyDescriptor.QualifiedName = "ApmcValueCollection.design";
                    propertyDescriptor.Description = "This reference identifies the corresponding SoftwareClusterDesign. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(ISoftwareClusterDesignObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the design reference optional and single.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "FunctionalClusterRefs";
                    propertyDescriptor2.XsdName = "FUNCTIONAL-CLUSTER-REFS";
                    propertyDescriptor2.QualifiedName = "ApmcValueCollection.functionalCluster";
                    propertyDescriptor2.Description = "This reference identifies the collection of functional clusters that are configured (partially) in the enclosing AmpcValueCollection. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor2.TypeDescriptors.Add(IApmcFunctionalClusterValueObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound marks an unbounded list. Combined with lower
                    // 0, the type may hold zero or more functional-cluster references.
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
