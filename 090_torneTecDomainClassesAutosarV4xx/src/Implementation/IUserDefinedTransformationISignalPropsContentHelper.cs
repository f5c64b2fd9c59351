/*
 * Builds and caches, on first read, the descriptor for the
 * IUserDefinedTransformationISignalPropsContent interface. Its realized list names itself first,
 * then the Conditional descriptor from the neighbouring helper. After those come the generic
 * ISignal props content, Foundation object and variation point descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IUserDefinedTransformationISignalPropsContentHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedTransformationISignalPropsContent));
					_typeDescriptor.XsdName = "IUserDefinedTransformationISignalPropsContent";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationISignalPropsContent";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading the Conditional helper here forces that descriptor to be built first
					// if nothing else has read it yet. Because that helper does not read this one
					// back, its build finishes without ever seeing a half-filled descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationISignalPropsConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
