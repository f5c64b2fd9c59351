using System;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class formally describes the usage of a CRC for the 
    /// implementation of redundancy.
    /// </summary>
    public class PersistencyRedundancyCrc : AutosarObject, IPersistencyRedundancyCrc
    {
        #region Class Internals

        /// <summary>
        /// _hasScope separates "not set" from the enum's default value, which _scope holds until a
        /// value is assigned.
        /// </summary>
        private PersistencyRedundancyHandlingScopeEnum _scope;
        private bool _hasScope;
        private string _algorithmFamily;
        private string _length;
        private static ITypeDescriptor _typeDescriptor;

        #endregion Class Internals

        #region Constructors
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public PersistencyRedundancyCrc()
        {
        }
        
        /// <summary>
        /// Creates a new instance which will be aggregated by a AutosarObject.
        /// </summary>
        /// <param name="parent">The parent AutosarObject.</param>
        public PersistencyRedundancyCrc(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors
        
        #region IPersistencyRedundancyHandling implementation

        /// <summary>
        /// Reading an unset Scope throws, so check HasScope first. GetPropertyValue does this and
        /// returns null instead.
        /// </summary>
        public PersistencyRedundancyHandlingScopeEnum Scope
        {
            get
            {
                if (!HasScope)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyRedundancyCrc.Scope' failed. A value must be assigned first.");
                }
                return _scope;
            }
            set
            {
                _scope = value;
                // Setting any value marks it as present. Clearing works only through HasScope =
                // false, which leaves the old value in _scope.
                HasScope = true;
            }
        }

        public bool HasScope
        {
            get { return _hasScope; }
            set { _hasScope = value; }
        }

        #endregion IPersistencyRedundancyHandling implementation


        #region IPersistencyRedundancyChecksum implementation

        public string AlgorithmFamily
        {
            get { return _algorithmFamily; }
            set { _algorithmFamily = value; }
        }

        public string Length
        {
            get { return _length; }

            set
            {
                // A length that fails the positive-integer check is reported to the validator, but
                // it is still stored below. The input is therefore kept and written back
                // unchanged.
                if (!value.CheckPositiveIntegerFacets())
                {
                    // The message location is the path of the nearest referrable ancestor followed
                    // by "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Length", value, null));
                }
                _length = value;
            }
        }

        #endregion IPersistencyRedundancyChecksum implementation

        #region IAutosarObjectBase Members
                
        /// <summary>
        /// Accepts a IVisitor.
        /// </summary>
        /// <param name="visitor">Visitor to be accepted.</param>
        /// <param name="role">The property that this object is assigned to. This should be <c>null</c> for the root element.</param>
        /// <remarks>The method can be used for applying the visitor pattern.</remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // This class has no child objects to visit, so only this object is visited.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Type descriptor for this type.
        /// </summary>
        /// <remarks>Could be used to access the meta-data of this type.</remarks>
        [DebuggerNonUserCode()]
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyRedundancyCrc));
                    _typeDescriptor.XsdName = "PERSISTENCY-REDUNDANCY-CRC";
                    _typeDescriptor.QualifiedName = "PersistencyRedundancyCrc";
                    _typeDescriptor.Description = "This meta-class formally describes the usage of a CRC for the implementation of redundancy.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyCrcHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor.PropertyDescriptors["AlgorithmFamily"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor.PropertyDescriptors["Length"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the object's type descriptor.
        /// </summary>
        /// <remarks>Could be used to access the type's meta-data.</remarks>
        [DebuggerNonUserCode()]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the specified property name.
        /// </summary>
        /// <param name="propertyName">The name of the property to get the value for.</param>
        /// <param name="found"><c>True</c>, if the property has been found.</param>
        /// <returns>The property value.</returns>
        [DebuggerNonUserCode()]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            
            if (found)
            {
                return result;
            }
            
            if (propertyName == "Scope")
            {
                found = true;
                if (HasScope)
                {
                    // When Scope is unset, found is still true, but the value is null.
                    return Scope;
                }
                return null;
            }
            
            if (propertyName == "AlgorithmFamily")
            {
                found = true;
                return AlgorithmFamily;
            }
            
            if (propertyName == "Length")
            {
                found = true;
                return Length;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the specified property name to the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The new value to set.</param>
        /// <returns><c>True</c>, if the property has been found and successfully set, else <c>false</c>.</returns>
        [DebuggerNonUserCode()]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            if (propertyName == "Scope")
            {
                // Null clears presence rather than storing a value.
                if (value == null)
                {
                    HasScope = false;
                    return true;
                }
                // The unboxing cast throws if value is not this enum type.
                Scope = (PersistencyRedundancyHandlingScopeEnum)value;
                return true;
            }
            
            if (propertyName == "AlgorithmFamily")
            {
                AlgorithmFamily = value as string;
                return true;
            }
            
            if (propertyName == "Length")
            {
                // A value that is not a string becomes null through the 'as' cast.
                Length = value as string;
                return true;
            }
            return false;
        }
        #endregion IAutosarOjbectBase Members

        #region IAutosarObject Implementation
        

        /// <summary>
        /// Write the attributes of this class to an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (HasScope)
            {
                xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores while XML uses hyphens. For example, a member
				// named A_B is written as "A-B". The reader reverses this.
				xmlWriter.WriteString(Scope.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Presence is decided by null only, so an empty string is still written as an empty
            // element.
            if (_algorithmFamily != null)
            {
                xmlWriter.WriteStartElement("ALGORITHM-FAMILY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AlgorithmFamily);
                xmlWriter.WriteEndElement();
            }
            if (_length != null)
            {
                xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Length);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Read the attributes of this class from an XmlReader.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
		{
	        base.ReadElementsFromXml(xmlReader);
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
	        {
				// An empty element leaves the property unset, and the Read below still moves past
				// it.
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
					PersistencyRedundancyHandlingScopeEnum value;
					// If parsing fails, the utility handles the report and Scope stays unset.
					if (XmlFormatUtilities.TryParseEnum<PersistencyRedundancyHandlingScopeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Scope"))
					{
						Scope = value;
					}
				}
				// After the content is read, this moves past the element to the next sibling.
				xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALGORITHM-FAMILY")
	        {
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALGORITHM-FAMILY");
					AlgorithmFamily = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
	        {
				if (!xmlReader.IsEmptyElement)
				{
				    xmlReader.Read();
				    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					// The text goes through the Length setter, so invalid values are reported but
					// kept.
					Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
	        }
    }

        #endregion IAutosarObject Implementation
    }
}
