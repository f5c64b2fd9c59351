/*
 * Builds and caches the metadata descriptor for the IComFieldGrantDesign interface, which is
 * marked candidate. The descriptor lists the interface descriptors it realizes and two optional
 * properties, FieldIref and Role. It is built once on the first read of TypeDescriptor, and the
 * same instance is returned after that. The Dest property of IComFieldGrantDesignObjectRefHelper's
 * descriptor uses this descriptor as its target type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComFieldGrantDesignHelper
    {
        /// <summary>
        /// Cache for the descriptor. It stays null until the getter first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the rest of the setup, so reading this helper's own
                    // TypeDescriptor a few lines down returns this object rather than starting a
                    // second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComFieldGrantDesign));
                    _typeDescriptor.XsdName = "IComFieldGrantDesign";
                    _typeDescriptor.QualifiedName = "ComFieldGrantDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for a ServiceInterface.field.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Unlike the grant descriptors, this list has no uploadable deployment or
                    // package entries. It goes from the design interfaces straight to the element,
                    // packageable and referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "FieldIref";
                    pd.XsdName = "FIELD-IREF";
                    pd.QualifiedName = "ComFieldGrantDesign.field";
                    pd.Description = "Reference to the affected Field in the context of an Executable. [LifeCycleStatus = CANDIDATE!!!]";
                    // FieldIref is typed by the field-in-executable instance-ref descriptor and is
                    // optional, with a range of 0..1.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldInExecutableInstanceRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Unlike FieldIref, Role gets no entry in TypeDescriptors. Only its names,
                    // description, 0..1 range and candidate status are set.
                    pd.Name = "Role";
                    pd.XsdName = "ROLE";
                    pd.QualifiedName = "ComFieldGrantDesign.role";
                    pd.Description = "This attribute provides the ability to further specify the access to the ServiceInterface.field from a design perspective. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
