/*
 * Builds on first access, and then caches, the metadata descriptor for the
 * IUserDefinedTransformationComSpecProps interface. Its realized list is short: itself, the
 * transformation com-spec props descriptor, the describable descriptor and the Foundation object
 * descriptor. It declares no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The UserDefinedTransformationComSpecProps is used to specify port
	/// specific configuration properties for custom transformers.
	/// </summary>
	public class IUserDefinedTransformationComSpecPropsHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedTransformationComSpecProps));
					_typeDescriptor.XsdName = "IUserDefinedTransformationComSpecProps";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationComSpecProps";
					_typeDescriptor.Description = @"The UserDefinedTransformationComSpecProps is used to specify port specific configuration properties for custom transformers.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the field assigned just above, so it returns the instance under
					// construction instead of building a second one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationComSpecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					// The fully qualified name pins this entry to the IAutosarObjectHelper in the
					// Foundation.Implementation namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
