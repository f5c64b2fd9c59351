namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// C# representation of element $SYSTEM-OBJECT-REF$.
    /// </summary>
    public class SystemObjectRef : AutosarObjectRef, ISystemObjectRef
    {
        #region Fields

        private SystemSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemObjectRef() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObjectBase object.</param>
        public SystemObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the value of $Dest$ property in range [UNDEFINED, ARSYSTEM, COMMUNICATIONCLUSTER, DIAGNOSTICCONNECTION, DIAGNOSTICCONNECTIONMAPPING, ECUINSTANCE, FLEXRAYCLUSTER, FLEXRAYPHYSICALCHANNEL, LINARFRAME, LINCLUSTER, LINPHYSICALCHANNEL, LINSIGNALEXTENDED, LINUNCONDITIONALFRAME, NMCLUSTER, NMECU, NMEVENT, NMPHYSICALCHANNEL, RUNNABLEENTITY, SYSTENVVARIABLEMAPPING, SOMEIPSDCLIENTSERVICECONFIGURATION, SOMEIPSDINSTANCECONFIGURATION, SOMEIPSDSERVERSERVICECONFIGURATION, SWCCLUSTER, SWCMAPPING, SWCPHYSICALCHANNELMAPPING, SYSTEM].
        /// </summary>
        public SystemSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of $BlueprintValue$ property.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the target of this reference.
        /// </summary>
        public GalroDorSystem Target
        {
            get
            {
                // Dest must be SYSTEM for the target to be returned. Any other Dest value yields
                // null even when a target object is set.
                return Dest == SystemSubtypesEnum.SYSTEM ? TargetAsReferrable as GalroDorSystem : null;
            }
            set
            {
               	// The target is stored before Dest is set to SYSTEM, so reading Target back
               	// returns the assigned system. Assigning null still sets Dest to SYSTEM.
               	TargetAsReferrable = value;
               	Dest = SystemSubtypesEnum.SYSTEM;
            }
        }

        #endregion Properties

        #region Visitor Members

        /// <summary>
        /// Calls the VisitFoo(this) method of the given visitor object.
        /// </summary>
        /// <param name="visitor">Visitor that shall be called.</param>
        /// <param name="role">Optional parameter to be passed to the VisitFoo method call.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so visitors never see them.
            if (IsDeleted)
            {
               	return;
            }
            visitor.Visit(this, role);
           	
        }
        #endregion Visitor Members
        
        #region IAutosarObjectBase Members

        /// <summary>
        /// Returns a type descriptor that contains type information about this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               	// The descriptor is built lazily on first use, without locking. Concurrent first
               	// calls can each build one, and the last write wins.
               	if (_typeDescriptor == null)
               	{
                   	_typeDescriptor = new TypeDescriptor(typeof(SystemObjectRef));
                   	_typeDescriptor.XsdName = "SystemObjectRef";
                   	_typeDescriptor.QualifiedName = "SystemObjectRef";
                   	// Links the descriptor to the base reference type so inherited properties are
                   	// described there.
                   	_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                   	_typeDescriptor.LifeCycleStatus = "valid";
                   
                   	_typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemObjectRefHelper.TypeDescriptor);
                   	_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                   	_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                   	_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   
                   
                   	// Only Dest and BlueprintValue are listed here; the other properties come from
                   	// the base type descriptor.
                   	_typeDescriptor.PropertyDescriptors.Add(ISystemObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                   	_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
               	}
               	return _typeDescriptor;
            }
           
        }

        /// <summary>
        /// Returns a type descriptor that contains type information about this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
           	return TypeDescriptor;
        }
        #endregion IAutosarObjectBase Members
        
        #region IAutosarObject members

        /// <summary>
        /// Overrides IAutosarObject.GetPropertyValue.
        /// </summary>
        /// <param name="propertyName">Name of property whose value shall be returned.</param>
        /// <param name="found">Flag indicating if property was found or not.</param>
        /// <returns>Returns the property's value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
               	return value;
            }
            else if (propertyName == "Dest")
            {
               	found = true;
               	return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
               	found = true;
               	return BlueprintValue;
            }
            else
            {
               	// found is reset to false so a caller can tell an unknown name from a property
               	// whose value is null.
               	found = false;
               	return null;
            }
           	
        }

        /// <summary>
        /// Overrides IAutosarObject.SetPropertyValue.
        /// </summary>
        /// <param name="propertyName">Name of property whose value shall be set.</param>
        /// <param name="value">Proposed new value of property.</param>
        /// <returns>Returns flag indicating success (true) or not (false).</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name; the cases below run only if
            // it declines.
            if (base.SetPropertyValue(propertyName, value))
            {
               	return true;
            }
            else if (propertyName == "Dest")
            {
               	// A direct cast: a value that is not a SystemSubtypesEnum, or a null value, throws
               	// instead of returning false.
               	Dest = (SystemSubtypesEnum)value;
               	return true;
            }
            else if (propertyName == "BlueprintValue")
            {
               	// A non-string value becomes null instead of throwing, and true is still returned.
               	BlueprintValue = value as string;
               	return true;
            }
            else
            {
               	return false;
            }
           	
        }
        #endregion IAutosarObject members
        #region IXmlFormat members

        /// <summary>
        /// Write all attributes to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter that shall be used to write the value of this attribute to the file.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
           	
            // DEST is always written, even when Dest is UNDEFINED, and it uses the enum member's
            // name as text.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString());
            xmlWriter.WriteEndAttribute();
           	
            // BLUEPRINT-VALUE is left out only when the value is null; an empty string is still
            // written.
            if(BlueprintValue != null)
            {
               	xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
               	xmlWriter.WriteString(BlueprintValue);
               	xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read current attribute value from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader that shall be used to read the value of this attribute from the file.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            // Called once per attribute, with the reader on that attribute. The base class runs
            // first, then this switch matches by local name.
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName)
            {
               	case "DEST":
               	   	SystemSubtypesEnum dest;
               	   	// Dest is assigned only if parsing succeeds. On failure it keeps its previous
               	   	// value; the parse helper receives this object and the property name.
               	   	if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out dest, this, "Dest"))
               	   	{
               	       	this.Dest = dest;
               	   	}
               	   	break;
               	case "BLUEPRINT-VALUE":
               	   	this.BlueprintValue = xmlReader.ReadContentAsString();
               	   	break;
               	// Unknown attributes are ignored here, after the base class has had its turn.
               	default:
               	   	break;
            }
        }
           	
        #endregion IXmlFormat members
    }
}
