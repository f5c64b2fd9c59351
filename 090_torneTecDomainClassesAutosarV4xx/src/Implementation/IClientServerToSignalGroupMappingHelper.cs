/*
 * Builds and caches, on first read, the descriptor for IClientServerToSignalGroupMapping. It
 * realizes four interfaces, itself included, and lists nine property descriptors. Six properties
 * are marked removed and three stay valid: MappedOperationIref, RequestGroupRef and
 * ResponseGroupRef. Only ResponseGroupRef is required; every other property has lower multiplicity
 * 0. Building it reads the TypeDescriptor of each helper its properties name, including the
 * primitive, array and record type mapping helpers, so the first read can build a chain of other
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This mapping is deprecated and will be removed in future. It is replaced by the ClientServerToSignalMapping.
    /// 
    /// 
    /// Old description: 
    /// 
    /// Mapping of client server operation arguments to signals of a signal group.
    ///  Arguments with a primitive datatype will be mapped via the "ClientServerPrimitiveTypeMapping" element. 
    ///  Arguments with composite 
    ///  datatypes will be mapped via the "CompositeTypeMapping" element.
    ///  
    /// </summary>
    public class IClientServerToSignalGroupMappingHelper
    {
        /// <summary>
        /// Null until the first read; after that the getter's null check makes every read return
        /// the stored object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized interfaces and properties, so the
                    // self-reference reads back this object rather than starting construction
                    // again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerToSignalGroupMapping));
                    _typeDescriptor.XsdName = "IClientServerToSignalGroupMapping";
                    _typeDescriptor.QualifiedName = "ClientServerToSignalGroupMapping";
                    // The description calls the mapping deprecated, yet the type's LifeCycleStatus
                    // below is valid. The removed status is set only on individual properties.
                    _typeDescriptor.Description = "This mapping is deprecated and will be removed in future. It is replaced by the ClientServerToSignalMapping. " +
                        "Old description: " +
                        "Mapping of client server operation arguments to signals of a signal group. " +
                        "Arguments with a primitive datatype will be mapped via the \"ClientServerPrimitiveTypeMapping\" element. " +
                        "Arguments with composite " +
                        "datatypes will be mapped via the \"CompositeTypeMapping\" element.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerToSignalGroupMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDataMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    // Nine properties follow in alphabetical order of Name. propertyDescriptor is
                    // rebound by each AddNew, so each block of setters belongs to the entry
                    // created just above it.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ApplicationError";
                    propertyDescriptor.XsdName = "APPLICATION-ERROR";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.applicationError";
                    propertyDescriptor.Description = "In client server communication, the server may return any value within the application error range. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IApplicationErrorMappingHelper.TypeDescriptor);
                    // Optional and marked removed: at most one application error mapping, whose
                    // element type comes from IApplicationErrorMappingHelper.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ClientId";
                    propertyDescriptor.XsdName = "CLIENT-ID";
                    // The qualified name spells clientID while Name and XsdName use ClientId and
                    // CLIENT-ID. The three are separate string literals, not derived from each
                    // other, so a rename must touch each one.
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.clientID";
                    propertyDescriptor.Description = "In case of a server on one ECU with multiple clients on other ECUs, the client server communication shall use different unique COM signals and signal groups for each client to allow the identification of the client associated with each system signal. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientIdMappingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // One list accepts two element types, the array type mapping and the record
                    // type mapping. The concrete descriptors are added here, not the
                    // IClientServerToSignalGroupMapping_CompositeTypeMapping choice interface
                    // described by its own helper.
                    propertyDescriptor.Name = "CompositeTypeMappings";
                    propertyDescriptor.XsdName = "COMPOSITE-TYPE-MAPPINGS";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.compositeTypeMapping";
                    propertyDescriptor.Description = "Mapping of arguments with composite datatypes. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientServerArrayTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientServerRecordTypeMappingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound makes this an unbounded list: zero or more
                    // composite type mappings.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EmptySignal";
                    propertyDescriptor.XsdName = "EMPTY-SIGNAL";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.emptySignal";
                    propertyDescriptor.Description = "An emptySignal is created if no actual data is configured for a client-server communication, but if the RTE shall " +
                        "send a SignalGroup to initiate the communication. " +
                        "An EmptySignalMapping shall only reference a SystemSignal that is referenced " +
                        "by an ISignal with length equal to zero. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IEmptySignalMappingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // At most one empty signal mapping; the element type is the descriptor from
                    // IEmptySignalMappingHelper.
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional (0..1) and valid, one of the three properties not marked removed.
                    // Its element type is the descriptor from IOperationInSystemInstanceRefHelper.
                    propertyDescriptor.Name = "MappedOperationIref";
                    propertyDescriptor.XsdName = "MAPPED-OPERATION-IREF";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.mappedOperation";
                    propertyDescriptor.Description = "Reference to a Operation, which is mapped to a signal group.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IOperationInSystemInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Its element type comes from IClientServerPrimitiveTypeMappingHelper, so the
                    // Add below builds that descriptor, with its two required references, if it
                    // does not yet exist.
                    propertyDescriptor.Name = "PrimitiveTypeMappings";
                    propertyDescriptor.XsdName = "PRIMITIVE-TYPE-MAPPINGS";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.primitiveTypeMapping";
                    propertyDescriptor.Description = "Mapping of an argument with a primitive datatype to a signal. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IClientServerPrimitiveTypeMappingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // RequestGroupRef and ResponseGroupRef add the same descriptor object from
                    // ISystemSignalGroupObjectRefHelper as their element type, so changing that
                    // shared descriptor affects both.
                    propertyDescriptor.Name = "RequestGroupRef";
                    propertyDescriptor.XsdName = "REQUEST-GROUP-REF";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.requestGroup";
                    propertyDescriptor.Description = "Reference to the signal group which contains the references to request signals used to " +
                        "transport the IN and INOUT arguments of the operation.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(ISystemSignalGroupObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ResponseGroupRef";
                    propertyDescriptor.XsdName = "RESPONSE-GROUP-REF";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.responseGroup";
                    propertyDescriptor.Description = "Reference to the signal group which contains the references to response signals used to " +
                        "transport the OUT and INOUT arguments of the operation.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(ISystemSignalGroupObjectRefHelper.TypeDescriptor);
                    // Lower multiplicity 1 makes ResponseGroupRef the only required property of
                    // this type; RequestGroupRef above stays optional with 0..1.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SequenceCounter";
                    propertyDescriptor.XsdName = "SEQUENCE-COUNTER";
                    propertyDescriptor.QualifiedName = "ClientServerToSignalGroupMapping.sequenceCounter";
                    propertyDescriptor.Description = "The purpose of sequence counters is to map a response to the correct " +
                        "request of a known client. [LifeCycleStatus = REMOVED!!!]";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(ISequenceCounterMappingHelper.TypeDescriptor);
                    // The last property is optional and marked removed, like the other removed
                    // entries above.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
