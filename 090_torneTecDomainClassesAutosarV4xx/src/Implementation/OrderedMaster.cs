using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class

    /// <summary>
    /// Element in the network endpoint list. [LifeCycleStatus = OBSOLETE!!!]
    /// </summary>
    public class OrderedMaster : AutosarObject,
        IOrderedMaster
    {
        #region Fields

        /// <summary>
        /// The index backing field.
        /// </summary>
        private string _index;

        /// <summary>
        /// The timeSyncServerRef backing field.
        /// </summary>
        private ITimeSyncServerConfigurationObjectRef _timeSyncServerRef;

        /// <summary>
        /// The static type descriptor for this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor of the class.
        /// </summary>
        public OrderedMaster()
            : base()
        {
        }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public OrderedMaster(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IOrderedMaster Members

        /// <summary>
        /// Provides access to the attribute Index.
        /// 
        /// <br /><b>Attribute Description:</b><br />
        /// Index of the endpoint in the list. First
        /// is 0, then 1, ...
        /// </summary>
        /// <remarks>
        /// The metamodel type of this property is PositiveInteger.
        /// </remarks>
        public string Index
        {
            get
            {
                return this._index;
            }

            set
            {
                // A value that fails the PositiveInteger check is reported to the validator but
                // still stored; the setter never rejects it. Null also goes through this check.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The reported location is the nearest referrable ancestor's path with "/.../"
                    // appended. For example, an ancestor path "/Pkg/Ecu" gives "/Pkg/Ecu/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value, null));
                }

                this._index = value;
            }
        }

        /// <summary>
        /// Provides access to the object reference
        /// TimeSyncServerRef.
        /// 
        /// <br /><b>Element Description:</b><br />
        /// 
        /// Refers to the TimeSyncServer to be used.
        /// </summary>
        public ITimeSyncServerConfigurationObjectRef TimeSyncServerRef
        {
            // Created on first read, so this getter never returns null; whether it is set is
            // decided by TargetPath.
            get
            {
                if (this._timeSyncServerRef == null)
                {
                    this._timeSyncServerRef = new TimeSyncServerConfigurationObjectRef(this);
                }

                return this._timeSyncServerRef;
            }
        }
        #endregion

        /// <summary>
        /// Accepts a visitor by calling its corresponding Visit method.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">The role associated with this instance by its context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are not visited, and neither is their reference child.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Must stay paired with the decrement below so that depth is restored for siblings.
            visitor.CurrentLevel++;
            // This is always true after the lazy getter, so the reference is visited even with an
            // empty target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimeSyncServerRef != null)
            {
                ((IAutosarObjectBase)this.TimeSyncServerRef).AcceptVisitor(visitor, "TimeSyncServerRef");
            }

            visitor.CurrentLevel--;
        }
        #region Reflection and access to meta information

        /// <summary>
        /// Provides access to the static type descriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached without locking; the type is marked obsolete through
                // LifeCycleStatus.
                if (OrderedMaster._typeDescriptor == null)
                {
                    OrderedMaster._typeDescriptor = new TypeDescriptor(typeof(OrderedMaster));
                    OrderedMaster._typeDescriptor.XsdName = "ORDERED-MASTER";
                    OrderedMaster._typeDescriptor.QualifiedName = "OrderedMaster";
                    OrderedMaster._typeDescriptor.Description = "Element in the network endpoint list. [LifeCycleStatus = OBSOLETE!!!]";
                    OrderedMaster._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    OrderedMaster._typeDescriptor.LifeCycleStatus = "obsolete";

                    OrderedMaster._typeDescriptor.RealizedInterfaceDescriptors.Add(IOrderedMasterHelper.TypeDescriptor);
                    OrderedMaster._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    OrderedMaster._typeDescriptor.PropertyDescriptors.Add(IOrderedMasterHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    OrderedMaster._typeDescriptor.PropertyDescriptors.Add(IOrderedMasterHelper.TypeDescriptor.PropertyDescriptors["TimeSyncServerRef"]);
                }

                return OrderedMaster._typeDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the static type descriptor for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return OrderedMaster.TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value for the given property name. If the 
        /// given property name is unknown, then found is set to false
        /// and null is returned.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Use this flag when manipulating directly
        /// the FoundationFramework.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base before the two names below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "Index")
            {
                found = true;
                return this.Index;
            }

            if (propertyName == "TimeSyncServerRef")
            {
                found = true;
                return this.TimeSyncServerRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Tries to set the given value to the property with the given name.
        /// If the given property name is unknown, false is returned.
        /// If while setting the value an exception occurs, then the internal
        /// state of this object does not change.
        /// 
        /// Object reference properties are readonly; setting them throws an
        /// AutosarArgumentOutOfRangeException.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The property value to set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Index")
            {
                // A non-string value becomes null through "as", which is then stored after
                // validation.
                this.Index = value as string;
                return true;
            }
            else if (propertyName == "TimeSyncServerRef")
            {
                // readonly property (composition):
                throw new AutosarArgumentOutOfRangeException("Object reference property 'OrderedMaster.TimeSyncServerRef' is readonly.");
            }

            return false;
        }
        #endregion

        #region XML Serialization

        /// <summary>
        /// Writes the property elements as XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // write property value 'Index' as XML element:
            if (this.Index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }

            // write value of property 'TimeSyncServerRef' in object reference element:
            if (this.TimeSyncServerRef != null && !string.IsNullOrEmpty(this.TimeSyncServerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TIME-SYNC-SERVER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TimeSyncServerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the property elements from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                // An empty INDEX element leaves Index at its previous value, null for a new
                // object, rather than setting it to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The text node is checked before reading. The value goes through the Index
                    // setter, so invalid text is reported but kept.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    this.Index = xmlReader.ReadContentAsString();
                }

                // Advances past the INDEX end tag, or past the empty element, so the reference
                // check that follows sees the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-SERVER-REF")
            {
                this.TimeSyncServerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
    #endregion

}
