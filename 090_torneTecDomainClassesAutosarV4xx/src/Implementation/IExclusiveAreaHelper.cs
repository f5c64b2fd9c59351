/*
 * Builds the metadata descriptor for the IExclusiveArea interface the first time it is asked for,
 * keeps it, and returns that same instance on every later call. The descriptor holds its XSD and
 * qualified names, a description, the interface flag and a lifecycle status. It also holds the
 * descriptors of the interfaces it realizes, which it gets from the other helper classes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExclusiveArea. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExclusiveAreaHelper
	{
		/// <summary>
		/// Cached descriptor; it stays null until the first read of TypeDescriptor fills it in.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before anything is added to it, so the self-lookup further
					// down gets this same instance back instead of going into the build branch a
					// second time.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExclusiveArea));
					_typeDescriptor.XsdName = "IExclusiveArea";
					_typeDescriptor.QualifiedName = "ExclusiveArea";
					_typeDescriptor.Description = "Prevents an executable entity running in the area from being preempted.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list starts with this type's own descriptor, read through the property;
					// because the field is already set, this call returns the object still under
					// construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

	}

}
