/*
 * Lazily creates and caches the metadata descriptor for IModeSwitchedAckEvent, and returns that
 * instance on every later read. It lists twelve realized interfaces, beginning with itself, and
 * declares one optional EventSourceRef property. That property is typed by the ModeSwitchPoint
 * object-reference descriptor. A first read here can build a chain of descriptors: this one, the
 * object-reference one and the ModeSwitchPoint one reached through it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchedAckEvent.</summary>
    public class IModeSwitchedAckEventHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor fills it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchedAckEvent.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is set before other helpers are read, so a nested lookup of this
					// type during the build returns the same partly filled object.
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchedAckEvent));
					_typeDescriptor.XsdName = "IModeSwitchedAckEvent";
					_typeDescriptor.QualifiedName = "ModeSwitchedAckEvent";
					_typeDescriptor.Description = "This event is raised when the referenced ModeSwitchPoint has been processed or a" +
						"n error occurred.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Twelve entries are added: the descriptor itself first, then eleven base
					// interfaces in the order of these calls.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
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
					property.Name = "EventSourceRef";
					property.XsdName = "EVENT-SOURCE-REF";
					property.QualifiedName = "ModeSwitchedAckEvent.eventSource";
					property.Description = "The referenced ModeSwitchPoint raises this ModeSwitchedAckEvent when the ModeSwitch" +
						"Point has been processed.";
					// Reading IModeSwitchPointObjectRefHelper here also builds IModeSwitchPoint's
					// descriptor on first use, because that helper types its Dest property with
					// it.
					property.TypeDescriptors.Add(IModeSwitchPointObjectRefHelper.TypeDescriptor);
					// EventSourceRef is optional and single-valued.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
