/*
 * Lazily builds and caches the metadata descriptor for IModeSwitchEventTriggeredActivity,
 * returning the same instance on every later read. It records names, a description and three
 * realized interfaces, including the type itself. It also declares two optional properties: an
 * identifier-typed Role and a reference to a switch event. Reading this property can trigger the
 * first construction of the IIdentifier and ISwcModeSwitchEventObjectRef descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchEventTriggeredActivity.</summary>
    public class IModeSwitchEventTriggeredActivityHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor creates it and is
		/// reused afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchEventTriggeredActivity.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Assigning the field before reading other helpers means a cyclic lookup back
					// to this type returns the partly built object rather than recursing without
					// end.
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchEventTriggeredActivity));
					_typeDescriptor.XsdName = "IModeSwitchEventTriggeredActivity";
					_typeDescriptor.QualifiedName = "ModeSwitchEventTriggeredActivity";
					_typeDescriptor.Description = "This meta-class defines an activity of the NvBlockSwComponentType for a specific" +
						" NvBlock which is triggered by a ModeSwitchEvent.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The realized-interface list starts with the descriptor itself, then
					// IAutosarObject and IHasVariationPoint, in the order of these Add calls.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Role";
					property.XsdName = "ROLE";
					property.QualifiedName = "ModeSwitchEventTriggeredActivity.role";
					property.Description = "This attribute indicates which service of the NvM for the NvBlock shall be requeste" +
						"d.";
					// Role's type comes from the IIdentifier descriptor, not from an
					// object-reference helper like SwcModeSwitchEventRef below.
					property.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
					property2.Name = "SwcModeSwitchEventRef";
					property2.XsdName = "SWC-MODE-SWITCH-EVENT-REF";
					property2.QualifiedName = "ModeSwitchEventTriggeredActivity.swcModeSwitchEvent";
					property2.Description = "This reference identifies the SwcModeSwitchEvent that triggers the activity.";
					property2.TypeDescriptors.Add(ISwcModeSwitchEventObjectRefHelper.TypeDescriptor);
					// Both properties are optional and hold at most one value.
					property2.LowerMultiplicity = 0;
					property2.UpperMultiplicity = 1;
					property2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
