/*
 * Creates and caches the metadata descriptor for IStateManagementStateRequest, a draft interface,
 * the first time the static TypeDescriptor getter runs. It sets the naming and description text
 * and lists realized interfaces taken from sibling helpers. It then adds one optional property
 * describing the requesting port reference.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStateManagementStateRequest.
    /// </summary>
    public class IStateManagementStateRequestHelper
	{
		/// <summary>
        /// Gets the ITypeDescriptor for the corresponding metamodel type.
        /// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is assigned before the self-referencing Add below. The nested
                    // getter call therefore sees a non-null value and returns this instance
                    // instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementStateRequest));
                    _typeDescriptor.XsdName = @"IStateManagementStateRequest";
                    _typeDescriptor.QualifiedName = @"StateManagementStateRequest";
                    _typeDescriptor.Description = @"This abstract class serves as the base class for state requests on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"draft";
                    // The self-entry comes first, then the base chain. Unlike the state
                    // notification helper, this list has no classifier descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				    // The only property is created through AddNew and filled in afterwards. Its
				    // QualifiedName records the metamodel role stateRequestPort, while Name
				    // carries the Iref suffix.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_StateRequestPortIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_StateRequestPortIref.Name = @"StateRequestPortIref";
                    _propertyDescriptor_StateRequestPortIref.XsdName = @"STATE-REQUEST-PORT-IREF";
                    _propertyDescriptor_StateRequestPortIref.QualifiedName = @"StateManagementStateRequest.stateRequestPort";
                    _propertyDescriptor_StateRequestPortIref.Description = @"This represents the RPortPrototype in the application software that is issuing the request for state change. [LifeCycleStatus = DRAFT!!!]";
                    _propertyDescriptor_StateRequestPortIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // The 0..1 multiplicity lets a request omit the port reference and allows at
                    // most one.
                    _propertyDescriptor_StateRequestPortIref.LowerMultiplicity = 0;
                    _propertyDescriptor_StateRequestPortIref.UpperMultiplicity = 1;
                    _propertyDescriptor_StateRequestPortIref.LifeCycleStatus = @"draft";
                }
                return _typeDescriptor;
            }
        }
    }
}
