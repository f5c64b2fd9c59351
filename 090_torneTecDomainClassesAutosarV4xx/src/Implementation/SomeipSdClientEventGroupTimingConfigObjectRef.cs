using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // *****************************************************************************
    // _________________________________________________________________________
    /// <summary>
    /// Implements SomeipSdClientEventGroupTimingConfigObjectRef.
    /// </summary>
    // _________________________________________________________________________
    public class SomeipSdClientEventGroupTimingConfigObjectRef : AutosarObjectRef, ISomeipSdClientEventGroupTimingConfigObjectRef
    {
        private static ITypeDescriptor _typeDescriptor;

        // ______________________________________________________
        #region ISomeipSdClientEventGroupTimingConfigObjectRef

        private SomeipSdClientEventGroupTimingConfigSubtypesEnum _dest;
        /// <summary>
        /// Gets or sets element SomeipSdClientEventGroupTimingConfigObjectRef.Dest.
        /// </summary>
        public SomeipSdClientEventGroupTimingConfigSubtypesEnum Dest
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
        /// Gets or sets the referenced target object.
        /// </summary>
        public ISomeipSdClientEventGroupTimingConfig Target
        {
            get
            {
                // Target is non-null only when Dest names this exact subtype. Any other Dest value
                // hides the stored referrable.
                if(Dest == SomeipSdClientEventGroupTimingConfigSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG)
                {
                    return TargetAsReferrable as ISomeipSdClientEventGroupTimingConfig;
                }
                return null;
            }
            set
            {
                // The target is stored first and Dest is then forced to match. Assigning null
                // still sets Dest.
                TargetAsReferrable = value;
                Dest = SomeipSdClientEventGroupTimingConfigSubtypesEnum.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG;
            }
        }
        #endregion // ISomeipSdClientEventGroupTimingConfigObjectRef
        // ______________________________________________________
        #region IRef

        private string _blueprintValue;
        /// <summary>
        /// Gets or sets attribute IRef.BlueprintValue.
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

        #endregion // IRef

        // *****************************************************************************
        // _________________________________________________________________________
        /// <summary>
        /// Default constructor.
        /// </summary>
        // _________________________________________________________________________
        public SomeipSdClientEventGroupTimingConfigObjectRef() : base()
        {
        }
        // _________________________________________________________________________
        /// <summary>
        /// Constructor allows specification of parent object.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        // _________________________________________________________________________
        public SomeipSdClientEventGroupTimingConfigObjectRef(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        // *****************************************************************************
        #region Visitor Pattern Methods

        // _________________________________________________________________
        /// <summary>
        /// Accepts the specified visitor and passes matching visits to it.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        /// <param name="role">
        /// The role with which the object is accessed by the
        /// ancestor.
        /// </param>
        /// <remarks>
        /// This method calls the visitor's Visit method for this object
        /// unless it has been deleted.
        /// </remarks>
        // _________________________________________________________________
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // exit if the element has been deleted
            if(IsDeleted)
            {
                return;
            }
        
            // let the visitor visit this class
            visitor.Visit(this, role);
        }
        #endregion // Visitor Pattern Methods

        #region Type Descriptor

        // _________________________________________________________________________
        /// <summary>
        /// Implements type descriptor for class
        /// SomeipSdClientEventGroupTimingConfigObjectRef.
        /// </summary>
        /// <remarks>
        /// The information in this object is part of the meta-meta-model.
        /// </remarks>
        // _________________________________________________________________________
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdClientEventGroupTimingConfigObjectRef));
                    _typeDescriptor.XsdName = "SomeipSdClientEventGroupTimingConfigObjectRef";
                    _typeDescriptor.QualifiedName = "SomeipSdClientEventGroupTimingConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdClientEventGroupTimingConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientEventGroupTimingConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        // _________________________________________________________________________
        /// <summary>
        /// Returns the type descriptor object corresponding to this object's type.
        /// </summary>
        // _________________________________________________________________________
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Reflection Helpers

        // _________________________________________________________________________
        /// <summary>
        /// Gets value of a given attribute or element.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="found">
        /// Indication whether the property has been found or not.
        /// </param>
        /// <returns>Value of the requested property.</returns>
        // _________________________________________________________________________
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // forward to superclass if found
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }

            #region GetPropertyValue
            if(propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else
            if(propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            #endregion // GetPropertyValue

            found = false;
            return null;
        }

        // _________________________________________________________________________
        /// <summary>
        /// Sets value of a given attribute or element.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="value">Value to set.</param>
        /// <returns>
        /// Indication if the value could be set successfully.
        /// </returns>
        // _________________________________________________________________________
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // forward to superclass if such a property exists
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            #region SetPropertyValue
            if(propertyName == "Dest")
            {
                // An unboxing cast: a null value, or a value of another enum or an int, throws
                // instead of returning false.
                Dest = (SomeipSdClientEventGroupTimingConfigSubtypesEnum)value;
                return true;
            }
            else
            if(propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which drops the attribute on write.
                BlueprintValue = value as string;
                return true;
            }
            #endregion // SetPropertyValue

            return false;
        }
        #endregion

        #region XML Serialization

        // _________________________________________________________________________
        /// <summary>
        /// Write all attributes of class
        /// SomeipSdClientEventGroupTimingConfigObjectRef as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance.</param>
        // _________________________________________________________________________
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even with no target. The enum name is turned into XML form
            // by replacing underscores with hyphens, for example
            // SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG becomes
            // SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if(BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        // _________________________________________________________________________
        /// <summary>
        /// Read all attributes of class
        /// SomeipSdClientEventGroupTimingConfigObjectRef from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance.</param>
        // _________________________________________________________________________
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute with the reader on that attribute. Names not handled here
            // are ignored after the base has seen them.
            if (xmlReader.LocalName == "DEST")
            {
                #region AttributeEnum
                SomeipSdClientEventGroupTimingConfigSubtypesEnum dest;
                // This reverses the writer's mapping, hyphens back to underscores. An unknown
                // value is reported by TryParseEnum and leaves Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum<SomeipSdClientEventGroupTimingConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                #endregion // AttributeEnum
            }
            else
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                #region AttributePrimitive
                BlueprintValue = xmlReader.ReadContentAsString();
                #endregion // AttributePrimitive
            }
        }
        #endregion // XML Serialization
    }
}
