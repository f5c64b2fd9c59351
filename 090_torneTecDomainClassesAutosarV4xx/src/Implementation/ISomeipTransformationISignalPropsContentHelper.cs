/*
 * Builds, on first read, a single descriptor for the ISomeipTransformationISignalPropsContent
 * interface, holding thirteen property descriptors, and reuses it on later reads. Eight properties
 * have status valid, one obsolete and four removed; the obsolete and removed ones stay in the list
 * with their status set and a marker in the description text. Three properties are unbounded
 * collections typed through other helpers' descriptors; the other ten have no element type
 * descriptor and allow at most one value. The realized list holds three entries: the descriptor
 * itself and two base interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class of the SOMEIPTransformationISignalPropsContent-interface.
  /// </summary>
  /// <remarks>
  /// Auto generated. Do not modify.
  /// </remarks>
  public class ISomeipTransformationISignalPropsContentHelper
  {
    /// <summary>
    /// Cache for the built descriptor; only the getter writes it, and a non-null value makes the
    /// getter skip the whole build.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the <see cref="Foundation.ITypeDescriptor"/> for this type.
    /// </summary>
    /// <value>
    /// The type descriptor.
    /// </value>
    /// <remarks>
    /// Auto generated. Do not modify.
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is the only gate. After the first build, every later call returns the
        // cached object, so any change a caller makes to it stays visible to all later readers.
        if (_typeDescriptor == null)
        {
          // The assignment comes first so that the self-reference added to
          // RealizedInterfaceDescriptors reads this object; otherwise that read would see null and
          // re-enter the build without end.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipTransformationISignalPropsContent));
          _typeDescriptor.XsdName = @"ISomeipTransformationISignalPropsContent";
          // The QualifiedName drops the Content suffix and spells SOMEIP in capitals. Every
          // property QualifiedName below uses this same prefix, for example
          // SOMEIPTransformationISignalProps.messageType.
          _typeDescriptor.QualifiedName = @"SOMEIPTransformationISignalProps";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          //for indirect realized interfaces we must manually add the TypeDescriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The ISomeipTransformationISignalPropsConditional descriptor also lists this descriptor
          // and the ITransformationISignalPropsContent one among its realized interfaces, so
          // reading it builds this one too.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // The legacy string flag is kept with status obsolete rather than removed; it is the
          // only property here with that status.
          Foundation.IPropertyDescriptor pd_implementsLegacyStringSerialization = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_implementsLegacyStringSerialization.Name = "ImplementsLegacyStringSerialization";
          pd_implementsLegacyStringSerialization.XsdName = @"IMPLEMENTS-LEGACY-STRING-SERIALIZATION";
          pd_implementsLegacyStringSerialization.QualifiedName = @"SOMEIPTransformationISignalProps.implementsLegacyStringSerialization";
          pd_implementsLegacyStringSerialization.Description = @"This attribute indicates that Strings in the SOME/IP message shall NOT be serialized according to the SOME/IP specification for Strings. If this attribute is set to true, BOM and null-termination shall NOT be added in the serialization for Strings in the payload. If this attribute is set to false (or not set) BOM and null-termination shall be added in the serialization for Strings in the payload according to the SOME/IP specification for Strings. NOTE! This attribute is not future safe, and will be removed in an upcoming AUTOSAR release!"" [LifeCycleStatus = OBSOLETE!!!]";
          pd_implementsLegacyStringSerialization.LowerMultiplicity = 0;
          pd_implementsLegacyStringSerialization.UpperMultiplicity = 1;
          pd_implementsLegacyStringSerialization.LifeCycleStatus = "obsolete";
          
          // ImplementsSomeipStringHandling is marked removed; its Name and XsdName spell Someip,
          // while its QualifiedName spells SOMEIP.
          Foundation.IPropertyDescriptor pd_implementsSomeipStringHandling = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_implementsSomeipStringHandling.Name = "ImplementsSomeipStringHandling";
          pd_implementsSomeipStringHandling.XsdName = @"IMPLEMENTS-SOMEIP-STRING-HANDLING";
          pd_implementsSomeipStringHandling.QualifiedName = @"SOMEIPTransformationISignalProps.implementsSOMEIPStringHandling";
          pd_implementsSomeipStringHandling.Description = @"This attribute indicates whether Strings in the SOME/IP message shall be processed according to the SOME/IP specification for Strings. This attribute has been introduced due to compatibility reasons for AUTOSAR before R4.3. If this attribute is set to true Strings in the payload shall be handled according to the SOME/IP specification on Strings. If this attribute is set to false (or not set) no special handling for Strings in the payload shall be performed. [LifeCycleStatus = REMOVED!!!]";
          pd_implementsSomeipStringHandling.LowerMultiplicity = 0;
          pd_implementsSomeipStringHandling.UpperMultiplicity = 1;
          pd_implementsSomeipStringHandling.LifeCycleStatus = "removed";
          
          // Same Name, XsdName and 0..1 bounds as InterfaceVersion in the
          // SOMEIPTransformationDescription descriptor; only the QualifiedName prefix differs.
          Foundation.IPropertyDescriptor pd_interfaceVersion = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_interfaceVersion.Name = "InterfaceVersion";
          pd_interfaceVersion.XsdName = @"INTERFACE-VERSION";
          pd_interfaceVersion.QualifiedName = @"SOMEIPTransformationISignalProps.interfaceVersion";
          pd_interfaceVersion.Description = @"The interface version the SOME/IP transformer shall use.";
          pd_interfaceVersion.LowerMultiplicity = 0;
          pd_interfaceVersion.UpperMultiplicity = 1;
          pd_interfaceVersion.LifeCycleStatus = "valid";
          
          // Like ten of the thirteen properties here, it has no element type descriptor, so only
          // its names, description, status and bounds describe it.
          Foundation.IPropertyDescriptor pd_isDynamicLengthFieldSize = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_isDynamicLengthFieldSize.Name = "IsDynamicLengthFieldSize";
          pd_isDynamicLengthFieldSize.XsdName = @"IS-DYNAMIC-LENGTH-FIELD-SIZE";
          pd_isDynamicLengthFieldSize.QualifiedName = @"SOMEIPTransformationISignalProps.isDynamicLengthFieldSize";
          pd_isDynamicLengthFieldSize.Description = @"This attribute shall be used to determine the wire type in the context of using the TLV encoding.";
          pd_isDynamicLengthFieldSize.LowerMultiplicity = 0;
          pd_isDynamicLengthFieldSize.UpperMultiplicity = 1;
          pd_isDynamicLengthFieldSize.LifeCycleStatus = "valid";
          
          // MessageType is valid and optional: the bounds 0..1 allow the value to be missing or
          // set once.
          Foundation.IPropertyDescriptor pd_messageType = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_messageType.Name = "MessageType";
          pd_messageType.XsdName = @"MESSAGE-TYPE";
          pd_messageType.QualifiedName = @"SOMEIPTransformationISignalProps.messageType";
          pd_messageType.Description = @"The Message Type which shall be placed into the SOME/IP header.";
          pd_messageType.LowerMultiplicity = 0;
          pd_messageType.UpperMultiplicity = 1;
          pd_messageType.LifeCycleStatus = "valid";
          
          // Name and XsdName spell SessionHandlingSr and SESSION-HANDLING-SR, while the
          // QualifiedName keeps sessionHandlingSR; the property is marked removed.
          Foundation.IPropertyDescriptor pd_sessionHandlingSR = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_sessionHandlingSR.Name = "SessionHandlingSr";
          pd_sessionHandlingSR.XsdName = @"SESSION-HANDLING-SR";
          pd_sessionHandlingSR.QualifiedName = @"SOMEIPTransformationISignalProps.sessionHandlingSR";
          pd_sessionHandlingSR.Description = @"Defines whether the SOME/IP transformer shall use session handling for Sender/Receiver communication. [LifeCycleStatus = REMOVED!!!]";
          pd_sessionHandlingSR.LowerMultiplicity = 0;
          pd_sessionHandlingSR.UpperMultiplicity = 1;
          pd_sessionHandlingSR.LifeCycleStatus = "removed";
          
          // This starts four length-field size properties, for arrays, strings, structs and
          // unions. All four share one pattern: valid status, 0..1 bounds and no element type
          // descriptor.
          Foundation.IPropertyDescriptor pd_sizeOfArrayLengthFields = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_sizeOfArrayLengthFields.Name = "SizeOfArrayLengthFields";
          pd_sizeOfArrayLengthFields.XsdName = @"SIZE-OF-ARRAY-LENGTH-FIELDS";
          pd_sizeOfArrayLengthFields.QualifiedName = @"SOMEIPTransformationISignalProps.sizeOfArrayLengthFields";
          pd_sizeOfArrayLengthFields.Description = @"The size of all length fields (in Bytes) of fixed-size arrays or dynamic size arrays in the SOME/IP message. This attribute is valid for all available occurrences of fixed-size arrays or dynamic size arrays in the SOME/IP message.";
          pd_sizeOfArrayLengthFields.LowerMultiplicity = 0;
          pd_sizeOfArrayLengthFields.UpperMultiplicity = 1;
          pd_sizeOfArrayLengthFields.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_sizeOfStringLengthFields = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_sizeOfStringLengthFields.Name = "SizeOfStringLengthFields";
          pd_sizeOfStringLengthFields.XsdName = @"SIZE-OF-STRING-LENGTH-FIELDS";
          pd_sizeOfStringLengthFields.QualifiedName = @"SOMEIPTransformationISignalProps.sizeOfStringLengthFields";
          pd_sizeOfStringLengthFields.Description = @"The size of all length fields (in Bytes) of dynamic length strings in the SOME/IP message. This attribute is valid for all available occurrences of strings in the SOME/IP message.";
          pd_sizeOfStringLengthFields.LowerMultiplicity = 0;
          pd_sizeOfStringLengthFields.UpperMultiplicity = 1;
          pd_sizeOfStringLengthFields.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_sizeOfStructLengthFields = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_sizeOfStructLengthFields.Name = "SizeOfStructLengthFields";
          pd_sizeOfStructLengthFields.XsdName = @"SIZE-OF-STRUCT-LENGTH-FIELDS";
          pd_sizeOfStructLengthFields.QualifiedName = @"SOMEIPTransformationISignalProps.sizeOfStructLengthFields";
          pd_sizeOfStructLengthFields.Description = @"The size of all length fields (in Bytes) of structs in the SOME/IP message. This attribute is valid for all available occurrences of structures in the SOME/IP message. For a more fine granular modeling on the level of DataPrototypes the DataPrototypeTransformationProps shall be used.";
          pd_sizeOfStructLengthFields.LowerMultiplicity = 0;
          pd_sizeOfStructLengthFields.UpperMultiplicity = 1;
          pd_sizeOfStructLengthFields.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_sizeOfUnionLengthFields = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_sizeOfUnionLengthFields.Name = "SizeOfUnionLengthFields";
          pd_sizeOfUnionLengthFields.XsdName = @"SIZE-OF-UNION-LENGTH-FIELDS";
          pd_sizeOfUnionLengthFields.QualifiedName = @"SOMEIPTransformationISignalProps.sizeOfUnionLengthFields";
          pd_sizeOfUnionLengthFields.Description = @"The size of all length fields (in Bytes) of unions in the SOME/IP message. This attribute is valid for all available occurrences of Unions in the SOME/IP message. For a more fine granular modeling on the level of DataPrototypes the DataPrototypeTransformationProps shall be used.";
          pd_sizeOfUnionLengthFields.LowerMultiplicity = 0;
          pd_sizeOfUnionLengthFields.UpperMultiplicity = 1;
          pd_sizeOfUnionLengthFields.LifeCycleStatus = "valid";
          
          // TlvDataIds is the first of three unbounded collections, with lower bound 0 and upper
          // bound int.MaxValue, so any number of entries, none included, fits; its elements are
          // typed by the ITlvDataIdDefinitionHelper descriptor.
          Foundation.IPropertyDescriptor pd_tlvDataId = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tlvDataId.Name = "TlvDataIds";
          pd_tlvDataId.XsdName = @"TLV-DATA-IDS";
          pd_tlvDataId.QualifiedName = @"SOMEIPTransformationISignalProps.tlvDataId";
          pd_tlvDataId.Description = @"This aggregation represents the collection of tlvDataIds defined in the enclosing context. [LifeCycleStatus = REMOVED!!!]";
          pd_tlvDataId.TypeDescriptors.Add(ITlvDataIdDefinitionHelper.TypeDescriptor);
          pd_tlvDataId.LowerMultiplicity = 0;
          pd_tlvDataId.UpperMultiplicity = int.MaxValue;
          // Of the thirteen properties, only this one is marked splitable, with Splitkey set to
          // the path tlvDataId.id; it is also marked removed.
          pd_tlvDataId.IsSplitable = true;
          pd_tlvDataId.Splitkey = @"tlvDataId.id";
          pd_tlvDataId.LifeCycleStatus = "removed";
          
          // TlvDataId0Refs and the TlvDataIdDefinitionRefs property below both use the
          // ITlvDataIdDefinitionSetObjectRefHelper descriptor and unbounded multiplicity. They
          // differ in their names and in status: this one is removed and the next one is valid.
          Foundation.IPropertyDescriptor pd_tlvDataIdDefinitionRefs_STAR = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tlvDataIdDefinitionRefs_STAR.Name = "TlvDataId0Refs";
          pd_tlvDataIdDefinitionRefs_STAR.XsdName = @"TLV-DATA-ID-0-REFS";
          pd_tlvDataIdDefinitionRefs_STAR.QualifiedName = @"SOMEIPTransformationISignalProps.tlvDataId0";
          pd_tlvDataIdDefinitionRefs_STAR.Description = @"This reference identifies the TlvDataIdDefinitions relevant for the enclosing SOMEIPTransformationISignalProps. [LifeCycleStatus = REMOVED!!!]";
          pd_tlvDataIdDefinitionRefs_STAR.TypeDescriptors.Add(ITlvDataIdDefinitionSetObjectRefHelper.TypeDescriptor);
          pd_tlvDataIdDefinitionRefs_STAR.LowerMultiplicity = 0;
          pd_tlvDataIdDefinitionRefs_STAR.UpperMultiplicity = int.MaxValue;
          pd_tlvDataIdDefinitionRefs_STAR.LifeCycleStatus = "removed";
          
          Foundation.IPropertyDescriptor pd_tlvDataIdDefinitionRefs_DreamLabel = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tlvDataIdDefinitionRefs_DreamLabel.Name = "TlvDataIdDefinitionRefs";
          pd_tlvDataIdDefinitionRefs_DreamLabel.XsdName = @"TLV-DATA-ID-DEFINITION-REFS";
          pd_tlvDataIdDefinitionRefs_DreamLabel.QualifiedName = @"SOMEIPTransformationISignalProps.tlvDataIdDefinition";
          pd_tlvDataIdDefinitionRefs_DreamLabel.Description = @"This reference identifies the TlvDataIdDefinitions relevant for the enclosing SOMEIPTransformationISignalProps";
          pd_tlvDataIdDefinitionRefs_DreamLabel.TypeDescriptors.Add(ITlvDataIdDefinitionSetObjectRefHelper.TypeDescriptor);
          pd_tlvDataIdDefinitionRefs_DreamLabel.LowerMultiplicity = 0;
          pd_tlvDataIdDefinitionRefs_DreamLabel.UpperMultiplicity = int.MaxValue;
          pd_tlvDataIdDefinitionRefs_DreamLabel.LifeCycleStatus = "valid";

        }
        // Reached on every call: on the first call it returns the descriptor just built, and on
        // later calls it returns the cached one untouched.
        return _typeDescriptor;
      }
    }
  }
}
