using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class.
    /// Valid target types are:
    /// 
    /// CanPhysicalChannel
    /// 
    /// EthernetPhysicalChannel
    /// 
    /// FlexrayPhysicalChannel
    /// 
    /// LinPhysicalChannel
    /// 
    /// TtcanPhysicalChannel
    /// 
    /// UserDefinedPhysicalChannel
    /// </summary>
    public class PhysicalChannelObjectRef : AutosarObjectRef, IPhysicalChannelObjectRef
    {

        #region Member Variables

        /// <summary>
        /// Private member variable for property Dest.
        /// </summary>
        private PhysicalChannelSubtypesEnum _dest;

        /// <summary>
        /// Private member variable for property BlueprintValue.
        /// </summary>
        private string _blueprintValue;



        /// <summary>
        /// Private static member variable for TypeDescriptor property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PhysicalChannelObjectRef() 
            : base() 
        {
        }

        /// <summary>
        /// Constructor with parent element.
        /// </summary>
        /// <param name="parent">Element to be set as parent.</param>
        public PhysicalChannelObjectRef(IAutosarObjectBase parent) 
            : base(parent) 
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets/sets the value for property Dest.
        /// </summary>
        /// <remarks>
        /// Attribute <c>DEST</c> of element <c>PHYSICAL-CHANNEL-REF</c>.
        /// </remarks>
        public PhysicalChannelSubtypesEnum Dest
        {
            // Dest is stored independently of the target. Assigning it directly does not change
            // TargetAsReferrable, so the two can disagree until Target is set again.
            get { return _dest; }
            set { _dest = value; }
        }


        /// <summary>
        /// Gets/sets the value for property BlueprintValue.
        /// </summary>
        /// <remarks>
        /// Attribute <c>BLUEPRINT-VALUE</c> of element <c>PHYSICAL-CHANNEL-REF</c>.
        /// </remarks>
        public string BlueprintValue
        {
            // A null value means the BLUEPRINT-VALUE attribute is omitted when writing.
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Refers to the <c>IReferrable</c> that represents the target.
        /// </summary>
		[BrowsableAttribute(false)]
        public IPhysicalChannel Target
        {
            get
            {
                // Dest only decides whether a target is returned at all. Every listed subtype
                // returns the same cast, so a Dest value outside this list yields null even when a
                // target is set. The cast also yields null when the stored target does not
                // implement IPhysicalChannel.
                if (Dest == PhysicalChannelSubtypesEnum.CAN_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.LIN_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.TTCAN_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.USER_DEFINED_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.ABSTRACT_CAN_PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else if (Dest == PhysicalChannelSubtypesEnum.PHYSICAL_CHANNEL)
                {
                    return TargetAsReferrable as IPhysicalChannel;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The target is stored before Dest is derived from its runtime type, so Dest
                // always follows the last assigned target.
                TargetAsReferrable = (IAutosarReferrableObject) value;
                // The order of these checks matters because the first matching interface wins. A
                // target that implements several channel interfaces is classified by the earliest
                // branch. The abstract CAN check comes after the concrete ones, so a concrete CAN
                // channel gets CAN_PHYSICAL_CHANNEL.
                if (value is ICanPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.CAN_PHYSICAL_CHANNEL;
                }
                else if (value is IEthernetPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL;
                }
                else if (value is IFlexrayPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL;
                }
                else if (value is ILinPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.LIN_PHYSICAL_CHANNEL;
                }
                else if (value is ITtcanPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.TTCAN_PHYSICAL_CHANNEL;
                }
                else if (value is IUserDefinedPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.USER_DEFINED_PHYSICAL_CHANNEL;
                }
                else if (value is IAbstractCanPhysicalChannel)
                {
                    Dest = PhysicalChannelSubtypesEnum.ABSTRACT_CAN_PHYSICAL_CHANNEL;
                }
                else if (value != null)
                {
                    // Any other non-null channel falls back to the generic PHYSICAL_CHANNEL value.
                    Dest = PhysicalChannelSubtypesEnum.PHYSICAL_CHANNEL;
                }
                else
                {
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Refers to the <c>ICanPhysicalChannel</c>.
        /// </summary>
        [BrowsableAttribute(false)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Can")]
        public ICanPhysicalChannel TargetAsCanPhysicalChannel
        {
            // These typed accessors return null when the target is a different subtype. Their
            // setters go through Target, so Dest is updated as well.
            get { return Target as ICanPhysicalChannel; }
            set { Target = value; }
        }

        /// <summary>
        /// Refers to the <c>IEthernetPhysicalChannel</c>.
        /// </summary>
        [BrowsableAttribute(false)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Ethernet")]
        public IEthernetPhysicalChannel TargetAsEthernetPhysicalChannel
        {
            get { return Target as IEthernetPhysicalChannel; }
            set { Target = value; }
        }

        /// <summary>
        /// Refers to the <c>IFlexrayPhysicalChannel</c>.
        /// </summary>
        [BrowsableAttribute(false)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Flexray")]
        public IFlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel
        {
            get { return Target as IFlexrayPhysicalChannel; }
            set { Target = value; }
        }

        /// <summary>
        /// Refers to the <c>ILinPhysicalChannel</c>.
        /// </summary>
        [BrowsableAttribute(false)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Lin")]
        public ILinPhysicalChannel TargetAsLinPhysicalChannel
        {
            get { return Target as ILinPhysicalChannel; }
            set { Target = value; }
        }

        /// <summary>
        /// Refers to the <c>ITtcanPhysicalChannel</c>.
        /// </summary>
        [BrowsableAttribute(false)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Ttcan")]
        public ITtcanPhysicalChannel TargetAsTtcanPhysicalChannel
        {
            get { return Target as ITtcanPhysicalChannel; }
            set { Target = value; }
        }

        /// <summary>
        /// Refers to the <c>IUserDefinedPhysicalChannel</c>.
        /// </summary>
        [BrowsableAttribute(false)]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "UserDefined")]
        public IUserDefinedPhysicalChannel TargetAsUserDefinedPhysicalChannel
        {
            get { return Target as IUserDefinedPhysicalChannel; }
            set { Target = value; }
        }


        #endregion Properties

        #region Visitor Support

        /// <summary>
        /// Overrides <c>AcceptVisitor</c>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
        {
            // Deleted references are not reported to visitors.
            if (IsDeleted)
            {
                return;
            }

            // Only this object is visited, because a reference has no contained child elements to
            // descend into.
            visitor.Visit<PhysicalChannelObjectRef>(this, role);            
        }
        #endregion Visitor Support
        
        #region Type Descriptor and Helpers

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>CAUTION:</b> The returned <see cref="ITypeDescriptor" />
        /// should only be modified in very exceptional cases, when you know what you are doing. For example when 
        /// this <see cref="ITypeDescriptor" /> is broken, and you need to fix it, or when you want to introduce 
        /// a new custom stereotype for this type. In all other cases, the use of a <see cref="IFilter" /> 
        /// should be sufficient and is the preferrable way.
        /// </para>
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached for the process. The
                // check is not synchronized, so two threads reaching it first may each build one,
                // and the last assignment is the one kept.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PhysicalChannelObjectRef));
                    _typeDescriptor.XsdName = "PhysicalChannelObjectRef";
                    _typeDescriptor.QualifiedName = "PhysicalChannelObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     CanPhysicalChannel     EthernetPhysicalChannel     FlexrayPhysicalChannel     LinPhysicalChannel     TtcanPhysicalChannel     UserDefinedPhysicalChannel";
                    // Chaining to the base descriptor lets inherited properties be found through
                    // it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name rather
                    // than created here, so they are shared with those interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor associated with the current <see cref="IAutosarObject" />.
        /// </summary>
        /// <returns>Returns the type descriptor associated with the current <see cref="IAutosarObject" />.</returns>
        public override ITypeDescriptor GetTypeDescriptor() 
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the object specified by it's property name.
        /// </summary>
        /// <param name="propertyName">[in] Name of the property.</param>
        /// <param name="found">[out] Returns true if the property was found.</param>
        /// <returns>Value of the property. Can be <c>null</c>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) 
        {
            // Try AutosarObjectBase.
            object result = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence, so a base property with the same name would shadow
            // Dest or BlueprintValue.
            if (found) 
            {
                return result;
            }

            // Try properties of this class.
            if (string.CompareOrdinal(propertyName, "Dest") == 0) {
                found = true;
                return (PhysicalChannelSubtypesEnum) Dest;
            }
            if (string.CompareOrdinal(propertyName, "BlueprintValue") == 0) {
                found = true;
                return (string) BlueprintValue;
            }

            // found is reset here because the base call may have left it in any state.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of a specified property.
        /// </summary>
        /// <param name="propertyName">[in] Name of the property</param>
        /// <param name="value">[in] Value of the property to be set.</param>
        /// <returns>Returns <c>true</c> if the property was found.</returns>
        public override bool SetPropertyValue(string propertyName, object value) 
        {
            // Try AutosarObjectBase.
            if (base.SetPropertyValue(propertyName, value)) 
            {
                return true;
            }

            // Try properties of this class.
            if (string.CompareOrdinal(propertyName, "Dest") == 0) 
            {
                // The unboxing cast accepts a boxed PhysicalChannelSubtypesEnum or its underlying
                // integer type. A null or any other type throws.
                Dest = (PhysicalChannelSubtypesEnum) value;
                return true;
            }
            if (string.CompareOrdinal(propertyName, "BlueprintValue") == 0) 
            {
                // A value that is not a string sets BlueprintValue to null instead of throwing.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion Type Descriptor and Helpers

        #region XML Serialization

        /// <summary>
        /// Overrides <c>WriteAttributesAsXml</c>.
        /// </summary>
        /// <remarks>
        /// Attribute <c>DEST</c> of element <c>PHYSICAL-CHANNEL-REF</c>.
        /// Attribute <c>BLUEPRINT-VALUE</c> of element <c>PHYSICAL-CHANNEL-REF</c>.
        /// </remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) 
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, and underscores become hyphens. For example,
            // ETHERNET_PHYSICAL_CHANNEL is written as "ETHERNET-PHYSICAL-CHANNEL".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // Only null skips the attribute, so an empty string is written as an empty attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Overrides <c>ReadAttributesFromXml</c>.
        /// </summary>
        /// <remarks>
        /// Attribute <c>DEST</c> of element <c>PHYSICAL-CHANNEL-REF</c>.
        /// Attribute <c>BLUEPRINT-VALUE</c> of element <c>PHYSICAL-CHANNEL-REF</c>.
        /// </remarks>
        public override void ReadAttributesFromXml(XmlReader xmlReader) 
        {
            base.ReadAttributesFromXml(xmlReader);

            // This method handles one attribute per call, with the reader positioned on that
            // attribute. Names it does not know are left to the base call.
            if (xmlReader.LocalName == "DEST")
            {
                PhysicalChannelSubtypesEnum value;
                // This reverses the write mapping by turning hyphens back into underscores. If
                // parsing fails, Dest keeps its previous value. This object and the property name
                // are passed along for reporting.
                if (XmlFormatUtilities.TryParseEnum<PhysicalChannelSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;
                }
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion XML Serialization
    }

    /// <summary>
    /// Typed child object association.
    /// </summary>
    /// <remarks>
    /// Serves as collection class for PhysicalChannelObjectRef.
    /// </remarks>
    [Serializable()]
    public class PhysicalChannelObjectRefCollection : AutosarObjectCollection<IPhysicalChannelObjectRef>, IPhysicalChannelObjectRefCollection
    {
        #region Constructors
        /// <summary>
        /// <c>PhysicalChannelObjectRefCollection</c> constructor.
        /// </summary>
        public PhysicalChannelObjectRefCollection() 
        {
        }

        /// <summary>
        /// <c>PhysicalChannelObjectRefCollection</c> constructor.
        /// </summary>
        /// <param name="parent">Element to be set as parent.</param>
        public PhysicalChannelObjectRefCollection(IAutosarObjectBase parent) 
            : base(parent) 
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Adds an instance of PhysicalChannelObjectRef to the end of the PhysicalChannelObjectRefCollection.
        /// The parent element of the added PhysicalChannelObjectRef is set to the encapsulating IAutosarObjectBase.
        /// </summary>
        /// <param name="item">Instance to be added.</param>
        public void Add(IPhysicalChannelObjectRef item) 
        {
            // The parent is set to this collection only after the base add succeeds.
            base.Add(item);
            ((IAutosarObjectBase) item).ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of PhysicalChannelObjectRef, adds it to the end of the PhysicalChannelObjectRefCollection
        /// and sets the parent accordingly.
        /// </summary>
        public IPhysicalChannelObjectRef AddNew() 
        {
            // The item is created without a parent, and Add then makes this collection its parent.
            var item = new PhysicalChannelObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an instance of PhysicalChannelObjectRef into the PhysicalChannelObjectRefCollection at the specified
        /// index.
        /// The parent element of the inserted PhysicalChannelObjectRef is set to the encapsulating IAutosarObjectBase.
        /// </summary>
        /// <param name="index">Position where new item is to be inserted.</param>
        /// <param name="item">Instance to be inserted.</param>
        public void Insert(int index, IPhysicalChannelObjectRef item) 
        {
            base.Insert(index, item);
            ((IAutosarObjectBase) item).ParentElement = this;
        }

        #endregion Methods


    }
}
