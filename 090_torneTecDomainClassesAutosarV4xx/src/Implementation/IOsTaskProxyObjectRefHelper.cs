/*
 * Lazily builds the type descriptor for the reference type IOsTaskProxyObjectRef and caches it in
 * a static field. It realizes the generic reference descriptors and defines one property, Dest,
 * whose target type comes from IOsTaskProxyHelper. The first read of this descriptor can therefore
 * also trigger construction of the OsTaskProxy descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IOsTaskProxyObjectRef"/>.</summary>
	public class IOsTaskProxyObjectRefHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Null until the first read; afterwards the single cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IOsTaskProxyObjectRef"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IOsTaskProxyObjectRef ------
					_typeDescriptor = new TypeDescriptor(typeof(IOsTaskProxyObjectRef));
					_typeDescriptor.XsdName = "IOsTaskProxyObjectRef";
					_typeDescriptor.QualifiedName = "OsTaskProxyRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     OsTaskProxy";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Safe to read here only because the field was set on the line above;
					// otherwise the getter would recurse without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// pd holds the entry returned by AddNew so that its settings can be filled in.
					IPropertyDescriptor pd;
					// ============ Dest ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Dest";
					pd.XsdName = "DEST";
					pd.Description = "Attribute DEST.";
					// Typing Dest by the OsTaskProxy descriptor makes this descriptor depend on
					// IOsTaskProxyHelper, and reading it here builds that descriptor first if
					// needed.
					pd.TypeDescriptors.Add(IOsTaskProxyHelper.TypeDescriptor);
					// Multiplicity 1..1 makes Dest mandatory and single, unlike the optional
					// properties in the other descriptors; no QualifiedName is assigned to Dest.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

				} // end if (_typeDescriptor == null)
				// Returns the cached instance.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IOsTaskProxyObjectRefHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
