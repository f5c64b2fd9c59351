/*
 * Builds and caches, on first read, the descriptor for the
 * IUserDefinedTransformationISignalPropsConditional interface. The ISignal props helper in this
 * set uses it as the element type of its variants property. It realizes itself, the ISignal props
 * content descriptor, the Foundation object descriptor and the variation point descriptor, and
 * declares no properties of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IUserDefinedTransformationISignalPropsConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedTransformationISignalPropsConditional));
					_typeDescriptor.XsdName = "IUserDefinedTransformationISignalPropsConditional";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationISignalPropsConditional";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// This getter does not read the Content helper that lists this descriptor, so
					// the two helpers do not form a cycle.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
