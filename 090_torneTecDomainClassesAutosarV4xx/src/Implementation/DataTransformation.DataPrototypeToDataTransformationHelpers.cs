/*
 * Builds and caches type descriptors for seven V4xx interfaces. Each descriptor records the XSD
 * name, qualified name, description and life-cycle status, the interface descriptors it realizes,
 * and one entry per property with that property's allowed value types and multiplicity. Every
 * class keeps one static field, which the first read of its TypeDescriptor property fills; later
 * reads return that same object. Descriptors point to each other by reading other classes'
 * TypeDescriptor properties, so one read can build several descriptors. For example, reading the
 * conditional-reference descriptor builds the object-reference descriptor, which in turn builds
 * the DataTransformation descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    /// <summary><para>This class represents the interface IDataPrototypeWithApplicationDataTypeInSystemRef.</para></summary>
    public class IDataPrototypeWithApplicationDataTypeInSystemRefHelper
    {
        /// <summary>
        /// Holds the single cached descriptor. It stays null until TypeDescriptor is first read,
        /// and nothing in this class sets it back to null.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataPrototypeWithApplicationDataTypeInSystemRef.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Construction is lazy, so a descriptor is built only when code first reads it, either
            // directly or through another descriptor that refers to it.
            get
            {
                // The whole build runs only while the field is still null; once the field is set,
                // every read skips straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any other step, and that order is required. The
                    // self-reference and any nested reads below find a non-null field and get this
                    // same, still incomplete instance, instead of entering the build again and
                    // recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeWithApplicationDataTypeInSystemRef));
                    // The XSD name keeps the interface's leading "I", but the qualified name on
                    // the next line drops it: "IDataPrototypeWith..." becomes
                    // "DataPrototypeWith...".
                    _typeDescriptor.XsdName = "IDataPrototypeWithApplicationDataTypeInSystemRef";
                    _typeDescriptor.QualifiedName = "DataPrototypeWithApplicationDataTypeInSystemRef";
                    // The two literals joined with + form one constant string. The split falls
                    // inside a word ("m" + "ay"), so no extra space appears in the text.
                    _typeDescriptor.Description = "This class represents a DataPrototype that is typed by an ApplicationDataType and m" +
                        "ay be aggregated within a composite application data type (record or array).";
                    // IsInterface is a nullable bool. It is set explicitly to true rather than
                    // left null.
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // This is the only descriptor in this set marked "removed"; the other six are
                    // "valid". Its single property below repeats the same status.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    // The descriptor lists itself as its first realized interface. This read of
                    // TypeDescriptor returns the instance assigned above, because the field is
                    // already non-null. After it come only two base entries.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInSystemRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // One local variable is reused for each property entry. It points at whatever
                    // AddNew returns, and the setters that follow configure that entry.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataPrototypeIref";
                    propertyDescriptor.XsdName = "DATA-PROTOTYPE-IREF";
                    propertyDescriptor.QualifiedName = "DataPrototypeWithApplicationDataTypeInSystemRef.dataPrototype";
                    propertyDescriptor.Description = "This represents the referenced ApplicationCompositeDataPrototype. [LifeCycleStatus = REMOVED!!!]";
                    // The allowed value type comes from another class's descriptor, and reading it
                    // here builds that descriptor on the spot if it is not cached yet.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
                    // A lower and upper bound of 1 make this property mandatory and single-valued.
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "removed";
                }
                // Returns the cached instance, which is the same object on every call after the
                // first build.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary><para>This class represents the interface IDataReceivedEvent.</para></summary>
    public class IDataReceivedEventHelper
    {
        /// <summary>
        /// Cache for the DataReceivedEvent descriptor. It is null until the first read and holds
        /// one instance after that.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataReceivedEvent.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the realized-interface reads that follow, so
                    // the self-entry below resolves to this object and no recursion occurs.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataReceivedEvent));
                    _typeDescriptor.XsdName = "IDataReceivedEvent";
                    _typeDescriptor.QualifiedName = "DataReceivedEvent";
                    _typeDescriptor.Description = "This event is raised when the referenced data element is received.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Twelve realized entries, this one included, are added in a fixed order: the
                    // event bases, then the Atp bases, then the referrable bases, then the object
                    // and variation-point bases. Each read of another class may build that
                    // descriptor first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    // The single property is the data instance reference. Its value type is an
                    // instance reference to a variable in an atomic software component.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataIref";
                    propertyDescriptor.XsdName = "DATA-IREF";
                    propertyDescriptor.QualifiedName = "DataReceivedEvent.data";
                    propertyDescriptor.Description = "The referenced VariableDataPrototype raises this DataReceivedEvent when the data has" +
                        " been received.";
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRVariableInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    // A bound of 0..1 makes the reference optional, with at most one value.
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, whether it was built just now or on an earlier
                // call.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary><para>This class represents the interface IDataReceiveErrorEvent.</para></summary>
    public class IDataReceiveErrorEventHelper
    {
        /// <summary>
        /// Cache for the DataReceiveErrorEvent descriptor, filled by the first read of
        /// TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataReceiveErrorEvent.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // This build mirrors the DataReceivedEvent one: the same twelve realized
                    // entries in the same order, and the same property name, XSD name, value type
                    // and 0..1 bound. Only the qualified names and the description texts differ.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataReceiveErrorEvent));
                    _typeDescriptor.XsdName = "IDataReceiveErrorEvent";
                    _typeDescriptor.QualifiedName = "DataReceiveErrorEvent";
                    _typeDescriptor.Description = "This event is raised when the Com layer detects and notifies an error concerning th" +
                        "e reception of the referenced VariableDataPrototype.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first. The field is already set, so this read returns the
                    // instance under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    // The property keeps the name "DataIref" and the XSD name "DATA-IREF", but its
                    // qualified name ties it to this event type.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataIref";
                    propertyDescriptor.XsdName = "DATA-IREF";
                    propertyDescriptor.QualifiedName = "DataReceiveErrorEvent.data";
                    propertyDescriptor.Description = "The referenced VariableDataPrototype raises this DataReceiveErrorEvent when there w" +
                        "as an error during the reception.";
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRVariableInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached error-event descriptor.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary><para>This class represents the interface IDataSendCompletedEvent.</para></summary>
    public class IDataSendCompletedEventHelper
    {
        /// <summary>
        /// Cache for the DataSendCompletedEvent descriptor, filled by the first read of
        /// TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataSendCompletedEvent.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // This descriptor shares its realized-interface list with the two receive
                    // events. It differs in its one property, which refers to a variable access
                    // rather than holding an instance reference.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataSendCompletedEvent));
                    _typeDescriptor.XsdName = "IDataSendCompletedEvent";
                    _typeDescriptor.QualifiedName = "DataSendCompletedEvent";
                    _typeDescriptor.Description = "This event is raised when the referenced explicit data element has been sent or an e" +
                        "rror occurred.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference resolves to the instance assigned above, so the rest of
                    // the list can be added without looping.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // EventSourceRef is a plain object reference. Its value type on the lines
                    // below is the VariableAccess object-reference descriptor.
                    propertyDescriptor.Name = "EventSourceRef";
                    propertyDescriptor.XsdName = "EVENT-SOURCE-REF";
                    propertyDescriptor.QualifiedName = "DataSendCompletedEvent.eventSource";
                    propertyDescriptor.Description = "The referenced VariableAccess raises this DataSendCompletedEvent when the explicit" +
                        " write access was successful or an error occurred.";
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableAccessObjectRefHelper.TypeDescriptor);
                    // The property is optional and single-valued: 0..1.
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached send-completed descriptor.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary><para>This class represents the interface IDataTransformation.</para></summary>
    public class IDataTransformationHelper
    {
        /// <summary>
        /// Cache for the DataTransformation descriptor. The DataTransformation object-reference
        /// descriptor's DEST property also reads this descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataTransformation.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // This descriptor realizes fewer bases than the event descriptors. It has no
                    // event or Atp entries, only identifiable, referrable, object and
                    // variation-point entries.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTransformation));
                    _typeDescriptor.XsdName = "IDataTransformation";
                    _typeDescriptor.QualifiedName = "DataTransformation";
                    _typeDescriptor.Description = "A DataTransformation represents a transformer chain. It is an ordered list of tran" +
                        "sformers.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Seven realized entries, self included. The self-entry is safe because the
                    // field was assigned first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    // This is the first of three property entries. They are added in call order,
                    // so the kind, the availability flag and the chain references appear in that
                    // order.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataTransformationKind";
                    propertyDescriptor.XsdName = "DATA-TRANSFORMATION-KIND";
                    propertyDescriptor.QualifiedName = "DataTransformation.dataTransformationKind";
                    propertyDescriptor.Description = "This attribute controls the kind of DataTransformation to be applied.";
                    // The kind and availability-flag properties get no TypeDescriptors entries;
                    // each has only a name, XSD name, description and a 0..1 bound.
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // Reassigning the local moves on to a fresh entry from AddNew. The previous
                    // entry keeps the values already set on it.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ExecuteDespiteDataUnavailability";
                    propertyDescriptor.XsdName = "EXECUTE-DESPITE-DATA-UNAVAILABILITY";
                    propertyDescriptor.QualifiedName = "DataTransformation.executeDespiteDataUnavailability";
                    propertyDescriptor.Description = "Specifies whether the transformer chain is executed even if no input data are ava" +
                        "ilable.";
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The third property is the only one in this descriptor that lists a value
                    // type: a transformation-technology object reference.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TransformerChainRefs";
                    propertyDescriptor.XsdName = "TRANSFORMER-CHAIN-REFS";
                    propertyDescriptor.QualifiedName = "DataTransformation.transformerChain";
                    propertyDescriptor.Description = "This attribute represents the definition of a chain of transformers that are suppos" +
                        "ed to be executed according to the order of being referenced from DataTransform" +
                        "ation.";
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationTechnologyObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    // int.MaxValue as the upper bound acts as "no limit", so this property holds
                    // zero or more references.
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    // IsOrdered is true only here in this set of descriptors. The position of each
                    // reference matters because the description ties execution order to the order
                    // in which transformers are referenced.
                    propertyDescriptor.IsOrdered = new System.Nullable<bool>(true);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached DataTransformation descriptor with its three properties.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary><para>This class represents the interface IDataTransformationObjectRef.</para></summary>
    public class IDataTransformationObjectRefHelper
    {
        /// <summary>
        /// Cache for the object-reference descriptor that points at DataTransformation.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataTransformationObjectRef.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The XSD name ends in "ObjectRef", but the qualified name ends in just "Ref".
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTransformationObjectRef));
                    _typeDescriptor.XsdName = "IDataTransformationObjectRef";
                    _typeDescriptor.QualifiedName = "DataTransformationRef";
                    // The description is one concatenated string, and the spaces from the second
                    // literal land between "are:" and the target type name.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:" +
                        "     DataTransformation";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The reference realizes itself, the object-reference and ref bases, and the
                    // object base: four entries in total.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest has no QualifiedName assigned, unlike the other properties here, so
                    // that value remains whatever a new entry starts with.
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Reading the DataTransformation descriptor here builds it first if it is not
                    // cached, so the first read of this reference descriptor can build both.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataTransformationHelper.TypeDescriptor);
                    // Exactly one target is required: 1..1.
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached object-reference descriptor.
                return _typeDescriptor;
            }
        }
    }
    
    /// <summary><para>This class represents the interface IDataTransformationRefConditional.</para></summary>
    public class IDataTransformationRefConditionalHelper
    {
        /// <summary>
        /// Cache for the conditional DataTransformation reference descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary><para>This class represents the interface IDataTransformationRefConditional.</para></summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Reading this descriptor cascades: its property type builds the
                    // object-reference descriptor, which builds the DataTransformation descriptor,
                    // each only if it is not cached yet.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTransformationRefConditional));
                    _typeDescriptor.XsdName = "IDataTransformationRefConditional";
                    _typeDescriptor.QualifiedName = "DataTransformationRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // There are three realized entries: self, the object base and the
                    // variation-point base. The self-entry returns the instance assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataTransformationRef";
                    propertyDescriptor.XsdName = "DATA-TRANSFORMATION-REF";
                    // The property's qualified name is the bare type name "DataTransformation",
                    // not the "Type.member" form the other properties here use.
                    propertyDescriptor.QualifiedName = "DataTransformation";
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataTransformationObjectRefHelper.TypeDescriptor);
                    // The wrapped reference is mandatory and single: 1..1.
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    // This property is the only one in this set with IsIdentityContributor set to
                    // true.
                    propertyDescriptor.IsIdentityContributor = new System.Nullable<bool>(true);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached conditional-reference descriptor, built in full on the first
                // read.
                return _typeDescriptor;
            }
        }
    }
}
