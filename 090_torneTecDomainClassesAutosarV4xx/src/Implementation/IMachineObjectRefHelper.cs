/*
 * Lazily builds the shared descriptor for IMachineObjectRef, a reference type whose single Dest
 * property has the Machine descriptor as its value type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Security.Cryptography;
	/// <summary>
	/// Interface for object reference. Valid target types are:     Machine
	/// </summary>
	public class IMachineObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// This is a type descriptor helper for the <see cref="IMachineObjectRef"/>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
					{
						_typeDescriptor = new TypeDescriptor(typeof(IMachineObjectRef));
						_typeDescriptor.XsdName = ("IMachineObjectRef");
						_typeDescriptor.QualifiedName = ("MachineRef");
						_typeDescriptor.Description = ("Interface for object reference. Valid target types are:     Machine");
						_typeDescriptor.IsInterface =(true);
						_typeDescriptor.LifeCycleStatus = ("valid");
						// Self-read returns the instance being built, which adds it to its own
						// realized list.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							// Dest gets no QualifiedName, unlike the properties set up in the
							// other helpers here.
							p.Name = ("Dest");
							p.XsdName = ("DEST");
							p.Description = ("Attribute DEST.");
							// The first read of IMachineHelper.TypeDescriptor builds the whole
							// Machine descriptor, with all its realized interfaces and properties.
							p.TypeDescriptors.Add(IMachineHelper.TypeDescriptor);
							// Lower and upper both 1: exactly one destination is required.
							p.LowerMultiplicity =(1);
							p.UpperMultiplicity =(1);
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
				}
				return _typeDescriptor;
			}
		}
	}
}
