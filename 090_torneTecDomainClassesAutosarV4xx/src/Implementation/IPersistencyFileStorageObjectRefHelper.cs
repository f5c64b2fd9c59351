/*
 * Lazily builds and caches the metadata descriptor for the reference type
 * IPersistencyFileStorageObjectRef. It realizes itself plus the object-ref, ref and object
 * descriptors, and it has one property, Dest, whose target is the file storage descriptor. The
 * first read here also builds IPersistencyFileStorageHelper.TypeDescriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;

	using torneTec.DomainClasses.Autosar.Foundation;

	public class IPersistencyFileStorageObjectRefHelper
	{
		/// <summary>
		/// Static cache shared by every caller, null until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyFileStorageObjectRef));
					_typeDescriptor.XsdName = "IPersistencyFileStorageObjectRef";
					_typeDescriptor.QualifiedName = "PersistencyFileStorageRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     PersistencyFileStorage";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realizing interface types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Realizing properties
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest is required and single, with lower and upper multiplicity both 1. Its
					// only allowed type is the PersistencyFileStorage descriptor. No QualifiedName
					// is set here, unlike the properties in the other helpers.
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = "Attribute DEST.";
					propertyDescriptor.TypeDescriptors.Add(IPersistencyFileStorageHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
