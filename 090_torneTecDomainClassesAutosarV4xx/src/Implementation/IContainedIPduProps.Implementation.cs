using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IContainedIPduPropsHelper {
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor {
			get {
      	if (_typeDescriptor == null) {
		      // The descriptor is stored in the static field before anything else is set. The
		      // self-referencing Add below reads this same property, finds the field non-null and
		      // gets the partly built descriptor back, which stops infinite recursion.
		      _typeDescriptor = new TypeDescriptor(typeof(IContainedIPduProps));
		      _typeDescriptor.XsdName = "IContainedIPduProps";
		      _typeDescriptor.QualifiedName = "ContainedIPduProps";
		      _typeDescriptor.Description = "Defines the aspects of an IPdu which can be collected inside a ContainerIPdu.";
		      _typeDescriptor.IsInterface = true;
		      _typeDescriptor.LifeCycleStatus = "valid";
				// The interface lists itself among the interfaces it realizes.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor);
				// Reading IAutosarObjectHelper.TypeDescriptor builds that helper's descriptor if
				// nothing has requested it yet.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
		      // One variable is reused for every property. Each AddNew call returns a new
		      // descriptor that the following lines fill in, and the earlier ones are not touched
		      // again after the variable moves on.
		      IPropertyDescriptor propertyDescriptor;
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // No TypeDescriptors entry is added here, so this descriptor records no value type
		      // for the property.
		      propertyDescriptor.Name = "CollectionSemantics";
		      propertyDescriptor.XsdName = "COLLECTION-SEMANTICS";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.collectionSemantics";
					propertyDescriptor.Description = "Defines whether this ContainedIPdu shall be collected using a last-is-best or queued semantics.";
		      // Lower bound 0 and upper bound 1 make the attribute optional and single-valued.
		      // Every property in this descriptor uses these bounds.
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "ContainedPduTriggeringRef";
		      propertyDescriptor.XsdName = "CONTAINED-PDU-TRIGGERING-REF";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.containedPduTriggering";
					propertyDescriptor.Description = "Reference to Pdu for which the ContainedIPduProps are valid.";
		      // The only property here with an element type: it refers to a PduTriggering through
		      // IPduTriggeringObjectRefHelper's descriptor, which is built on first use.
		      propertyDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // HeaderIdLongHeader and HeaderIdShortHeader are separate optional properties. The
		      // description states that the one matching the container's headerType applies.
		      propertyDescriptor.Name = "HeaderIdLongHeader";
		      propertyDescriptor.XsdName = "HEADER-ID-LONG-HEADER";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.headerIdLongHeader";
					propertyDescriptor.Description = "Defines the header id this IPdu shall have in case this IPdu is put inside a ContainerIPdu with headerType = longHeader.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "HeaderIdShortHeader";
		      propertyDescriptor.XsdName = "HEADER-ID-SHORT-HEADER";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.headerIdShortHeader";
					propertyDescriptor.Description = "Defines the header id this IPdu shall have in case this IPdu is put inside a ContainerIPdu with headerType = shortHeader.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // Per its description, Offset is a byte position that is used when the container has
		      // no header.
		      propertyDescriptor.Name = "Offset";
		      propertyDescriptor.XsdName = "OFFSET";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.offset";
					propertyDescriptor.Description = "Byte offset that describes the location of the ContainedPdu in the ContainerPdu if no header is used.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // Per its description, priority runs from 0 (highest) to 255 (lowest). For example,
		      // a value of 10 outranks a value of 200.
		      propertyDescriptor.Name = "Priority";
		      propertyDescriptor.XsdName = "PRIORITY";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.priority";
					propertyDescriptor.Description = "Defines a priority of a ContainedTxPdu. 255 represents the lowest priority and 0 represent the highest priority.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "Timeout";
		      propertyDescriptor.XsdName = "TIMEOUT";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.timeout";
					// Timeout and Trigger are described as sender-side settings that receivers
					// ignore.
					propertyDescriptor.Description = "Defines a IPdu specific sender timeout which can reduce the ContainerIPdu timer when this containedIPdu is put inside the ContainerIPdu. This attribute is ignored on receiver side.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "Trigger";
		      propertyDescriptor.XsdName = "TRIGGER";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.trigger";
					propertyDescriptor.Description = "Defines whether this IPdu does trigger the sending of the ContainerIPdu. This attribute is ignored on receiver side.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "UpdateIndicationBitPosition";
		      propertyDescriptor.XsdName = "UPDATE-INDICATION-BIT-POSITION";
		      propertyDescriptor.QualifiedName = "ContainedIPduProps.updateIndicationBitPosition";
					propertyDescriptor.Description = "The updateIndicationBit specifies the bit location of ContainedIPdu Update-Bit in the Container PDU. It indicates to the receivers that the ContainedIPdu in the ContainerIPdu was updated.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
				}
				// Returns the descriptor, which is fully populated after the first call finishes.
				return _typeDescriptor;
			}
		}
	}
}
