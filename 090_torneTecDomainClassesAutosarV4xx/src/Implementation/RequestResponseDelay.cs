/*
 * Holds an optional minimum and maximum delay as doubles, each paired with its own presence flag,
 * and exchanges them through lookups by property name and through AUTOSAR XML. The getters throw
 * until a value is set, whereas GetPropertyValue reports null and WriteElementsAsXml omits the
 * element for an unset bound. No code compares the two bounds; each is stored as given. XML
 * reading takes MAX-VALUE and then MIN-VALUE from the reader's current position, matching the
 * order in which they are written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    using System.Xml;
    
    public class RequestResponseDelay : AutosarObject, IRequestResponseDelay
    {

    	  /// <summary>
    	  /// Backing value for MaxValue. It only counts while _hasMaxValue is true, because 0.0 is
    	  /// held even when nothing was set.
    	  /// </summary>
    	  private System.Double _maxValue;

    	  /// <summary>
    	  /// Presence flag for MaxValue. The setter sets it, and SetPropertyValue with null or a
    	  /// direct assignment to HasMaxValue clears it.
    	  /// </summary>
    	  private bool _hasMaxValue;

    	  /// <summary>
    	  /// Backing value for MinValue. It only counts while _hasMinValue is true.
    	  /// </summary>
    	  private System.Double _minValue;

    	  private bool _hasMinValue;


    	  /// <summary>
    	  /// Per-type metadata shared by all instances, created on the first access to
    	  /// TypeDescriptor.
    	  /// </summary>
    	  private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor of class RequestResponseDelay.
        /// </summary>
        public RequestResponseDelay()
        {
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        ///<param name="parent">
        /// Reference to parent element.
        /// </param>
        public RequestResponseDelay(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Property maxValue.
        /// </summary>
        public System.Double MaxValue
        {
          get 
          {
              // An unset bound throws instead of returning 0.0, so a real zero delay can be told
              // apart from no value.
              if (!HasMaxValue)
              {
                  throw new AutosarPropertyValueNotSetException("Getter for optional property 'RequestResponseDelay.MaxValue' failed. A value must be assigned first.");
              }

              return this._maxValue;
          }
          set 
          {
          	  this._maxValue = value;
              // Assigning any double, including 0.0 or NaN, marks the bound as present.
              HasMaxValue = true;
          }
        }

        /// <summary>
        /// Queries whether a value has been set for optional property MaxValue.
        /// </summary>
        /// <value>
        /// Returns true if a value for property MaxValue has been set otherwise false.
        /// </value>
        public bool HasMaxValue
        {
            get
            {
                return this._hasMaxValue;
            }
            set
            {
                // Clearing the flag leaves _maxValue as it was; the getter then refuses to return
                // it.
                this._hasMaxValue = value;
            }
        }

        /// <summary>
        /// Property minValue.
        /// </summary>
        public System.Double MinValue
        {
          get 
          {
              if (!HasMinValue)
              {
                  throw new AutosarPropertyValueNotSetException("Getter for optional property 'RequestResponseDelay.MinValue' failed. A value must be assigned first.");
              }

              return this._minValue;
          }
          set 
          {
          	  this._minValue = value;
              // Marks MinValue as present independently of MaxValue.
              HasMinValue = true;
          }
        }

        /// <summary>
        /// Queries whether a value has been set for optional property MinValue.
        /// </summary>
        /// <value>
        /// Returns true if a value for property MinValue has been set otherwise false.
        /// </value>
        public bool HasMinValue
        {
            get
            {
                return this._hasMinValue;
            }
            set
            {
                this._hasMinValue = value;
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
            // Deleted objects are not visited.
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
                    // Built once; the MaxValue and MinValue property descriptors come from the
                    // interface helper's descriptor, looked up by key.
                    _typeDescriptor = new TypeDescriptor(typeof (RequestResponseDelay));
                    _typeDescriptor.XsdName = "REQUEST-RESPONSE-DELAY";
                    _typeDescriptor.QualifiedName = "RequestResponseDelay";
                    _typeDescriptor.Description = @"Time to wait before answering the query.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor);
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    _typeDescriptor.PropertyDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor.PropertyDescriptors["MaxValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor.PropertyDescriptors["MinValue"]);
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
            // Base properties are resolved first; only names the base class does not know fall
            // through to MaxValue and MinValue.
            var value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }
            switch(propertyName)
            {
                case "MaxValue":
                	found = true;
                	// Returns a boxed double when set and null otherwise, with found true in both
                	// cases.
                	if(HasMaxValue)
                   	{
                   	  return MaxValue;
                	}
                	return null;
                case "MinValue":
                	found = true;
                	if(HasMinValue)
                   	{
                   	  return MinValue;
                	}
                	return null;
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
                case "MaxValue":
                    // Null clears only the flag; _maxValue keeps its old number.
                    if(value is null)
                    {
                        HasMaxValue = false;
                    }
                    else
                    {
                    	// Unboxing needs a boxed double exactly: passing the int 5 instead of 5.0
                    	// makes this cast throw InvalidCastException.
                    	MaxValue = (System.Double)value;
               		}
               		return true;
                case "MinValue":
                    if(value is null)
                    {
                        HasMinValue = false;
                    }
                    else
                    {
                    	// Same unboxing rule as for MaxValue.
                    	MinValue = (System.Double)value;
               		}
               		return true;
                default:
                    return false;
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An unset bound produces no element, so reading the output back leaves it unset.
            if (HasMaxValue)
            {
                xmlWriter.WriteStartElement("MAX-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Both bounds are turned into text with the same
                // DomainClassHelpers.Float64ToString helper.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxValue));
                xmlWriter.WriteEndElement();
            }

            if (HasMinValue)
            {
                xmlWriter.WriteStartElement("MIN-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinValue));
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
        
            // Only a MAX-VALUE element at the current reader position is consumed; it must come
            // before MIN-VALUE.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-VALUE");
            		// ReadContentAsDouble parses the text by XML number rules, such as 0.5 or
            		// 1E-3, and throws when the text is not a valid number.
            		MaxValue = xmlReader.ReadContentAsDouble();
            		
                }

                // Moves past the end tag, or past an empty element, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-VALUE");
            		// An empty MIN-VALUE element leaves MinValue unset, because this line is then
            		// skipped.
            		MinValue = xmlReader.ReadContentAsDouble();
            		
                }

                // Moves past MIN-VALUE so the caller continues after it.
                xmlReader.Read();
            }

        }

    }

}
