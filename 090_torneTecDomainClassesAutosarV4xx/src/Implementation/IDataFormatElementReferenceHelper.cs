/*
 * Builds the metadata descriptor for the IDataFormatElementReference interface on first request
 * and returns the cached instance after that. It declares no properties of its own. Its content is
 * names, a description, a status and seven realized-interface descriptors taken from other helper
 * classes, each of which is built lazily when first touched.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides static methods and properties for the type "IDataFormatElementReference".
	/// </summary>
	public class IDataFormatElementReferenceHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; after that it holds the one shared descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> for type "IDataFormatElementReference".
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the interface list is filled, so the self-reference below
					// returns this instance instead of starting construction again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor((typeof(torneTec.DomainClasses.Autosar.V4xx.IDataFormatElementReference)));
					_typeDescriptor.XsdName = "IDataFormatElementReference";
					_typeDescriptor.QualifiedName = "DataFormatElementReference";
					_typeDescriptor.Description = "Superclass of all references to specification elements that have direct impact on the data exchange format (Meta-Classes, Meta-Attributes, constraints, SdgDefs)";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list starts with this type itself and ends with the Foundation
					// IAutosarObjectHelper descriptor. Other descriptors reuse this same sequence
					// of seven entries.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
				}
				return _typeDescriptor;
			}
		}
	}
}
