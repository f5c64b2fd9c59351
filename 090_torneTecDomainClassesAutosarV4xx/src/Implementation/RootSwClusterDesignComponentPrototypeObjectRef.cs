/*
 * Holds a reference to a root software cluster design component prototype: a destination kind
 * (Dest), an optional blueprint value and a target stored through the inherited referrable target.
 * The target is returned only when Dest names the prototype kind, and setting a target sets Dest
 * to that kind. Both values can be reached by name through the property get and set methods. They
 * round-trip through XML attributes, where enum underscores become hyphens on write and hyphens
 * become underscores on read. Visiting reports only the reference itself, since it has no
 * children.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RootSwClusterDesignComponentPrototypeObjectRef : AutosarObjectRef, IRootSwClusterDesignComponentPrototypeObjectRef
    {
        #region Fields
        
        #region Properties

        //==============================================================
        private RootSwClusterDesignComponentPrototypeSubtypesEnum _dest;
        
        /// <summary>
        /// Destination kind; it holds the enum's default value until set directly, through Target,
        /// by name or from the DEST attribute.
        /// </summary>
        public RootSwClusterDesignComponentPrototypeSubtypesEnum Dest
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
        //==============================================================
        
        //==============================================================
        private string _blueprintValue;
        
        /// <summary>
        /// Optional blueprint text; null means the BLUEPRINT-VALUE attribute is not written.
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
        //==============================================================
        
        //==============================================================
        public IRootSwClusterDesignComponentPrototype Target
        {
            get
            {
                // With any other Dest value this reads as null, even when an inherited target is
                // stored.
                if( Dest == RootSwClusterDesignComponentPrototypeSubtypesEnum.ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE)
                {
                    return TargetAsReferrable as IRootSwClusterDesignComponentPrototype;
                }
                return null;
            }
            set
            {
                // Setting null still sets Dest, so Dest is the prototype kind after any assignment
                // through this property.
                TargetAsReferrable = value;
                Dest = RootSwClusterDesignComponentPrototypeSubtypesEnum.ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE;
            }
        }
        //==============================================================
        #endregion
        #endregion

        private static ITypeDescriptor _typeDescriptor;


        public RootSwClusterDesignComponentPrototypeObjectRef()
        {
        }
        
        public RootSwClusterDesignComponentPrototypeObjectRef(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        /// <summary>
        /// Records a visit for this reference only; it has no children, leaves CurrentLevel
        /// untouched, and is skipped when deleted.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               if(_typeDescriptor == null)
               {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(RootSwClusterDesignComponentPrototypeObjectRef));
                    // The schema name is the class name itself, not a hyphenated tag.
                    _typeDescriptor.XsdName = "RootSwClusterDesignComponentPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "RootSwClusterDesignComponentPrototypeObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRootSwClusterDesignComponentPrototypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(  Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Registers the two properties added here, reusing descriptors owned by the
                    // interface helpers; each lookup needs the named entry to exist in that
                    // helper.
                    _typeDescriptor.PropertyDescriptors.Add( IRootSwClusterDesignComponentPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        override public ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #region PropertyGet/PropertySet method
        /// <summary>
        /// Falls back to Dest and BlueprintValue only after the base class reports no match; Dest
        /// comes back as a boxed enum value.
        /// </summary>
        override public object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }
        
        override public bool SetPropertyValue(string  propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "Dest")
            {
                // The value must be a boxed enum of this type: another type makes the cast throw
                // InvalidCastException, and null throws NullReferenceException on unboxing.
                Dest = (RootSwClusterDesignComponentPrototypeSubtypesEnum)value;
                return true;
            }
            
            if (propertyName == "BlueprintValue")
            {
                // Any non-string value, including null, sets BlueprintValue to null rather than
                // failing.
                BlueprintValue = value as string;
                return true;
            }
            
            return false;
        }
        #endregion
        /// <summary>
        /// Writes the attributes of this object in an XML representation.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, so a Dest that was never set appears with the enum's default
            // value.
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens:
            // ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE is written as
            // ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            // An empty string is still written as an empty attribute; only null omits it.
            if( BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads the attributes of this object from an XML representation.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Looks only at the attribute the reader currently stands on, after the base has seen
            // it; names other than DEST and BLUEPRINT-VALUE are ignored.
            base.ReadAttributesFromXml(xmlReader);
            
            if (xmlReader.LocalName == "DEST")
            {
                RootSwClusterDesignComponentPrototypeSubtypesEnum outEnum;
                // Reverses the write mapping by turning hyphens back into underscores before
                // parsing; if parsing fails, Dest keeps its previous value.
                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out outEnum, this, "Dest"))
                {
                    Dest = outEnum;
                }
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue =  xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
