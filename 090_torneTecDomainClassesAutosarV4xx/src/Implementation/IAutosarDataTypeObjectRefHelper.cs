/*
 * Builds and caches on first read the descriptor for IAutosarDataTypeObjectRef, a reference
 * interface whose single required Dest property may point at any of eight data-type descriptors.
 * As in the other helpers, the field is assigned before the realized-interface and property lists
 * are filled, so the self-reference among the realized interfaces returns the partly built object.
 * The first read also builds the descriptors of the eight target helpers and of the three other
 * realized-interface helpers it reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarDataTypeObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read and is reused afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything else so that the self-reference in the
                    // realized-interface list finds this object instead of starting another build.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarDataTypeObjectRef)));
                    _typeDescriptor.XsdName = "IAutosarDataTypeObjectRef";
                    _typeDescriptor.QualifiedName = "AutosarDataTypeRef";
                    // The eight target types named in this text match, one for one, the eight
                    // descriptors added to Dest below. Keep both in step when a target type is
                    // added or removed.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationPrimitiveDataType     ApplicationRecordDataType     CustomCppImplementationDataType     ImplementationDataType     StdCppImplementationDataType";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This is the self-entry; it resolves to the object under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Dest is the only property, and its block scopes the local
                        // propertyDescriptor.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        // Adding several TypeDescriptors to one property gives the set of types
                        // the reference may target. The order here follows the order of the names
                        // in the Description text.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationArrayDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationAssocMapDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationDeferredDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationPrimitiveDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationRecordDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICustomCppImplementationDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStdCppImplementationDataTypeHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 mark Dest as required and single.
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
