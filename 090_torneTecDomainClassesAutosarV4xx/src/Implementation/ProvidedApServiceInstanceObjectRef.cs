/*
 * Models a typed reference whose target is a provided service instance. Dest records the target's
 * subtype and is written as the DEST attribute, with an optional BLUEPRINT-VALUE attribute.
 * Setting Target stores the object in the base's TargetAsReferrable and derives Dest from the
 * object's runtime interfaces. Reading Target returns the stored object only while Dest holds one
 * of four known values. The TargetAs properties read and write through Target, and Dest and
 * BlueprintValue are also exposed by name through GetPropertyValue and SetPropertyValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class. Valid target types are:     
    /// DdsProvidedServiceInstance     
    /// ProvidedSomeipServiceInstance     
    /// ProvidedUserDefinedServiceInstance
    /// </summary>
    public class ProvidedApServiceInstanceObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IRef, V4xx.IProvidedApServiceInstanceObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Tag for the target's subtype; it holds the enum's default value until it is assigned.
        /// </summary>
        private V4xx.ProvidedApServiceInstanceSubtypesEnum _dest;

        /// <summary>
        /// Optional; when null, WriteAttributesAsXml writes no BLUEPRINT-VALUE attribute.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Creates a new instance of ProvidedApServiceInstanceObjectRef.
        /// </summary>
        public ProvidedApServiceInstanceObjectRef()
        : 
                base()
        {
        }


        /// <summary>
        /// Creates a new instance of ProvidedApServiceInstanceObjectRef with the specified parent.
        /// </summary>
        /// <param name="parent">The parent of the newly created object.</param>
        public ProvidedApServiceInstanceObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : 
                base(parent)
        {
        }


        /// <summary>
        /// Setting Dest directly does not change the stored target, but the Target setter
        /// overwrites Dest.
        /// </summary>
        public V4xx.ProvidedApServiceInstanceSubtypesEnum Dest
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
        /// Gets or sets the target as indicated by Dest.
        /// </summary>
        /// <value>The target object.</value>
        public V4xx.IProvidedApServiceInstance Target
        {
		    get
		    {
		        // All four branches return the same cast, so Dest only decides whether anything is
		        // returned: a Dest outside these four values gives null even when a target is
		        // stored, and the cast also gives null for a target that is not an
		        // IProvidedApServiceInstance.
		        if (Dest == ProvidedApServiceInstanceSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE)
		        {
                   return base.TargetAsReferrable as V4xx.IProvidedApServiceInstance;
		        }
		        if (Dest == ProvidedApServiceInstanceSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE)
		        {
                   return base.TargetAsReferrable as V4xx.IProvidedApServiceInstance;
		        }
		        if (Dest == ProvidedApServiceInstanceSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE)
		        {
                   return base.TargetAsReferrable as V4xx.IProvidedApServiceInstance;
		        }
		        if (Dest == ProvidedApServiceInstanceSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE)
		        {
                   return base.TargetAsReferrable as V4xx.IProvidedApServiceInstance;
		        }
		    return null;
		    }
		    set 
		    {
		        // The target is stored before its type is checked, so an object of an unsupported
		        // type remains stored when the exception below is thrown.
		        base.TargetAsReferrable = value;
		        // The specific subtypes are tested before the general interface, and the first
		        // match wins; a DDS instance that also implements IProvidedApServiceInstance is
		        // tagged DDS_PROVIDED_SERVICE_INSTANCE. Testing the general interface first would
		        // tag every target as PROVIDED_AP_SERVICE_INSTANCE.
		        if (value is V4xx.IDdsProvidedServiceInstance)
		        {
		            this.Dest = ProvidedApServiceInstanceSubtypesEnum.DDS_PROVIDED_SERVICE_INSTANCE;
		            return;
		        }
		        if (value is V4xx.IProvidedSomeipServiceInstance)
		        {
		            this.Dest = ProvidedApServiceInstanceSubtypesEnum.PROVIDED_SOMEIP_SERVICE_INSTANCE;
		            return;
		        }
		        if (value is V4xx.IProvidedUserDefinedServiceInstance)
		        {
		            this.Dest = ProvidedApServiceInstanceSubtypesEnum.PROVIDED_USER_DEFINED_SERVICE_INSTANCE;
		            return;
		        }
		        if (value is V4xx.IProvidedApServiceInstance)
		        {
		            this.Dest = ProvidedApServiceInstanceSubtypesEnum.PROVIDED_AP_SERVICE_INSTANCE;
		            return;
		        }
		        // A null value only clears the target and leaves Dest as it was.
		        if (value != null) throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
		    }
		}

        /// <summary>
        /// Gets or sets the target as DdsProvidedServiceInstance.
        /// </summary>
        /// <value>The target object.</value>
        public V4xx.IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
        {
		    get
		    {
		        // Returns null when the target is missing or is another kind of service instance.
		        return this.Target as V4xx.IDdsProvidedServiceInstance;
		    }
		    set 
		    {
		        // Assigning through Target also updates Dest to match the object's kind.
		        this.Target = value;
		    }
		}

        /// <summary>
        /// Gets or sets the target as ProvidedSomeipServiceInstance.
        /// </summary>
        /// <value>The target object.</value>
        public V4xx.IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
        {
		    get
		    {
		        return this.Target as V4xx.IProvidedSomeipServiceInstance;
		    }
		    set 
		    {
		        this.Target = value;
		    }
		}

        /// <summary>
        /// Gets or sets the target as ProvidedUserDefinedServiceInstance.
        /// </summary>
        /// <value>The target object.</value>
        public V4xx.IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
        {
		    get
		    {
		        return this.Target as V4xx.IProvidedUserDefinedServiceInstance;
		    }
		    set 
		    {
		        this.Target = value;
		    }
		}


        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
			// A reference has no children, so only this node is reported to the visitor, and only
			// if it is not deleted.
			if (this.IsDeleted) { return; }
		    visitor.Visit(this, role);
        }

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
		    get
		    {
			    if (_typeDescriptor == null)
			    {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ProvidedApServiceInstanceObjectRef));
				    // Unlike element classes, the XsdName here is the class name rather than an
				    // upper-case XML tag.
				    _typeDescriptor.XsdName = "ProvidedApServiceInstanceObjectRef";
				    _typeDescriptor.QualifiedName = "ProvidedApServiceInstanceObjectRef";
				    _typeDescriptor.Description = "Object reference class. Valid target types are:     DdsProvidedServiceInstance     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance";
				    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
				    _typeDescriptor.LifeCycleStatus = "valid";

				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedApServiceInstanceObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				    // Both property descriptors are taken from the interface helpers by key; the
				    // keys must match the names handled in GetPropertyValue and SetPropertyValue.
				    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedApServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
				    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
			    }

			    return _typeDescriptor;
		    }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
		    return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value or calls base method.
        /// </summary>
        /// <param name="propertyName">The name of the property to retrieve.</param>
        /// <param name="found">Indicates whether the property is member of this type.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName
                             , ref bool found)
        {
		    object element = base.GetPropertyValue(propertyName
		                             , ref found);
		    if(found)
		    {
			    return element;
		    }

    	    if(propertyName == "Dest")
    	    {
                found = true;
    		    return this.Dest;
    	    }

    	    if(propertyName == "BlueprintValue")
    	    {
                found = true;
    		    return this.BlueprintValue;
    	    }


		    // An unknown name resets found to false, so callers can tell it apart from a property
		    // whose value is null.
		    found = false;
		    return null;
        }

        public override bool SetPropertyValue(string propertyName
                                            , object value
                                             )
        {
		    if (base.SetPropertyValue(propertyName
		                             , value))
		    {
			    return true;
		    }

    	    if(propertyName == "Dest")
    	    {
    		    // This is an unboxing cast, so a null value throws NullReferenceException and a
    		    // value of another type throws InvalidCastException.
    		    this.Dest = (V4xx.ProvidedApServiceInstanceSubtypesEnum)value;
    		    return true;
    	    }

    	    if(propertyName == "BlueprintValue")
    	    {
    		    // A value that is not a string becomes null, and then no BLUEPRINT-VALUE attribute
    		    // is written.
    		    this.BlueprintValue = value as string;
    		    return true;
    	    }


		    return false;
        }

        /// <summary>
        /// Writes the XML attributes.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use. It is not supposed to write an element start.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
		    base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, as the enum member name with underscores turned into
            // hyphens, for example DDS_PROVIDED_SERVICE_INSTANCE becomes
            // DDS-PROVIDED-SERVICE-INSTANCE.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
	        }
        }

        /// <summary>
        /// Reads the XML attributes.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use. It is not supposed to read an element start.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
		    base.ReadAttributesFromXml(xmlReader);
            // Reverses the write mapping by turning hyphens back into underscores before parsing;
            // if TryParseEnum fails, Dest keeps its previous value.
            if (xmlReader.LocalName == "DEST")
            {
                ProvidedApServiceInstanceSubtypesEnum val;
                if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<ProvidedApServiceInstanceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
		        {
                    Dest = val;
		        }
                // Each handled attribute returns at once; an attribute with any other name is left
                // to the base call above.
                return;
   	        }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
   	        }
        }
    }
}
