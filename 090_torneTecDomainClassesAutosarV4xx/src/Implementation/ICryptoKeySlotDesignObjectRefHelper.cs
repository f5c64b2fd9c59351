/*
 * Lazily builds the cached metadata record for ICryptoKeySlotDesignObjectRef, a reference type
 * whose one property, Dest, points at a CryptoKeySlotDesign. The realized list holds itself, the
 * Foundation IAutosarObjectRefHelper, IRefHelper and IAutosarObjectHelper. Reading
 * ICryptoKeySlotDesignHelper.TypeDescriptor for Dest builds the design record, with its six
 * properties, on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	/// <summary>
	/// Interface for object reference. Valid target types are:     CryptoKeySlotDesign
	/// </summary>
	public class ICryptoKeySlotDesignObjectRefHelper
	{

		/// <summary>
		/// Gets type descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets type information descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			// Builds on first read, and later reads return the cached static instance.
			get {
				// The object cast keeps this a reference test against null.
				if (((object)_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoKeySlotDesignObjectRef));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoKeySlotDesignObjectRef";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoKeySlotDesignRef";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "Interface for object reference. Valid target types are:     CryptoKeySlotDesign";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "valid";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotDesignObjectRefHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Dest is the only property here, and the only one in these files with lower
					// bound 1: exactly one target is required, and its type is fixed to the
					// ICryptoKeySlotDesign descriptor. Unlike the other property descriptors
					// shown, it gets no QualifiedName.
					var destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).Name = "Dest";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).XsdName = "DEST";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).Description = "Attribute DEST.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotDesignHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).LowerMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).UpperMultiplicity = 1;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.PropertyDescriptor)(destPropertyDescriptor)).LifeCycleStatus = "valid";
				}
				// After the first build, returns the same reference-type record to every caller.
				return _typeDescriptor;
			}
		}
	}
}
