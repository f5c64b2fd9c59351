/*
 * Builds the descriptor for the reference interface ISerializationTechnologyObjectRef on first
 * read and caches it. Its single Dest property points at the ISerializationTechnology descriptor.
 * It realizes its own descriptor plus three descriptors for reference and AUTOSAR objects.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface ISerializationTechnologyObjectRef.
	/// </summary>
	public  class ISerializationTechnologyObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface ISerializationTechnologyObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISerializationTechnologyObjectRef));
					_typeDescriptor.XsdName = @"ISerializationTechnologyObjectRef";
					_typeDescriptor.QualifiedName = @"SerializationTechnologyRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SerializationTechnology";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// This self-reference returns the object already stored in _typeDescriptor, so
					// it does not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISerializationTechnologyObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Dest gets no QualifiedName, unlike the properties in the other helpers
						// here, so the property descriptor keeps whatever value it was created
						// with.
						propDescriptor.Name = @"Dest";
						propDescriptor.XsdName = @"DEST";
						propDescriptor.Description = @"Attribute DEST.";
						// This read builds the serialization technology descriptor if it does not
						// exist yet, so the first access here also builds the target type's
						// metadata.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISerializationTechnologyHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(1);
						// Exactly one destination is required.
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
