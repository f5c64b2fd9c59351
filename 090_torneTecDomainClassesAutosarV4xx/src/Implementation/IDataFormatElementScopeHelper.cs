/*
 * Provides a lazily built, cached metadata descriptor for the IDataFormatElementScope interface.
 * It adds no properties and realizes nine interface descriptors, starting with itself. The list
 * includes IDataFormatElementReference together with every entry that descriptor lists, so the
 * full chain appears here directly.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides static methods and properties for the type "IDataFormatElementScope".
	/// </summary>
	public class IDataFormatElementScopeHelper
	{
		/// <summary>
		/// Cache that stays null until the first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> for type "IDataFormatElementScope".
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first, so the self-reference a few steps below returns this
					// instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor((typeof(torneTec.DomainClasses.Autosar.V4xx.IDataFormatElementScope)));
					_typeDescriptor.XsdName = "IDataFormatElementScope";
					_typeDescriptor.QualifiedName = "DataFormatElementScope";
					_typeDescriptor.Description = "This class specifies if a Meta Class, Meta Attribute, Constraint or SdgDef is relevant for the Data Exchange Point.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists the type itself first; reading the getter here returns the instance
					// just stored.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementScopeHelper.TypeDescriptor);
					// Reading this helper builds the IDataFormatElementReference descriptor if it
					// does not exist yet. From this entry to the end, the list matches that
					// descriptor's own list in the same order.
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
