using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the domain class DdsEventQosProps.
    /// </summary>
    /// <remarks>
    /// documentation template:
    ///  Model Parameters:
    ///  Notes: [none]
    ///  Constraints: [none]
    ///  Description: Configuration properties of the Event using DDS as the underlying network binding.
    ///  
    /// Class DdsEventQosProps displays the following inheritance hierarchy.
    /// 
    /// DdsEventQosProps
    /// ? IDdsEventQosProps
    ///   ? IDdsQosProps
    /// </remarks>
    public class DdsEventQosProps :
        AutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosProps
    {
        #region Internal member variables

        /// <summary>
        /// Internal member variable for property QosProfile.
        /// </summary>
        private string _qosProfile;
        /// <summary>
        /// Internal member variable for property EventRef.
        /// </summary>
        private IServiceEventDeploymentObjectRef _eventRef;

        #endregion

        #region Type descriptor

        /// <summary>
        /// Describes the type of the current class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion


        #region Constructors

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public DdsEventQosProps()
        {
        }

        /// <summary>
        /// Standard constructor with parent.
        /// </summary>
        /// <param name="parent">
        /// parent object of this for bidirectional dependencies
        /// </param>
        public DdsEventQosProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties
        #region Implementation of IDdsQosProps
        /// <summary>
        /// Gets or sets the value of the QosProfile property.
        /// </summary>
        public string QosProfile
        {
            get
            {
                // auto-generated for optional attributes

                return _qosProfile;
            }
            set
            {
                _qosProfile = value;
            }
        }
        #endregion

        #region Properties of DdsEventQosProps
        /// <summary>
        /// Gets the value of the EventRef property.
        /// </summary>
        public IServiceEventDeploymentObjectRef EventRef
        {
            get
            {
                // auto-generated for optional object reference

                // Create the real object only if necessary. 
                // -> lazy initialization is used!
                if (_eventRef == null)
                {
                    // Created on first access, so this getter never returns null and the visitor
                    // always descends into it.
                    _eventRef = new ServiceEventDeploymentObjectRef(this);
                }

                return _eventRef;
            }
        }
        #endregion
        #endregion // Properties

        #region Operations

        #region Create operations
        #region Implementation of IDdsQosProps
        #endregion

        #region Other Create operations
        #endregion
        #endregion

        #region Other operations
        /// <summary>
        /// Accepts visitors according to the Visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Raised once for the children and lowered again at the end; with MaxLevel 0 only this
            // object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EventRef != null)
                {
                    ((IAutosarObjectBase)this.EventRef).AcceptVisitor(visitor, "EventRef");
                }
            }
            // Must balance the increment so sibling traversal continues at the right depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor
        /// <summary>
        /// Describes the type of the current class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Created once and cached statically; concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsEventQosProps));
                    _typeDescriptor.XsdName = "DDS-EVENT-QOS-PROPS";
                    _typeDescriptor.QualifiedName = "DdsEventQosProps";
                    _typeDescriptor.Description = "Configuration properties of the Event using DDS as the underlying network binding.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsEventQosPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // hook up properties
                    _typeDescriptor.PropertyDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor.PropertyDescriptors["QosProfile"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsEventQosPropsHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
                }

                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the public type of the current object.
        /// Is overridden by all auto-generated AUTOSAR element implementations.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region For manual setting of properties
        /// <summary>
        /// Get the value for a specific property.
        /// Should be used by serializer or persistant layer only.
        /// </summary>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            Object returnValue;

            // step upwards in the inheritance hierarchy ...
            returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            // auto-generated for type DdsEventQosProps
            if (propertyName == "QosProfile")
            {
                found = true;
                return this.QosProfile;
            }
            if (propertyName == "EventRef")
            {
                found = true;
                return this.EventRef;
            }

            // not found, so far!
            found = false;
            return null;
        }

        /// <summary>
        /// Set the value for a specific property.
        /// Should be used by serializer or persistant layer only.
        /// </summary>
        /// <returns>
        /// Returns true if property has been set, or false if property was not found.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // step upwards in the inheritance hierarchy ...
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // auto-generated for type DdsEventQosProps
            if (propertyName == "QosProfile")
            {
                // A non-string value becomes null through the cast and clears the profile.
                this.QosProfile = value as string;
                return true;
            }
            // The reference object is fixed; its target is changed through the reference itself,
            // not replaced here.
            if (propertyName == "EventRef")
            {
                // property was found, but is readonly
                // this is an error
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsEventQosProps.EventRef' is readonly.");
            }

            // property not found, but maybe its name is wrong
            return false;
        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Writes all child elements as xml to the given xml writer.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Tests the field so a null profile writes nothing, while an empty string still writes
            // an empty element.
            if (null != this._qosProfile)
            {
                xmlWriter.WriteStartElement("QOS-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.QosProfile);
                xmlWriter.WriteEndElement(); // QOS-PROFILE
            }
            // A reference with no target path is skipped, so the lazily created empty reference is
            // not written.
            if (this.EventRef != null && !String.IsNullOrEmpty(this.EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // EVENT-REF
            }
        }

        /// <summary>
        /// Reads all child elements as xml from the given xml reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // QOS-PROFILE must come before EVENT-REF, matching the write order above.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QOS-PROFILE")
            {
                // An empty QOS-PROFILE element leaves the previous value untouched.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "QOS-PROFILE");

                    this.QosProfile = xmlReader.ReadContentAsString();
                }

                // Moves past the end element, or past the empty element when there was no content.
                xmlReader.Read(); // end element or empty element, read on
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
                this.EventRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // step over object reference
            }
        }

        #endregion Serialization/Deserialization

        #endregion
    }
}
