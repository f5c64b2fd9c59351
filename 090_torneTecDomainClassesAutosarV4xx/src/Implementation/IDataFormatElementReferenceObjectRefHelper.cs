/*
 * Lazily creates and caches the metadata descriptor for the IDataFormatElementReferenceObjectRef
 * interface. After its names and four realized-interface descriptors, it adds one property, Dest.
 * The allowed targets of Dest are the seven tailoring descriptors named in the type's description,
 * each fetched from its own helper. Reading this getter therefore also builds those seven target
 * descriptors, and anything they reference, if they were not built before.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides static methods and properties for the type "IDataFormatElementReferenceObjectRef".
	/// </summary>
	public class IDataFormatElementReferenceObjectRefHelper
	{
		/// <summary>
		/// Shared cache. It stays null until TypeDescriptor is first read.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> for type "IDataFormatElementReferenceObjectRef".
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Must be stored before the self-add below; otherwise reading TypeDescriptor
					// there would find null and start the build again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor((typeof(torneTec.DomainClasses.Autosar.V4xx.IDataFormatElementReferenceObjectRef)));
					_typeDescriptor.XsdName = "IDataFormatElementReferenceObjectRef";
					// The qualified name is DataFormatElementReferenceRef, not the XSD name
					// without its leading I. Code that matches on either name must use the exact
					// strings.
					_typeDescriptor.QualifiedName = "DataFormatElementReferenceRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     AbstractClassTailoring     AggregationTailoring     ConcreteClassTailoring     ConstraintTailoring     PrimitiveAttributeTailoring     ReferenceTailoring     SdgTailoring";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementReferenceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest is the only property of this type. No QualifiedName is assigned to it,
					// so only Name, XsdName and Description identify it.
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = "Attribute DEST.";
					// TypeDescriptors lists every type the Dest target may have. Here that is
					// seven entries, one for each tailoring kind in the type's description.
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractClassTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAggregationTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConcreteClassTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstraintTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPrimitiveAttributeTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferenceTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgTailoringHelper.TypeDescriptor);
					// Lower and upper bounds of 1 make Dest mandatory and single: a reference of
					// this kind has exactly one target.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
				}
				return _typeDescriptor;
			}
		}
	}
}
