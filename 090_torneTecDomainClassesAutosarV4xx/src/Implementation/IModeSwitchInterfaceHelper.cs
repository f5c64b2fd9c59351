/*
 * Lazily creates and caches the metadata descriptor for IModeSwitchInterface, and returns the
 * cached instance on each later read. The descriptor lists fifteen realized interfaces, itself
 * included, and each of the other fourteen is fetched from its own helper. Any of those helpers
 * that has not been read yet is built at that point. One optional property, ModeGroup, is
 * declared, typed by the ModeDeclarationGroupPrototype descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchInterface.</summary>
    public class IModeSwitchInterfaceHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor builds it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchInterface.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is set before the other helpers are touched, so a read that loops
					// back to this type during construction returns this object instead of
					// building again.
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchInterface));
					_typeDescriptor.XsdName = "IModeSwitchInterface";
					_typeDescriptor.QualifiedName = "ModeSwitchInterface";
					_typeDescriptor.Description = "A mode switch interface declares a ModeDeclarationGroupPrototype to be sent and" +
						" received.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list holds fifteen entries: the descriptor itself first, then fourteen
					// base interfaces in the order added here. Anything that walks the list sees
					// them in this order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Unlike the Ref-named properties of the neighbouring helpers, ModeGroup is
					// typed by the prototype descriptor itself, not by an object-reference
					// descriptor.
					property.Name = "ModeGroup";
					property.XsdName = "MODE-GROUP";
					property.QualifiedName = "ModeSwitchInterface.modeGroup";
					property.Description = "The ModeDeclarationGroupPrototype of this mode interface. This aggregation contains" +
						" a variation point although it is not variant. Therefore, this variation point " +
						"shall not exist in models. See constr_2638.";
					property.TypeDescriptors.Add(IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
					// Bounds 0..1 make ModeGroup optional and single-valued.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
