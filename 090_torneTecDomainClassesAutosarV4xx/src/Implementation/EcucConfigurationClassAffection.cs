using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class implements EcucConfigurationClassAffection.
    /// </summary>
    /// <remarks>
    /// ECUC ConfigurationClass Affection
    /// 
	/// [atp.Status=removed]    Specifies in the "VendorSpecificModuleDefinition" 
    /// whether changes on this parameter do affect other parameters in a later 
    /// configuration step.
    /// This element is removed from the specifications and shall not be used. [LifeCycleStatus = REMOVED!!!]
    ///
    /// Tags: atp.Status = removed
    /// </remarks>
    [CLSCompliant(false)]
    public class EcucConfigurationClassAffection : AutosarObject, IEcucConfigurationClassAffection
    {
        #region Private Fields
        /// <summary>
        /// Any AffectionKind value, including the enum default, counts as set only while the flag
        /// is true.
        /// </summary>
        IEcucCommonAttributesObjectRefCollection _affectedRefs;
        EcucAffectionEnum _affectionKind;
        bool _hasAffectionKind;
        #endregion


        #region Constructors
        /// <summary>
        /// Initializes a new instance of the EcucConfigurationClassAffection class
        /// with no parent.
        /// </summary>
        public EcucConfigurationClassAffection() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EcucConfigurationClassAffection class
        /// with a parent.
        /// </summary>
        /// <param name="parent">IAutosarObjectBase that contains the current object</param>
        public EcucConfigurationClassAffection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// Gets the AffectedRefs collection of this object.
        /// </summary>
        public IEcucCommonAttributesObjectRefCollection AffectedRefs
        {
            get
            {
                if (_affectedRefs == null)
                {
                    _affectedRefs = new EcucCommonAttributesObjectRefCollection(this);
                }

                return _affectedRefs;
            }
        }

        /// <summary>
        /// Gets or sets the AffectionKind property of this object.
        /// </summary>
        public EcucAffectionEnum AffectionKind
        {
            get
            {
                // The getter throws instead of returning the enum default, so callers must check
                // HasAffectionKind first.
                if (!HasAffectionKind)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucConfigurationClassAffection.AffectionKind' failed. A value must be assigned first.");

                return _affectionKind;
            }
            set
            {
                _affectionKind = value;
                HasAffectionKind = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag indicating if the value of the AffectionKind property is defined.
        /// </summary>
        public bool HasAffectionKind
        {
            get
            {
                return _hasAffectionKind;
            }
            // Clearing the flag keeps the old stored value, which becomes visible again if the
            // flag is set back to true.
            set
            {
                _hasAffectionKind = value;
            }
        }
        #endregion


        /// <summary>
        /// Accepts a visitor
        /// </summary>
        /// <param name="visitor">the visitor that should be accepted</param>
        /// <param name="role">information about the parents role</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// Avoid visiting deleted objects
			if(IsDeleted)
				return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Only AffectedRefs is visited; AffectionKind is a plain value and is not passed to
            // the visitor.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if(AffectedRefs.Count > 0)
                {
                    ((IAutosarObjectBase)AffectedRefs).AcceptVisitor(visitor, "AffectedRefs");
                }

            }
            visitor.CurrentLevel--;
        }


        #region IMetaDataObject Members
        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucConfigurationClassAffection));
                    _typeDescriptor.XsdName = "ECUC-CONFIGURATION-CLASS-AFFECTION";
                    _typeDescriptor.QualifiedName = "EcucConfigurationClassAffection";
                    _typeDescriptor.Description = "Specifies in the \"VendorSpecificModuleDefinition\" whether changes on this parameter do affect other parameters in a later configuration step. This element is removed from the specifications and shall not be used. [LifeCycleStatus = REMOVED!!!]";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    // Marked removed in the descriptor, while reading and writing still work in
                    // full.
                    _typeDescriptor.LifeCycleStatus = "removed";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucConfigurationClassAffectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucConfigurationClassAffectionHelper.TypeDescriptor.PropertyDescriptors["AffectedRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucConfigurationClassAffectionHelper.TypeDescriptor.PropertyDescriptors["AffectionKind"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the dynamic descriptor of the current object.
        /// </summary>
        /// <returns>The ITypeDescriptor of the current object</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IMetaDataObject Properties and Methods
        /// <summary>
        /// Gets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Name of the property to get</param>
        /// <param name="found">Indicates if a property with the specified name was found</param>
        /// <returns>Value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return baseValue;
            if (propertyName == "AffectedRefs")
            {
                found = true;
                return AffectedRefs;
            }
            if (propertyName == "AffectionKind")
            {
                found = true;
                // An unset kind is reported as found with a null value, which sets no error on the
                // caller's side.
                if (HasAffectionKind)
                {
                    return AffectionKind;
                }
                return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the specified name.
        /// </summary>
        /// <param name="propertyName">Name of the property to set</param>
        /// <param name="value">Value to be assigned</param>
        /// <returns>True if the property value was successfully set</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "AffectedRefs")
			{
				AffectedRefs.Clear();
				// The collection is cleared first, so a wrong value type leaves it empty and then
				// throws on GetEnumerator.
				var theCollection = (value as IEnumerable<IEcucCommonAttributesObjectRef>).GetEnumerator();
				while (theCollection.MoveNext())
				{
					var theObject = theCollection.Current;
					AffectedRefs.Add(theObject);
				}	
				return true;
			}
            if (propertyName == "AffectionKind")
            {
                // Null clears the flag and leaves the stored enum value in place.
                if (value == null)
                {
                    HasAffectionKind = false;
                    return true;
                }
                // A value that is not a boxed EcucAffectionEnum throws InvalidCastException here.
                AffectionKind = (EcucAffectionEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes all child elements into the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter for serialization</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (AffectedRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("AFFECTED-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcucCommonAttributesObjectRef elem in AffectedRefs)
				{
					xmlWriter.WriteStartElement("AFFECTED-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)elem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
                xmlWriter.WriteEndElement();
            }
            if (HasAffectionKind)
            {
                xmlWriter.WriteStartElement("AFFECTION-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens, so a member A_B is
                // written as A-B.
                xmlWriter.WriteString(AffectionKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads all child elements from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader for deserialization</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "AFFECTED-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                                 (xmlReader.LocalName == "AFFECTED-REF"))
                        {
                            ((IXmlFormat)AffectedRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) &&
                                 (xmlReader.LocalName == "AFFECTED-REFS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AFFECTED-REFS");
                        }
                    }
                }
                // Consumes the end tag, or the self-closing element when the list was empty.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "AFFECTION-KIND"))
            {
                // An empty AFFECTION-KIND element leaves the property unset rather than assigning
                // a default.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AFFECTION-KIND");
                    EcucAffectionEnum valueAffectionKind;
                    // Hyphens are mapped back to underscores before parsing, reversing the writer;
                    // on a parse failure the property stays unset.
                    if (XmlFormatUtilities.TryParseEnum<EcucAffectionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueAffectionKind, this, "AffectionKind"))
                       AffectionKind = valueAffectionKind;
                }
                // Moves from the text node to the end tag or next node; the exact position depends
                // on how ReadContentAsString leaves the reader.
                xmlReader.Read();
            }
        }
        #endregion

#region Methods
        #endregion

    }
}
