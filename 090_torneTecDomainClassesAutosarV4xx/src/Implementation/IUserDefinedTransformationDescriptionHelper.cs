/*
 * Creates on first access, and then reuses, the metadata descriptor for the
 * IUserDefinedTransformationDescription interface. It records the names, description and lifecycle
 * status. Its realized interfaces are itself and the transformation description, describable,
 * Foundation object and variation point descriptors, each read through the matching helper's
 * getter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The UserDefinedTransformationDescription is used to specify details
	/// and documentation for custom transformers.
	/// </summary>
	public class IUserDefinedTransformationDescriptionHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedTransformationDescription));
					_typeDescriptor.XsdName = "IUserDefinedTransformationDescription";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationDescription";
					_typeDescriptor.Description = @"The UserDefinedTransformationDescription is used to specify details and documentation for custom transformers.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Unlike the com-spec props and ISignal props helpers in this set, this list
					// also includes the variation point descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
