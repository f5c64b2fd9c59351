using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>This meta-class represents the ability to reference an aggregation tailoring element.</p>
    /// </summary>
    public class AggregationTailoringObjectRef : AutosarObjectRef, IAggregationTailoringObjectRef
    {
        private AggregationTailoringSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="AggregationTailoringObjectRef"/> class.
        /// </summary>
        public AggregationTailoringObjectRef()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AggregationTailoringObjectRef"/> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent of this <see cref="AggregationTailoringObjectRef"/> instance.</param>
        public AggregationTailoringObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region IAggregationTailoringObjectRef interface
        /// <summary>
        /// <p>The destination of the target aggregation tailoring element.</p>
        /// </summary>
        public AggregationTailoringSubtypesEnum Dest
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
        /// <p>A textual default or recomendation for the formal post-bulid parameter.</p>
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
        #endregion

        #region IRef interface
        /// <summary>
        /// Gets or sets the target of this ref object.
        /// </summary>
        public IAggregationTailoring Target
        {
            get
            {
                // Target resolves only when Dest names the aggregation tailoring subtype; any
                // other Dest value makes the getter return null even if TargetAsReferrable is set.
                if (Dest == AggregationTailoringSubtypesEnum.AGGREGATION_TAILORING)
                {
                    return TargetAsReferrable as IAggregationTailoring;
                }
                return null;
            }
            set
            {
                // Setting the target also forces Dest to the one subtype the getter accepts, so a
                // value just assigned can be read back through Target.
                TargetAsReferrable = value;
                Dest = AggregationTailoringSubtypesEnum.AGGREGATION_TAILORING;
            }
        }
        #endregion

        #region Visitor pattern
        /// <summary>
        /// Accepts a <see cref="IVisitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor that shall be accepted.</param>
        /// <param name="role">The role of the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is invisible to visitors; nothing is visited and no role is
            // reported.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion

        #region TypeDescriptor and Properties
        /// <summary>
        /// Gets the type descriptor of this class or sets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field
                // shared by all instances; the null check has no locking, so two threads racing
                // here may each build one.
                if (_typeDescriptor == null)
                {
                    // the type descriptor has never been accessed or read before
                    _typeDescriptor = new TypeDescriptor(typeof(AggregationTailoringObjectRef));
                    // local properties --------------------------------------------------                  
                    _typeDescriptor.XsdName = "AggregationTailoringObjectRef";
                    _typeDescriptor.QualifiedName = "AggregationTailoringObjectRef";                   
                    // Base type
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;                    
                    // InterfaceDescriptors
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Interface descriptors are listed from the most specific to the most general;
                    // lookups that walk this list see the order given here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAggregationTailoringObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);                   
                    // local properties --------------------------------------------------                                        
                    // properties inherited from IAggregationTailoringObjectRefHelper.TypeDescriptor                    
                    _typeDescriptor.PropertyDescriptors.Add(IAggregationTailoringObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
                    // properties inherited from IRefHelper.TypeDescriptor                    
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found">Indiates wether the value of the polymorphic property is found or not.</param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            // The base class gets first claim on every name, so a base property with the same name
            // as Dest or BlueprintValue would hide the local one.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == @"Dest"))
            {
                found = true;
                return Dest;
            }
            if ((propertyName == @"BlueprintValue"))
            {
                found = true;
                return BlueprintValue;
            }
            // Reset found explicitly, since the base call may have left it in any state before
            // this point.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the attribute property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns><c>true</c> if the value could be set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == @"Dest"))
            {
                // The direct cast throws for null or for a value that is not this enum type,
                // unlike the string case below.
                Dest = ((AggregationTailoringSubtypesEnum)(value));
                return true;
            }
            if ((propertyName == @"BlueprintValue"))
            {
                // A non-string value becomes null here without an error, and the call still
                // reports success.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region XML formatting
        /// <summary>
        /// Writes all attributes of this object as XML to the given <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to which the node shall be written.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML form uses hyphens, so AGGREGATION_TAILORING
            // is written as "AGGREGATION-TAILORING"; the reader reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace(@"_", @"-"));
            xmlWriter.WriteEndAttribute();
            // DEST is always written, even at its default value, while BLUEPRINT-VALUE is omitted
            // when null; an empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes of this object from XML.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> for XML reading.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if ((xmlReader.LocalName == "DEST"))
            {
                AggregationTailoringSubtypesEnum aggregationTailoringSubtypesEnumValue;
                string enumString;
                enumString = xmlReader.ReadContentAsString();
                // Hyphens are turned back into underscores before parsing, mirroring the writer,
                // so "AGGREGATION-TAILORING" parses as AGGREGATION_TAILORING.
                enumString = enumString.Replace(@"-", @"_");
                // On a parse failure Dest keeps its previous value; the helper gets this object
                // and the property name, presumably to report the problem.
                if (XmlFormatUtilities.TryParseEnum<AggregationTailoringSubtypesEnum>(enumString, out aggregationTailoringSubtypesEnumValue, this, "Dest"))
                {
                    Dest = aggregationTailoringSubtypesEnumValue;
                }
                // Each call handles one attribute, at most, by the reader's current local name;
                // unknown names fall through with no effect.
                return;
            }
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }          
        }
        #endregion // XML formatting
    }
}
