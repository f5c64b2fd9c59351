namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Class representing the '<c>FLEXRAY-FIFO-RANGE</c>' element.
    /// </summary>
    public class FlexrayFifoRange : AutosarObject, IFlexrayFifoRange
    {
        #region Private Fields
        /// <summary>
        /// Built lazily on first read of TypeDescriptor and shared by every instance of the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        private string _rangeMax;

        private string _rangeMin;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlexrayFifoRange()
        {
        }

        /// <summary>
        /// Constructor using parent object.
        /// </summary>
        /// <param name="parent">Parent object to be used.</param>
        public FlexrayFifoRange(IAutosarObjectBase parent) : base (parent)
        {
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Gets or sets the value of the '<c>RANGE-MAX</c>' attribute.  
        /// description: Frame Id upper range limit, inclusive  
        /// lifeCycleState: 
        /// note: none  
        /// tags: atp.Status=valid  
        /// This attribute is optional (<c>isOptional</c> is <c>true</c>).  
        /// Type: <see cref="string"/>  
        /// min = none  
        /// max = none  
        /// default = none  
        /// </summary>
        public string RangeMax
        {
            get
            {
                return _rangeMax;
            }

            set
            {
                // A value that fails the integer facet check is only reported to the validator; it
                // is still stored below, so invalid text survives a later round trip.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // The path names the nearest referrable ancestor plus "/.../", because this
                    // object has no short name of its own. Without a referrable ancestor the
                    // path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "RangeMax",
                            value));
                }
                // Null is accepted here and means the element is left out when writing XML.
                _rangeMax = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the '<c>RANGE-MIN</c>' attribute.  
        /// description: Frame Id lower range limit, inclusive  
        /// lifeCycleState: 
        /// note: none  
        /// tags: atp.Status=valid  
        /// This attribute is optional (<c>isOptional</c> is <c>true</c>).  
        /// Type: <see cref="string"/>  
        /// min = none  
        /// max = none  
        /// default = none  
        /// </summary>
        public string RangeMin
        {
            get
            {
                return _rangeMin;
            }

            set
            {
                // The same rule as RangeMax applies: a failed check is reported, but the value is
                // kept.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "RangeMin",
                            value));
                }
                // No ordering is enforced against RangeMax. A minimum above the maximum is stored
                // without a message.
                _rangeMin = value;
            }
        }
        #endregion Public Properties

        #region IVisitable Members
        /// <summary>
        /// Method to accept an <see cref="IVisitor"/>.
        /// </summary>
        /// See the documentation of <see cref="IAutosarObjectBase.AcceptVisitor"/>
        /// for more details of the method.
        /// <param name="visitor">Visitor to be accepted. May not be null.</param>
        /// <param name="role">
        /// Role or name of the property the visited object is being referenced by.
        /// May be empty or null.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are invisible to visitors, so a removed range never reaches the
            // visit.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion IVisitable Members

        #region Name access and meta model data

        /// <summary>
        /// Accessor to meta model type descriptor object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The check and the assignment are not synchronized. Two threads reading this at
                // first use could each build a descriptor, and only the last one stays stored.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayFifoRange));
                    _typeDescriptor.XsdName = "FLEXRAY-FIFO-RANGE";
                    _typeDescriptor.QualifiedName = "FlexrayFifoRange";
                    _typeDescriptor.Description = "FIFO Frame Id range acceptance criteria.";

                    // The base descriptor lets inherited properties be resolved through the chain,
                    // so only this class's own two properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayFifoRangeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These property descriptors are shared with the interface helper rather than
                    // copied, so names must match the interface's keys exactly.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IFlexrayFifoRangeHelper.TypeDescriptor.PropertyDescriptors["RangeMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IFlexrayFifoRangeHelper.TypeDescriptor.PropertyDescriptors["RangeMin"]);
                    
                    }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor of this instance.
        /// </summary>
        /// <returns>Type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Retrieve the value of the value identified by propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">
        /// Indication whether the property was identified.
        /// Will be set to 'false' if the 'propertyName' identifies none
        /// of the properties.
        /// </param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name, so a base property with the same
            // name would shadow the cases below.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            switch (propertyName)
            {
                case "RangeMax":
                    found = true;
                    return RangeMax;

                case "RangeMin":
                    found = true;
                    return RangeMin;

                default:
                    // found is reset explicitly, because the base call may have left it in either
                    // state.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the property of the target object identified by propertyName
        /// to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>
        /// True in case of success, or false if the
        /// property is not part of this instances meta model.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // The same precedence as GetPropertyValue applies: base properties win over the local
            // ones.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "RangeMax":
                    // A value that is not a string becomes null through "as", which clears the
                    // attribute instead of throwing.
                    RangeMax = value as string;
                    break;

                case "RangeMin":
                    RangeMin = value as string;
                    break;

                default:
                    return false;
            }

            return true;
        }
        #endregion

        #region IXmlFormat implementation
        /// <summary>
        /// Method to support the XML serialization capability.
        /// </summary>
        /// <param name="xmlWriter">An XML writer to write to.</param>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The writer order must match the order
            // ReadElementsFromXml expects, because reading is strictly sequential.
            base.WriteElementsAsXml(xmlWriter);
            
            // The fields are tested rather than the properties so that an unset value produces no
            // element at all; an empty string still writes an empty element.
            if (_rangeMax != null)
            {
                xmlWriter.WriteStartElement("RANGE-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RangeMax);
                xmlWriter.WriteEndElement(); 
            }                
            
            if (_rangeMin != null)
            {
                xmlWriter.WriteStartElement("RANGE-MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RangeMin);
                xmlWriter.WriteEndElement(); 
            }                
        }

        /// <summary>
        /// Method to support the XML serialization capability.
        /// </summary>
        /// <param name="xmlReader">An XML reader to read from.</param>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is matched only if it is the current node. Elements out of
            // order are left for the caller.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RANGE-MAX")
            {
                // An empty tag such as <RANGE-MAX/> leaves the property at its previous value,
                // which is usually null.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves onto the text node; ReadContentAsString then advances to the end
                    // tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RANGE-MAX");
                    RangeMax = xmlReader.ReadContentAsString();
                }

                // This single Read skips past the end tag, or past the empty element itself, so
                // the next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RANGE-MIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RANGE-MIN");
                    RangeMin = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
        #endregion IXmlFormat implementation
    }
}
