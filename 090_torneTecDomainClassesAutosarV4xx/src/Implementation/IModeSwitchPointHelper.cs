/*
 * Lazily builds the metadata descriptor for IModeSwitchPoint, caches it and returns the same
 * object on later reads. The descriptor names eleven realized interfaces, starting with itself,
 * each fetched from its helper. It defines one optional property typed by the instance-reference
 * descriptor from IPModeGroupInAtomicSwcInstanceRefHelper. IModeSwitchPointObjectRefHelper reads
 * this property to type its Dest reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchPoint.</summary>
    public class IModeSwitchPointHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read, then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchPoint.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is assigned before any other helper is read. A nested read of this
					// property during construction therefore returns the partly filled descriptor
					// rather than recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchPoint));
					_typeDescriptor.XsdName = "IModeSwitchPoint";
					_typeDescriptor.QualifiedName = "ModeSwitchPoint";
					_typeDescriptor.Description = "A ModeSwitchPoint is required by a RunnableEntity owned a Mode Manager. Its sem" +
						"antics implies the ability to initiate a mode switch.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Eleven entries are added: the descriptor itself, then ten base interfaces,
					// kept in this order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					// The property's Name ends in Iref, while its QualifiedName ends in modeGroup.
					// Mapping code must use the field that fits its lookup.
					property.Name = "ModeGroupIref";
					property.XsdName = "MODE-GROUP-IREF";
					property.QualifiedName = "ModeSwitchPoint.modeGroup";
					property.Description = "The mode declaration group that is switched by this runnable.";
					property.TypeDescriptors.Add(IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
					// Optional, with at most one value.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
