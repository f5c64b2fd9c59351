using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ISectionNamePrefixObjectRef implementation class for class SectionNamePrefixObjectRef
    /// </summary>
    public class SectionNamePrefixObjectRef : AutosarObjectRef, ISectionNamePrefixObjectRef
    {
        #region Private properties

        /// <summary>
        /// Holds the destination subtype. Target yields a value only while this equals
        /// SECTION_NAME_PREFIX, so a default or other subtype makes Target read as null even when a
        /// referrable is set.
        /// </summary>
        private SectionNamePrefixSubtypesEnum _dest;
        private string _blueprintValue;

        /// <summary>
        /// Holds Common infos about class (metadata)
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public SectionNamePrefixObjectRef() { }

        /// <summary>
        /// Optional constructor taking a parent object
        /// </summary>
        /// <param name="parent">Parent object</param>
        public SectionNamePrefixObjectRef(IAutosarObjectBase parent) : base(parent) { }

        #endregion

        #region Implementation of derived properties

        /// <summary>
        /// The destination of this reference.
        /// </summary>
        public SectionNamePrefixSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// This represents the value that could not be expressed by other means.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// The target of the reference.
        /// </summary>
        public ISectionNamePrefix Target
        {
            // The target is typed by Dest rather than by the stored object. A referrable of
            // another kind, or a Dest that is not SECTION_NAME_PREFIX, gives null instead of throwing.
            get
            {
                if (this.Dest == SectionNamePrefixSubtypesEnum.SECTION_NAME_PREFIX)
                {
                return this.TargetAsReferrable as ISectionNamePrefix;
                }
                else
                {
                   return null;
                }
            }
            set
            {
              // The referrable is stored first and Dest is then forced to SECTION_NAME_PREFIX, so the
              // getter returns the same object afterwards. Assigning null still sets Dest.
              this.TargetAsReferrable = value;
              this.Dest = SectionNamePrefixSubtypesEnum.SECTION_NAME_PREFIX;
            }
        }

        #endregion

        #region Implementation of other interface methods
        /// <summary>
        /// Uses the visitor pattern for visiting this object
        /// </summary>
        /// <param name="visitor">Visitor</param>
        /// <param name="role">Role of 'this' object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not visited. This object has no children, so nothing below it
            // is walked.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion
        
        #region Static Methods for metadata
        /// <summary>
        /// Static method to get the type descriptor
        /// </summary>
        /// <returns>The type descriptor with all the metadata for this property</returns>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field
                // shared by all instances. The null check has no lock, so concurrent first calls
                // may each build one, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SectionNamePrefixObjectRef));
                    _typeDescriptor.XsdName = "SectionNamePrefixObjectRef";
                    _typeDescriptor.QualifiedName = @"SectionNamePrefixObjectRef";
                    // Chaining to the base descriptor lets metadata lookups reach inherited
                    // members. The base descriptor is built first if needed.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISectionNamePrefixObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    

                    // properties
                    _typeDescriptor.PropertyDescriptors.Add(ISectionNamePrefixObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // Only Dest and BlueprintValue are listed here. Both come from interface
                    // helper descriptors, so their names must match the keys used in the generic
                    // getter and setter.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor no matter if the object was instantiated as specializing class or as specialized class.
        /// </summary>
        /// <returns>The type descriptor corresponding to the type of 'this' object</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Implementation of IReferrableObject
        /// <summary>
        /// Generic property setter 
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">Value of the property</param>
        /// <returns>true if the property could be set</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance at the name. Only names it rejects fall through
            // to the local properties.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // This is a direct cast, so a null or wrongly typed value throws here instead
                    // of returning false.
                    this.Dest = (SectionNamePrefixSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A non-string value becomes null through "as" and is still reported as set.
                    this.BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Generic property getter 
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Out parameter telling if property could be found</param>
        /// <returns>The property value if property was found</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence. The local switch runs only when the base did not
            // report the name as found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return this.Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }
        #endregion

        #region Implementation of IXmlFormat
        

        /// <summary>
        /// This method writes the XML attributes of the object.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter</param>
        /// <remarks>The writer is located right after the new element created for the object. 
        /// If the method should be overwritten please use the WriteEndAttribute() to close the last attribute!</remarks>      
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);            
            // DEST 
            xmlWriter.WriteStartAttribute("DEST");
                // Enum member names use underscores while the XML uses hyphens. For example,
                // SECTION_NAME_PREFIX is written as SECTION-NAME-PREFIX. ReadAttributesFromXml reverses
                // this.
                xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null value omits the attribute entirely. An empty string is still written as an
            // empty attribute.
            if (this.BlueprintValue != null)
            {
                // BLUEPRINT-VALUE
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                    xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// This method reads the XML attributes of the object.
        /// </summary>
        /// <param name="xmlReader">The reader is located at the first XML attribute of the new datatype object.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This handles one attribute per call, chosen by the attribute the reader is
            // positioned on. Unknown names are left to the base call above.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    // DEST
                    SectionNamePrefixSubtypesEnum valueOfDest;
                        // Hyphens are turned back into underscores before parsing. On failure Dest
                        // keeps its previous value, and the problem is reported through the helper
                        // with this object and property name.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfDest, this, "Dest"))
                        {
                            this.Dest = valueOfDest;
                        }
                    break;
                case "BLUEPRINT-VALUE":
                    // BLUEPRINT-VALUE
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
        #endregion
    }
}
