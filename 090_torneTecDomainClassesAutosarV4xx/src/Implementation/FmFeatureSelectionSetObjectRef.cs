/*
 * Represents a typed reference to a feature selection set. On top of the base reference it stores
 * a DEST kind and an optional blueprint value. The Target property returns an object only when
 * DEST is the selection-set kind, and setting Target also sets DEST to that kind. The two values
 * are written and read as the DEST and BLUEPRINT-VALUE XML attributes, and they can also be
 * reached by name through GetPropertyValue and SetPropertyValue. The static type descriptor is
 * built on first access, and visiting reports only the reference itself because it has no
 * children.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    //--------------------------------------------------------
    /// <summary>
    /// Reference to the feature selection set.
    /// </summary>
    //--------------------------------------------------------
    public class FmFeatureSelectionSetObjectRef 
        : AutosarObjectRef, // baseType
          IFmFeatureSelectionSetObjectRef // interface
    {

        //--------------------------------------------------------
        /// <summary>
        /// Default constructor.
        /// </summary>
        //--------------------------------------------------------
        public FmFeatureSelectionSetObjectRef()
        {
        }

        //--------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="FmFeatureSelectionSetObjectRef"/> class with the specified parent.
        /// </summary>
        /// <param name="parent">Parent object for this object.</param>
        //--------------------------------------------------------
        public FmFeatureSelectionSetObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // Serialization helper.
        private FmFeatureSelectionSetSubtypesEnum _dest;

        //--------------------------------------------------------
        /// <summary>
        /// Gets or sets the xml Dest..
        /// </summary>
        //--------------------------------------------------------
        public FmFeatureSelectionSetSubtypesEnum Dest
        {
            // Plain accessors: no validation is done here, so any enum value can be stored.
            get { return _dest; }
            set { _dest = value; }
        }




        // Serialization helper.
        private string _blueprintValue;

        //--------------------------------------------------------
        /// <summary>
        /// Gets or sets the Blueprint value.
        /// </summary>
        //--------------------------------------------------------
        public string BlueprintValue
        {
            // Plain accessors; null means the attribute is absent and is not written.
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }



        //--------------------------------------------------------
        /// <summary>
        /// Gets or sets the target object.
        /// </summary>
        //--------------------------------------------------------
        public IFmFeatureSelectionSet Target
        {
            get
            {
                // Returns the referenced object only when Dest says it is a selection set; any
                // other Dest gives null even when a target is stored. The as cast also gives null
                // if the stored target is of another type.
                if (this.Dest == FmFeatureSelectionSetSubtypesEnum.FM_FEATURE_SELECTION_SET)
                {
                    return this.TargetAsReferrable as IFmFeatureSelectionSet;
                }
                return null;
            }
            set
            {
                // The target is stored first and Dest is then forced to the selection-set kind, so
                // the getter returns what was set. Assigning null still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = FmFeatureSelectionSetSubtypesEnum.FM_FEATURE_SELECTION_SET;
            }
        }


        #region IVisitable

        //--------------------------------------------------------
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        //--------------------------------------------------------
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children, so only the reference itself is reported, and only when
            // it is not deleted.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
        }
        #endregion


        static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (FmFeatureSelectionSetObjectRef._typeDescriptor == null)
                {
                    FmFeatureSelectionSetObjectRef._typeDescriptor = new TypeDescriptor(typeof(FmFeatureSelectionSetObjectRef));
                    // The XSD name here is the class name itself, not an uppercase, hyphenated
                    // AUTOSAR tag.
                    FmFeatureSelectionSetObjectRef._typeDescriptor.XsdName = "FmFeatureSelectionSetObjectRef";
                    FmFeatureSelectionSetObjectRef._typeDescriptor.QualifiedName = "FmFeatureSelectionSetObjectRef";
                    FmFeatureSelectionSetObjectRef._typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    FmFeatureSelectionSetObjectRef._typeDescriptor.LifeCycleStatus = "valid";
                    FmFeatureSelectionSetObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureSelectionSetObjectRefHelper.TypeDescriptor);
                    FmFeatureSelectionSetObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    FmFeatureSelectionSetObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    FmFeatureSelectionSetObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the two properties declared at this level are added; Dest comes from
                    // this reference's interface helper and BlueprintValue from the IRef helper.
                    FmFeatureSelectionSetObjectRef._typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    FmFeatureSelectionSetObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // The base class is tried first, as in the set class; an unknown name ends with found
            // set to false and null returned.
            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // This is a direct cast, so a null or non-enum value throws here instead of
                // returning false.
                this.Dest = ((FmFeatureSelectionSetSubtypesEnum)value);
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // The as cast turns a non-string value into null, which clears the blueprint
                // value.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }


        #region Xml serialization

        //--------------------------------------------------------
        /// <summary>
        /// Writes the attributes as an Xml string.
        /// </summary>
        /// <param name="xmlWriter">Xml writer used for serialization.</param>
        //--------------------------------------------------------
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written. The enum name has its underscores turned into hyphens, so
            // FM_FEATURE_SELECTION_SET becomes "FM-FEATURE-SELECTION-SET".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is written only when a value is set.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        //--------------------------------------------------------
        /// <summary>
        /// Reads the content of XML attributes.
        /// </summary>
        /// <param name="xmlReader">Xml reader used for deserialization.</param>
        //--------------------------------------------------------
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Only the attribute the reader is currently on is handled, after the base class has
            // had its turn. Hyphens are turned back into underscores, which reverses the mapping
            // used when writing.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                FmFeatureSelectionSetSubtypesEnum dest;
                // If the text is not a valid enum name, TryParseEnum fails and Dest keeps its
                // previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                    this.Dest = dest;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is stored exactly as read.
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion

    }

}
