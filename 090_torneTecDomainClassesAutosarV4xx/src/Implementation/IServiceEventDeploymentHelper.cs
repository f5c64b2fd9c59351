/*
 * Describes the IServiceEventDeployment interface with a descriptor that is built on first read
 * and then cached. The first read of TypeDescriptor creates the descriptor and fills in its names
 * and its realized interfaces from other helpers. It then appends two property descriptors, one
 * for an optional event reference and one for an optional trigger reference. Later reads return
 * the cached instance unchanged. Other helpers' getters are reached during construction, so their
 * descriptors are built on demand, in the order they are first used.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceEventDeploymentHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					// The field is set before any other helper is consulted. Re-entering this
					// getter during the steps below, as the self-add does, therefore returns this
					// partly filled instance instead of starting a second one.
					_typeDescriptor = new TypeDescriptor(typeof(IServiceEventDeployment));
					_typeDescriptor.XsdName = "IServiceEventDeployment";
					_typeDescriptor.QualifiedName = "ServiceEventDeployment";
					_typeDescriptor.Description = @"This abstract meta-class represents the ability to specify a deployment of an Event to a middleware transport layer.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "EventRef";
					propertyDescriptor1.XsdName = "EVENT-REF";
					propertyDescriptor1.QualifiedName = "ServiceEventDeployment.event";
					propertyDescriptor1.Description = @"Reference to an Event that is deployed to a middleware transport layer.";
					propertyDescriptor1.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					// Lower 0 and upper 1 make the event reference optional and single-valued; the
					// trigger reference below uses the same range.
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "TriggerRef";
					propertyDescriptor2.XsdName = "TRIGGER-REF";
					propertyDescriptor2.QualifiedName = "ServiceEventDeployment.trigger";
					propertyDescriptor2.Description = @"Reference to a Trigger that is deployed to a middleware transport layer.";
					propertyDescriptor2.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
