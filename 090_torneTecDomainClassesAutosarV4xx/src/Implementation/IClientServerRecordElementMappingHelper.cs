/*
 * Builds and caches, on first read, the type descriptor for IClientServerRecordElementMapping: its
 * names, description, realized interfaces and four property descriptors, each with a 0..1 range.
 * Two properties reference record elements, one references a system signal, and one, marked
 * removed, accepts either an array or a record type mapping. Reading that property's element types
 * runs IClientServerRecordTypeMappingHelper, whose own descriptor points back here. The two
 * helpers form a cycle that works only because each assigns its field before filling it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Mapping of a primitive record element to a SystemSignal.
    /// 
    /// If the ArgumentDataPrototype that is referenced by ClientServerCompositeTypeMapping
    /// is typed by an ApplicationDataType the reference to the ApplicationRecordElement
    /// shall be used. If the VariableDataPrototype is typed by the
    /// ImplementationDataType the reference
    /// to the ImplementationRecordElement shall be used.
    /// If the element is composite, there will be no mapping (multiplicity 0). In this case the "RecordElementMapping" Element 
    /// will aggregate the "TypeMapping" Element. In that way also the composite datatypes can be mapped to SystemSignals. 
    /// Regardless whether composite or primitive record element is mapped the record element always needs to be specified.
    /// </summary>
    public class IClientServerRecordElementMappingHelper
    {
        /// <summary>
        /// Null until the first read; the getter fills it once and returns it on every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that both the self-reference below and the cycle through
                    // IClientServerRecordTypeMappingHelper find a non-null field. Example: if this
                    // getter runs first, it reaches ComplexTypeMapping and builds the record type
                    // mapping descriptor, which asks for this TypeDescriptor. It gets this object
                    // while it is still being built: at that moment it holds only
                    // ApplicationRecordElementRef and a half-filled ComplexTypeMapping. The rest
                    // is added after control returns here.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerRecordElementMapping));
                    _typeDescriptor.XsdName = "IClientServerRecordElementMapping";
                    _typeDescriptor.QualifiedName = "ClientServerRecordElementMapping";
                    // The description text repeats the XML summary on the class; editing one
                    // without the other leaves them out of step.
                    _typeDescriptor.Description = "Mapping of a primitive record element to a SystemSignal. " +
                        "If the ArgumentDataPrototype that is referenced by ClientServerCompositeTypeMapping " +
                        "is typed by an ApplicationDataType the reference to the ApplicationRecordElement " +
                        "shall be used. If the VariableDataPrototype is typed by the " +
                        "ImplementationDataType the reference " +
                        "to the ImplementationRecordElement shall be used. " +
                        "If the element is composite, there will be no mapping (multiplicity 0). In this case the \"RecordElementMapping\" Element " +
                        "will aggregate the \"TypeMapping\" Element. In that way also the composite datatypes can be mapped to SystemSignals. " +
                        "Regardless whether composite or primitive record element is mapped the record element always needs to be specified.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerRecordElementMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    // Properties are added in alphabetical order of Name. Each AddNew rebinds
                    // propertyDescriptor, so the setters that follow belong only to the newest
                    // entry.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ApplicationRecordElementRef";
                    propertyDescriptor.XsdName = "APPLICATION-RECORD-ELEMENT-REF";
                    propertyDescriptor.QualifiedName = "ClientServerRecordElementMapping.applicationRecordElement";
                    propertyDescriptor.Description = "Reference to a applicationRecordElement in the context of the mappedOperation " +
                        "or in the context of a composite element. " +
                        "This reference shall only be used if the ArgumentDataPrototype that is referenced by " +
                        "the ClientServerCompositeTypeMapping is typed by an ApplicationDataType.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IApplicationRecordElementObjectRefHelper.TypeDescriptor);
                    // The 0..1 range makes this reference optional on its own. Whether it or
                    // ImplementationRecordElementRef applies depends on how the argument is typed,
                    // as the description states.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Two element type descriptors are added, the array type mapping and the
                    // record type mapping, so the property may hold either kind, at most one
                    // instance given its 0..1 range.
                    propertyDescriptor.Name = "ComplexTypeMapping";
                    propertyDescriptor.XsdName = "COMPLEX-TYPE-MAPPING";
                    propertyDescriptor.QualifiedName = "ClientServerRecordElementMapping.complexTypeMapping";
                    propertyDescriptor.Description = "This aggregation will be used if the element is composite. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientServerArrayTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientServerRecordTypeMappingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Marked removed both here and by the suffix in its description; the record
                    // type mapping descriptor it lists is marked removed at type level too.
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Its element type comes from IImplementationDataTypeElementObjectRefHelper,
                    // unlike ApplicationRecordElementRef, whose element type comes from
                    // IApplicationRecordElementObjectRefHelper.
                    propertyDescriptor.Name = "ImplementationRecordElementRef";
                    propertyDescriptor.XsdName = "IMPLEMENTATION-RECORD-ELEMENT-REF";
                    propertyDescriptor.QualifiedName = "ClientServerRecordElementMapping.implementationRecordElement";
                    propertyDescriptor.Description = "Reference to a ImplementationRecordElement in the context of the mappedOperation " +
                        "or in the context of a composite element. " +
                        "This reference shall only be used if the ArgumentDataPrototype that is referenced by " +
                        "the ClientServerCompositeTypeMapping is typed by an ImplementationDataType.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SystemSignalRef";
                    propertyDescriptor.XsdName = "SYSTEM-SIGNAL-REF";
                    propertyDescriptor.QualifiedName = "ClientServerRecordElementMapping.systemSignal";
                    propertyDescriptor.Description = "Reference to the system signal used to carry the primitive ApplicationRecordElement.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                    // SystemSignalRef is optional here (0..1), whereas the property of the same
                    // name in the primitive type mapping descriptor is required (1..1).
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
