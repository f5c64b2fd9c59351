/*
 * Lazily creates and caches the metadata descriptor for IDataFormatTailoring_ClassTailoring, the
 * element interface of a choice collection holding abstract or concrete class tailorings. It has
 * no properties. Its nine realized-interface descriptors start with itself and IClassTailoring,
 * followed by the full IDataFormatElementReference list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides static methods and properties for the type "IDataFormatTailoring_ClassTailoring".
	/// </summary>
	public class IDataFormatTailoring_ClassTailoringHelper
	{
		/// <summary>
		/// Cache that stays null until TypeDescriptor is first read.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> for type "IDataFormatTailoring_ClassTailoring".
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the list is filled, so the self-reference below returns this
					// instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor((typeof(torneTec.DomainClasses.Autosar.V4xx.IDataFormatTailoring_ClassTailoring)));
					_typeDescriptor.XsdName = "IDataFormatTailoring_ClassTailoring";
					_typeDescriptor.QualifiedName = "IDataFormatTailoring_ClassTailoring";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AbstractClassTailoring     ConcreteClassTailoring";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatTailoring_ClassTailoringHelper.TypeDescriptor);
					// Reading IClassTailoringHelper builds that descriptor on first access.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClassTailoringHelper.TypeDescriptor);
					// From here to the end, the entries equal the
					// IDataFormatElementReferenceHelper descriptor's full list, in the same order.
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
