/*
 * Lazily builds and caches the metadata description of the payload byte pattern rule interface, a
 * firewall rule type with one unbounded list of rule parts. It realizes only itself and
 * IAutosarObject, and both the type and its property carry the life-cycle status "candidate"
 * rather than "valid".
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    
    /// <summary>Helper class for class IPayloadBytePatternRule </summary>
    public class IPayloadBytePatternRuleHelper {
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>The ITypeDescriptor for IPayloadBytePatternRule</summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Built only when the field is null; the assignment below comes first so the
                // self-reference returns this object instead of recursing.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IPayloadBytePatternRule));
					
					_typeDescriptor.XsdName = "IPayloadBytePatternRule";
					_typeDescriptor.QualifiedName = "PayloadBytePatternRule";
					_typeDescriptor.Description = "Configuration of a generic firewall rule that defines the individual bytes of a message that shall match.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPayloadBytePatternRuleHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyPayloadBytePatternRuleParts = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyPayloadBytePatternRuleParts.Name = "PayloadBytePatternRuleParts";
					propertyPayloadBytePatternRuleParts.XsdName = "PAYLOAD-BYTE-PATTERN-RULE-PARTS";
					propertyPayloadBytePatternRuleParts.QualifiedName = "PayloadBytePatternRule.payloadBytePatternRulePart";
					// The candidate marker appears in this text as well as in LifeCycleStatus
					// below; the two are set independently, so a status change needs both edits.
					propertyPayloadBytePatternRuleParts.Description = "Configuration of bytes in the message, [LifeCycleStatus = CANDIDATE!!!]";
					propertyPayloadBytePatternRuleParts.TypeDescriptors.Add(IPayloadBytePatternRulePartHelper.TypeDescriptor);
					propertyPayloadBytePatternRuleParts.LowerMultiplicity = 0;
					// Zero or more rule parts, each described by the rule part helper's
					// descriptor; no split key is set.
					propertyPayloadBytePatternRuleParts.UpperMultiplicity = Int32.MaxValue;
					propertyPayloadBytePatternRuleParts.LifeCycleStatus = "candidate";
				}
                return _typeDescriptor;
            }
        }
    }
}
