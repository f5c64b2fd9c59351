/*
 * Builds and caches the descriptor for the choice interface
 * IServerComSpec_TransformationComSpecProps. It adds no property descriptors and records only the
 * names, a description, and four realized interface descriptors, the first of which is itself.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface IServerComSpec_TransformationComSpecProps.
	/// </summary>
	public  class IServerComSpec_TransformationComSpecPropsHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface IServerComSpec_TransformationComSpecProps.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServerComSpec_TransformationComSpecProps));
					_typeDescriptor.XsdName = @"IServerComSpec_TransformationComSpecProps";
					// QualifiedName repeats the XsdName including its leading "I", whereas the
					// neighbouring helpers drop it.
					_typeDescriptor.QualifiedName = @"IServerComSpec_TransformationComSpecProps";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationComSpecProps     UserDefinedTransformationComSpecProps";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// This self-entry returns the object already stored in _typeDescriptor, so it
					// does not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServerComSpec_TransformationComSpecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationComSpecPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
