/*
 * Builds and caches the descriptor for IModeSwitchPointObjectRef, a reference type whose single
 * Dest property points at a ModeSwitchPoint. The first read also builds the IModeSwitchPoint
 * descriptor through its helper if it is not cached yet. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchPointObjectRef.</summary>
    public class IModeSwitchPointObjectRefHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchPointObjectRef.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchPointObjectRef));
					_typeDescriptor.XsdName = "IModeSwitchPointObjectRef";
					// The QualifiedName ends in Ref and differs from the XsdName.
					_typeDescriptor.QualifiedName = "ModeSwitchPointRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ModeSwitchPoint";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Dest";
					property.XsdName = "DEST";
					// Dest gets no QualifiedName here, so it keeps whatever value a new property
					// descriptor starts with.
					property.Description = "Attribute DEST.";
					property.TypeDescriptors.Add(IModeSwitchPointHelper.TypeDescriptor);
					// Bounds 1..1 make exactly one Dest required, unlike the 0..1 properties in
					// the other helpers.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
