/*
 * Provides the cached descriptor for the choice interface shared by the ordered elements of an
 * execution order constraint. It is built on first access, realizes seven interface descriptors
 * counting its own, and declares no properties.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutionOrderConstraint_OrderedElementHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					// The field is set first, so the self-reference on the first
					// realized-interface call returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IExecutionOrderConstraint_OrderedElement));
					_typeDescriptor.XsdName = "IExecutionOrderConstraint_OrderedElement";
					_typeDescriptor.QualifiedName = "IExecutionOrderConstraint_OrderedElement";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EocEventRef     EocExecutableEntityRef     EocExecutableEntityRefGroup";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
