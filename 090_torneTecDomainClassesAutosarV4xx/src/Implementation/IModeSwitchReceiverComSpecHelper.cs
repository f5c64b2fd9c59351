/*
 * Lazily builds and caches the metadata descriptor for IModeSwitchReceiverComSpec, returning the
 * same instance on later reads. It realizes three interfaces, itself first, and declares three
 * optional properties. Only ModeGroupRef gets a type descriptor, taken from the mode declaration
 * group prototype reference helper. The other two properties, EnhancedModeApi and
 * SupportsAsynchronousModeSwitch, are added without any entry in their TypeDescriptors lists.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>Data accessor class for interface IModeSwitchReceiverComSpec.</summary>
    public class IModeSwitchReceiverComSpecHelper {
		
		/// <summary>
		/// Cached descriptor. It is null until the first read creates it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Type descriptor for IModeSwitchReceiverComSpec.</summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is assigned before any other helper is read, so a re-entrant
					// lookup of this type during construction returns this object rather than
					// starting over.
					_typeDescriptor = new TypeDescriptor(typeof(IModeSwitchReceiverComSpec));
					_typeDescriptor.XsdName = "IModeSwitchReceiverComSpec";
					_typeDescriptor.QualifiedName = "ModeSwitchReceiverComSpec";
					_typeDescriptor.Description = "Communication attributes of RPortPrototypes with respect to mode communication";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The realized-interface list holds the descriptor itself, then IRPortComSpec
					// and IAutosarObject, in that order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// EnhancedModeApi gets no TypeDescriptors entry, so its type list stays empty.
					// Code that reads a property's type from that list finds nothing here.
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "EnhancedModeApi";
					property.XsdName = "ENHANCED-MODE-API";
					property.QualifiedName = "ModeSwitchReceiverComSpec.enhancedModeApi";
					property.Description = "This controls the creation of the enhanced mode API that returns information about" +
						" the previous mode and the next mode. If set to \"true\" the enhanced mode API is" +
						" supposed to be generated. For more details please refer to the SWS_RTE.";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
					property2.Name = "ModeGroupRef";
					property2.XsdName = "MODE-GROUP-REF";
					property2.QualifiedName = "ModeSwitchReceiverComSpec.modeGroup";
					property2.Description = "ModeDeclarationGroupPrototype (of the same PortInterface) to which these communica" +
						"tion attributes apply.";
					// ModeGroupRef is the only one of the three properties given a type, an
					// object-reference descriptor.
					property2.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
					property2.LowerMultiplicity = 0;
					property2.UpperMultiplicity = 1;
					property2.LifeCycleStatus = "valid";
					IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
					// SupportsAsynchronousModeSwitch, like EnhancedModeApi, is added without a
					// type descriptor.
					property3.Name = "SupportsAsynchronousModeSwitch";
					property3.XsdName = "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH";
					property3.QualifiedName = "ModeSwitchReceiverComSpec.supportsAsynchronousModeSwitch";
					property3.Description = "This attribute controls the behavior of the corresponding RPortPrototype with re" +
						"spect to the question whether it can deal with asynchronous mode switch requests" +
						", i.e. if set to true, the RPortPrototype is able to deal with an asynchronous m" +
						"ode switch request.";
					// All three properties use bounds 0..1, so each is optional and single-valued.
					property3.LowerMultiplicity = 0;
					property3.UpperMultiplicity = 1;
					property3.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
