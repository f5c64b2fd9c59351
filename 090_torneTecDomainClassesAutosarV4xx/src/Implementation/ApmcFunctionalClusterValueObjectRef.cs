using System;
using System.Xml;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseNameofExpression
// ReSharper disable LoopCanBeConvertedToQuery
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation reference target to any subtype of ApmcFunctionalClusterValue within ApmcFunctionalClusterDefObjectRef.
    /// </summary>
    public class ApmcFunctionalClusterValueObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IApmcFunctionalClusterValueObjectRef
    {
        #region Fields

        /// <summary>
        /// Defaults to the first enum member until it is set or read from XML.
        /// </summary>
        private ApmcFunctionalClusterValueSubtypesEnum _dest;
        private string _blueprintValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Standard Constructor.
        /// </summary>
        public ApmcFunctionalClusterValueObjectRef()
        {   
        }

        /// <summary>
        /// Constructor with parent object information.
        /// </summary>
        /// <param name="parent"></param>
        public ApmcFunctionalClusterValueObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion
   
        #region Properties

        /// <summary>
        /// Tag &lt;DEST&gt; of XML attribute &lt;DEST&gt; in SubtypesSelect ApmcFunctionalClusterValue
        /// </summary>
        public ApmcFunctionalClusterValueSubtypesEnum Dest 
        { 
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Tag &lt;BLUEPRINT-VALUE&gt; of XML attribute &lt;BLUEPRINT-VALUE&gt;.
        /// </summary>
        public string BlueprintValue 
        { 
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Returns the dest specific target or null if the dest differs (reference to any subtype of ApmcFunctionalClusterValue).
        /// </summary>
        public IApmcFunctionalClusterValue Target 
        {
            get
            {
                // A Dest that does not match yields null even if a referrable target is stored.
                if (Dest == ApmcFunctionalClusterValueSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_VALUE)
                {
                    return TargetAsReferrable as IApmcFunctionalClusterValue;
                }
                return null;
            }
            set
            {
                // Setting the target also sets Dest, so a target read back right after it was set
                // is never filtered out as null.
                TargetAsReferrable = value;
                Dest = ApmcFunctionalClusterValueSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_VALUE;
            }
        }
        #endregion

        #region Visitor Pattern

        /// <summary>
        /// Accepts a visitor as defined by the visitor-pattern.
        /// </summary>
        /// <param name="visitor">Visitor implementation.</param>
        /// <param name="role">
        /// Additional information about the role this object
        /// plays towards its parent aggregating or associating object.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // A reference has no children, so the visitor level is not changed here.
            visitor.Visit(this, role);


        }

        #endregion

        #region TypeDescriptor implementation

        /// <summary>
        /// ITypeDescriptor implementation.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Static information about this class (see <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor"/>).
        /// So you can get it even without having an instance of this class.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcFunctionalClusterValueObjectRef));
                    // XsdName is the class name, not a hyphenated tag, because the reference is
                    // written inside its owner's element.
                    _typeDescriptor.XsdName = "ApmcFunctionalClusterValueObjectRef";
                    _typeDescriptor.QualifiedName = "ApmcFunctionalClusterValueObjectRef";

                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcFunctionalClusterValueObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IApmcFunctionalClusterValueObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

                    // BlueprintValue's descriptor comes from IRefHelper, not from this class's
                    // helper.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// Returns the ITypeDescriptor instance for this instance of ApmcFunctionalClusterValueObjectRef, same as static TypeDescriptor.
        /// </summary>
        /// <returns></returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property identified by propertyName (reflective access).
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found  == true)
            {
                return value;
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

        /// <summary>
        /// Sets the value of the property identified by propertyName (reflective access).
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Let the super class do its job
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            // The unchecked cast throws InvalidCastException for a null value or a boxed value of
            // another type.
            if (propertyName == "Dest")
            {
                Dest = (ApmcFunctionalClusterValueSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat implementation

        /// <summary>
        /// Write attributes for XML.
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Write attribute Dest
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when unset, so an unset reference is saved with the
            // default subtype. Underscores become hyphens to form the XML token, and reading
            // reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Write attribute BlueprintValue
            if (BlueprintValue != null)
            {   
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads attributes from XML.
        /// </summary>
        /// <param name="xmlReader">XmlReader to read from.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Read enumeration Dest
            if (xmlReader.LocalName == "DEST")
            {
                ApmcFunctionalClusterValueSubtypesEnum parsedValue;
                // If parsing fails, Dest keeps its previous value; reporting is left to
                // TryParseEnum.
                if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
                {
                    Dest = parsedValue;
                }
                return;
            }

            // Read attribute BlueprintValue
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {   
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }
        #endregion
    }
}
