/*
 * Holds an optional enumerated name and a free-text version for a remoting technology element, and
 * moves them between the object model, lookups by property name, and AUTOSAR XML. Name is guarded
 * by the HasName flag: reading the property throws until a value has been set, while
 * GetPropertyValue and WriteElementsAsXml check the flag first and report null or skip the element
 * instead. Lookups by property name let the base class answer first and only then handle Name and
 * Version. XML reading expects NAME before VERSION, the same order in which they are written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    using System.Xml;
    
    public class RemotingTechnology : AutosarObject, IRemotingTechnology
    {

    	  /// <summary>
    	  /// Backing value for Name. It only counts while _hasName is true, because the enum's zero
    	  /// value is held even when nothing was assigned.
    	  /// </summary>
    	  private RemotingTechnologyEnum _name;

    	  /// <summary>
    	  /// Presence flag for the optional Name. The Name setter sets it, and only HasName or
    	  /// SetPropertyValue with null clears it.
    	  /// </summary>
    	  private bool _hasName;

    	  /// <summary>
    	  /// Version has no presence flag: null means absent, and WriteElementsAsXml then omits the
    	  /// VERSION element.
    	  /// </summary>
    	  private System.String _version;


    	  /// <summary>
    	  /// Per-type metadata shared by all instances, built on the first access to TypeDescriptor
    	  /// and reused afterwards.
    	  /// </summary>
    	  private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor of class RemotingTechnology.
        /// </summary>
        public RemotingTechnology()
        {
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        ///<param name="parent">
        /// Reference to parent element.
        /// </param>
        public RemotingTechnology(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        ///<summary>
        /// Property name.
        ///</summary>
        public RemotingTechnologyEnum Name
        {
          get 
          {
              // Reading an unset optional value fails instead of returning the enum default, so
              // callers must test HasName first.
              if (!HasName)
              {
                  throw new AutosarPropertyValueNotSetException("Getter for optional property 'RemotingTechnology.Name' failed. A value must be assigned first.");
              }

              return this._name;
          }
          set 
          {
          	  this._name = value;
              // Any assigned value, including the enum's zero value, marks the property as
              // present.
              HasName = true;
          }
        }

        /// <summary>
        /// Queries whether a value has been set for optional property Name.
        /// </summary>
        /// <value>
        /// Returns true if a value for property Name has been set otherwise false.
        /// </value>
        public bool HasName
        {
            get
            {
                return this._hasName;
            }
            set
            {
                // Setting false does not reset _name; the old value stays hidden behind the
                // getter's check.
                this._hasName = value;
            }
        }

        /// <summary>
        /// Property version.
        /// </summary>
        public System.String Version
        {
          get 
          {
              return this._version;
          }
          set 
          {
          	  this._version = value;
          }
        }

        ///<summary>
        /// Implements accept methode of the visitor programming pattern for M1 classes.
        ///</summary>
        ///<param name="visitor">
        /// Visitor pattern: IVisitor object. Refer to GOF102.
        ///</param>
        ///<param name="role">
        /// Defines the role in which the object will be visited.
        ///</param>
        public override void AcceptVisitor(IVisitor visitor, System.String role = null)
        {
            // Objects marked as deleted are not passed to the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Provides access to meta-information for this M1 class.
        /// </summary>
        /// <value>
        /// Type: ITypeDescriptor
        /// </value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ( _typeDescriptor is null)
                {
                    // The descriptor is filled once: base type, realized interfaces, and the Name
                    // and Version property descriptors, which are looked up by key in the
                    // interface helper's descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof (RemotingTechnology));
                    _typeDescriptor.XsdName = "REMOTING-TECHNOLOGY";
                    _typeDescriptor.QualifiedName = "RemotingTechnology";
                    _typeDescriptor.Description = @"This element is deprecated and will be removed in future. Old description: Defines the used remoting Technology. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRemotingTechnologyHelper.TypeDescriptor);
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    _typeDescriptor.PropertyDescriptors.Add(IRemotingTechnologyHelper.TypeDescriptor.PropertyDescriptors["Name"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRemotingTechnologyHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                }
                return _typeDescriptor;
            }
        }
    
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override System.Object GetPropertyValue(System.String propertyName, ref bool found)
        {
            // The base class gets the first chance at the name, so a base property with the same
            // name would be returned instead of Name or Version.
            var value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
            switch(propertyName)
            {
                case "Name":
                	found = true;
                	// An unset Name yields null while found stays true, which separates a known
                	// but empty property from an unknown name.
                	if(HasName)
                   	{
                   	  return Name;
                	}
                	return null;
                case "Version":
                	found = true;
                	return Version;
            }
            found = false;
            return null;
        }

        public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Name":
                    // Null clears the presence flag. Any other value is unboxed to
                    // RemotingTechnologyEnum, and the cast throws if that fails.
                    if(value is null)
                    {
                        HasName = false;
                    }
                    else
                    {
                    	Name = (RemotingTechnologyEnum)value;
               		}
               		return true;
                case "Version":
                	// The 'as' cast turns a non-string value into null, which clears Version
                	// without an error.
                	Version = value as System.String;
               		return true;
                default:
                    return false;
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so NAME and VERSION follow them in the order
            // ReadElementsFromXml reads them.
            base.WriteElementsAsXml(xmlWriter);

            if (HasName)
            {
                xmlWriter.WriteStartElement("NAME", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // A_B is written as A-B; reading reverses the replacement.
                xmlWriter.WriteString(Name.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (_version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Version);
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
        
            // Only a NAME element at the reader's current position is consumed; it is not searched
            // for further ahead.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag to its text content.
                    xmlReader.Read();
                    
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NAME");
            		
            		RemotingTechnologyEnum value;
            		// If the text does not parse as an enum member, Name is left unchanged.
            		if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Name"))
            		{
            		   Name = value;
            		}
            		
                }

                // Moves past the end tag, or past the self-closing tag of an empty element, so the
                // next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
            		// An empty VERSION element leaves Version untouched instead of setting it to
            		// an empty string.
            		Version = xmlReader.ReadContentAsString();
            		
                }

                xmlReader.Read();
            }

        }

    }

}
