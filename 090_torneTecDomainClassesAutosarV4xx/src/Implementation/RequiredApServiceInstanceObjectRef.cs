/*
 * Represents a reference to a required service instance. The referenced object is stored through
 * the base class's TargetAsReferrable, and its concrete kind is recorded in Dest. Assigning
 * Target, directly or through the typed convenience properties, stores the object and derives Dest
 * from the interface it implements. The getter returns the stored object only when Dest holds one
 * of the four kinds it tests. Dest and BlueprintValue are exchanged as XML attributes rather than
 * elements, and are also reachable by name through GetPropertyValue and SetPropertyValue after the
 * base class has had its turn. Dest has no presence flag, so it is always written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    using System.Xml;
    
    public class RequiredApServiceInstanceObjectRef : AutosarObjectRef, IRequiredApServiceInstanceObjectRef
    {

    	  /// <summary>
    	  /// Kind of the referenced object. It holds the enum's zero value until Dest or Target is
    	  /// assigned.
    	  /// </summary>
    	  private RequiredApServiceInstanceSubtypesEnum _dest;
    
    	  /// <summary>
    	  /// Optional text; when it is null, no BLUEPRINT-VALUE attribute is written.
    	  /// </summary>
    	  private System.String _blueprintValue;


    	  /// <summary>
    	  /// Per-type metadata shared by all instances, built on first access.
    	  /// </summary>
    	  private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor of class RequiredApServiceInstanceObjectRef.
        /// </summary>
        public RequiredApServiceInstanceObjectRef()
        {
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        ///<param name="parent">
        /// Reference to parent element.
        /// </param>
        public RequiredApServiceInstanceObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Property dest.
        /// </summary>
        public RequiredApServiceInstanceSubtypesEnum Dest
        {
          get 
          {
              return this._dest;
          }
          set
          {
          	  this._dest = value;
          }
        }

        /// <summary>
        /// Property blueprintValue.
        /// </summary>
        public System.String BlueprintValue
        {
          get 
          {
              return this._blueprintValue;
          }
          set
          {
          	  this._blueprintValue = value;
          }
        }

        public IRequiredApServiceInstance Target
        {
          get 
          {
          	  // Dest decides the result: when it holds none of these four members, null is
          	  // returned even if a target is stored. Each match returns the stored object only if
          	  // it implements IRequiredApServiceInstance.
          	  if (Dest == RequiredApServiceInstanceSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE)
          	  {
          	  	 return TargetAsReferrable as IRequiredApServiceInstance;
          	  }
          	  if (Dest == RequiredApServiceInstanceSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE)
          	  {
          	  	 return TargetAsReferrable as IRequiredApServiceInstance;
          	  }
          	  if (Dest == RequiredApServiceInstanceSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE)
          	  {
          	  	 return TargetAsReferrable as IRequiredApServiceInstance;
          	  }
          	  if (Dest == RequiredApServiceInstanceSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE)
          	  {
          	  	 return TargetAsReferrable as IRequiredApServiceInstance;
          	  }
              return null;
          }
          set
          {
          	  // The target is stored before its kind is tested. For a non-null value that is not
          	  // an IAutosarReferrableObject, this cast throws InvalidCastException.
          	  TargetAsReferrable = (IAutosarReferrableObject)value;
          	  
              // An object implementing several of these interfaces gets the first match, so the
              // order of the tests decides Dest; the general IRequiredApServiceInstance test comes
              // last.
              if (value is IDdsRequiredServiceInstance )
              {
              	  Dest = RequiredApServiceInstanceSubtypesEnum.DDS_REQUIRED_SERVICE_INSTANCE;
              }
              else if (value is IRequiredSomeipServiceInstance )
              {
              	  Dest = RequiredApServiceInstanceSubtypesEnum.REQUIRED_SOMEIP_SERVICE_INSTANCE;
              }
              else if (value is IRequiredUserDefinedServiceInstance )
              {
              	  Dest = RequiredApServiceInstanceSubtypesEnum.REQUIRED_USER_DEFINED_SERVICE_INSTANCE;
              }
              else if (value is IRequiredApServiceInstance )
              {
              	  Dest = RequiredApServiceInstanceSubtypesEnum.REQUIRED_AP_SERVICE_INSTANCE;
              }
              else 
              {
              	  // A null value only clears the target and leaves Dest as it was.
              	  if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name );
              }
          }
        }

        ///<summary>
        /// Convenience function for getting the target depending on its type.
        ///</summary>
        public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
        {
        	  get 
          	  {
          	  	 // Null when no target is stored or when it is of another kind.
          	  	 return Target as IDdsRequiredServiceInstance;
          	  }
          	  set
          	  {
          	  	  // Goes through Target, so the stored object and Dest change together.
          	  	  Target = value;
          	  }
        }

        ///<summary>
        /// Convenience function for getting the target depending on its type.
        ///</summary>
        public IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance
        {
        	  get 
          	  {
          	  	 // Null unless the target is a SOME/IP required service instance.
          	  	 return Target as IRequiredSomeipServiceInstance;
          	  }
          	  set
          	  {
          	  	  Target = value;
          	  }
        }

        ///<summary>
        /// Convenience function for getting the target depending on its type.
        ///</summary>
        public IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance
        {
        	  get 
          	  {
          	  	 // Null unless the target is a user-defined required service instance.
          	  	 return Target as IRequiredUserDefinedServiceInstance;
          	  }
          	  set
          	  {
          	  	  Target = value;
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
            // Deleted references are not visited.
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
                    _typeDescriptor = new TypeDescriptor(typeof (RequiredApServiceInstanceObjectRef));
                    // Unlike the hyphenated names of element classes, the XSD name here is the
                    // class name itself.
                    _typeDescriptor.XsdName = "RequiredApServiceInstanceObjectRef";
                    _typeDescriptor.QualifiedName = "RequiredApServiceInstanceObjectRef";
                    _typeDescriptor.Description = @"Object reference class. Valid target types are:     DdsRequiredServiceInstance     RequiredSomeipServiceInstance     RequiredUserDefinedServiceInstance";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredApServiceInstanceObjectRefHelper.TypeDescriptor);
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
    
                    // Besides its own interface, the descriptor lists the object-reference,
                    // reference and base object interfaces. BlueprintValue's property descriptor
                    // is taken from the reference helper, not from this class's helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredApServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
            var value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
            switch(propertyName)
            {
                case "Dest":
                	found = true;
                	// Dest has no unset state, so it is always found and never null.
                	return Dest;
                case "BlueprintValue":
                	found = true;
                	return BlueprintValue;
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
                case "Dest":
                	// A null value makes this unboxing cast throw NullReferenceException, since
                	// Dest cannot be cleared.
                	Dest = (RequiredApServiceInstanceSubtypesEnum)value;
               		return true;
                case "BlueprintValue":
                	// A non-string value becomes null through the 'as' cast, which clears
                	// BlueprintValue.
                	BlueprintValue = value as System.String;
               		return true;
                default:
                    return false;
            }
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written before DEST and BLUEPRINT-VALUE.
            base.WriteAttributesAsXml(xmlWriter);

            // Writing attribute value for property Destinationtype.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so REQUIRED_SOMEIP_SERVICE_INSTANCE is written as
            // REQUIRED-SOMEIP-SERVICE-INSTANCE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            

            // Writing attribute value for property BlueprintValue.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            // The reader is positioned on a single attribute. Each branch handles its own name and
            // returns, and other names are left to the base call above.
            if(xmlReader.LocalName == "DEST")
            {
                RequiredApServiceInstanceSubtypesEnum value;
                // Hyphens are turned back into underscores before parsing; if parsing fails, Dest
                // keeps its previous value.
                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                	Dest = value;
                }
                
                return;
            }
            if(xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is taken as is, with no hyphen conversion.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
