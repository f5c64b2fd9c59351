/*
 * Builds and caches on first read the descriptor for IAutosarOperationArgumentInstance, an
 * identifiable element that realizes seven interfaces, itself included. It holds one optional
 * instance reference to an operation argument. The field is assigned before the realized-interface
 * list is filled, so the self-reference in that list returns the partly built descriptor. Reading
 * the property's type builds the IOperationArgumentInComponentInstanceRef descriptor on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarOperationArgumentInstanceHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The early assignment is required because the first realized-interface entry
                    // reads this same getter.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarOperationArgumentInstance)));
                    _typeDescriptor.XsdName = "IAutosarOperationArgumentInstance";
                    _typeDescriptor.QualifiedName = "AutosarOperationArgumentInstance";
                    _typeDescriptor.Description = "This class represents a reference to an argument instance. This way it is possible to reference an argument instance in the occurrence expression formula. The argument instance can target to one of the following arguments: * a whole argument used in an operation of a PortPrototype with ClientServerInterface * an element inside of a composite argument used in an operation of a PortPrototype with ClientServerInterface";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarOperationArgumentInstanceHelper.TypeDescriptor);
                    // These four referrable-related entries appear in the same order as in the
                    // IAutosarDataType descriptor. Here they are followed by IAutosarObject and
                    // IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "OperationArgumentInstanceIref";
                        propertyDescriptor.XsdName = "OPERATION-ARGUMENT-INSTANCE-IREF";
                        propertyDescriptor.QualifiedName = "AutosarOperationArgumentInstance.operationArgumentInstance";
                        propertyDescriptor.Description = "This is the reference to the instanceRef definition.";
                        // The property is typed by an instance-reference descriptor rather than by
                        // an ObjectRef descriptor.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor);
                        // With multiplicity 0..1 the instance reference is optional, unlike the
                        // required Dest in the ObjectRef helpers.
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
