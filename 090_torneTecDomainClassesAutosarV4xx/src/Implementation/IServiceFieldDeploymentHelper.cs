/*
 * Provides the cached descriptor for IServiceFieldDeployment, which is built on the first read of
 * TypeDescriptor. Construction sets the names and flags and collects seven realized interface
 * descriptors, starting with itself. It then adds one FieldRef property typed by the field
 * reference helper. Later reads skip the whole block and return the stored object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceFieldDeploymentHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IServiceFieldDeployment));
					_typeDescriptor.XsdName = "IServiceFieldDeployment";
					_typeDescriptor.QualifiedName = "ServiceFieldDeployment";
					_typeDescriptor.Description = @"This abstract meta-class represents the ability to specify a deployment of a Field to a middleware transport layer.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is non-null here, so TypeDescriptor returns the same instance, and
					// the descriptor appears in its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "FieldRef";
					propertyDescriptor.XsdName = "FIELD-REF";
					propertyDescriptor.QualifiedName = "ServiceFieldDeployment.field";
					propertyDescriptor.Description = @"Reference to a Field that is deployed to a middleware transport layer.";
					// FieldRef receives a single target descriptor, which is built by
					// IFieldObjectRefHelper if nothing has read it yet.
					propertyDescriptor.TypeDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					// The range 0..1 lets the field reference be absent, with at most one allowed.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
