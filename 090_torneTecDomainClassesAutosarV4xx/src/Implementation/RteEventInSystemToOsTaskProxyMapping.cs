/*
 * Represents one mapping from an RTE event instance reference to an OS task proxy reference, with
 * an optional integer-valued offset kept as text. The three members are reached in three ways: by
 * name through GetPropertyValue and SetPropertyValue, by traversal in AcceptVisitor, and by
 * removal in DeleteChild. XML writing and reading handle them in the fixed order OFFSET,
 * OS-TASK-PROXY-REF, RTE-EVENT-IREF, after the base class's elements. Reading depends on that
 * order, because each step only checks the reader's current node. The type descriptor is built
 * once and cached in a static field shared by all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // meta class 'RteEventInSystemToOsTaskProxyMapping'
    // full name 'AUTOSAR::System::RteEventInSystemToOsTaskProxyMapping'

    #region MetaClass description

    /// <summary>
    /// <para>This meta-class is used to map an RteEvent to an OsTaskProxy in the context of the System. Several RteEventToOsTaskProxyMappings can be used to define a pairing constraint that describes which RteEvents shall be mapped together into an OsTask. Optionally the position of the RteEvents in the OsTask can be defined.</para>
    /// </summary>
    #endregion

    public class RteEventInSystemToOsTaskProxyMapping : AutosarIdentifiableObject, IRteEventInSystemToOsTaskProxyMapping
    {
        #region Fields
		
        /// <summary>
        /// Null means no offset. WriteElementsAsXml then emits no OFFSET element.
        /// </summary>
        private string _offset;
        /// <summary>
        /// Filled on the first read of OsTaskProxyRef and never replaced, since the property has no
        /// setter.
        /// </summary>
        private IOsTaskProxyObjectRef _osTaskProxyRef;
        /// <summary>
        /// May stay null. It is filled through the RteEventIref setter, CreateRteEventIref, or
        /// reading RTE-EVENT-IREF from XML.
        /// </summary>
        private IRteEventInSystemInstanceRef _rteEventIref;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Standard constructor of class <see cref="RteEventInSystemToOsTaskProxyMapping"/>.
        /// </summary>
        public RteEventInSystemToOsTaskProxyMapping()
            : base()
        {
		}

        /// <summary>
        /// Constructor of class <see cref="RteEventInSystemToOsTaskProxyMapping"/> with the parent <see cref="IAutosarObjectBase"/>.
        /// </summary>
        /// <param name="parent"> The parent <see cref="IAutosarObjectBase"/>.</param>
        public RteEventInSystemToOsTaskProxyMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor of class <see cref="RteEventInSystemToOsTaskProxyMapping"/> with the short name. 
        /// </summary>
	    public RteEventInSystemToOsTaskProxyMapping(string shortName)
		    : base(shortName)
	    {
	    }
        #endregion

        #region Public Properties

        public string Offset
        {
            get { return _offset; }
            set
                {
                    // A value that fails the integer facet check only produces a validator
                    // message. The value is still stored below and later written back to XML
                    // unchanged.
                    if (!DomainClassHelpers.CheckIntegerFacets(value))
                        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Offset", value));
	                
                   _offset = value;
                }
        }

		// category 'Reference'
        public IOsTaskProxyObjectRef OsTaskProxyRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null. Any read, including
                // the null checks in AcceptVisitor and WriteElementsAsXml, creates the reference
                // object.
                if (_osTaskProxyRef == null)
                {
                    _osTaskProxyRef = new OsTaskProxyObjectRef(this);
                }
                return _osTaskProxyRef;
            }
        }

        public IRteEventInSystemInstanceRef RteEventIref
        {
            get { return _rteEventIref; }
            set
            {
                // ParentElement is only set on a non-null value. Assigning null drops the old
                // instance ref without touching its ParentElement.
                _rteEventIref = value;
                if (value != null)
                    ((IAutosarObjectBase)value).ParentElement = this;
            }
        }
		
        /// <summary>
        ///     This overridden property gets and sets a value of a 
        ///     property or of an array-property specified by the indexer string.
        /// </summary>
        /// <remarks>
        ///     Get and set array elements with the 'key' of the element 
        ///     for expample Annotations["myKey"]).
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
          get
          {
            // The search runs through Desc, AdminData, Introduction and then Annotations, and the
            // first non-null hit wins. The mapping's own references are not searched.
            IAutosarReferrableObject value;            
            
            // Property Desc exists in class AdminElement
            
            if(Desc != null)
            {            
              value = Desc[shortName];
              if (value != null)
                return value;
            }
          
            // Property AdminData exists in class AdminElement
            
            if(this.AdminData != null)
            {            
              value = this.AdminData[shortName];
              if (value != null)
                return value;
            }
          
            // Property Introduction exists in class AdminElement
            
            if(Introduction != null)
            {            
              value = Introduction[shortName];
              if (value != null)
                return value;
            }
            
            // Property Annotations exists in class AdminElement
            
            value = Annotations[shortName];
            if (value != null)
              return value;            
            
            return null;
          }
        }

        #endregion

        #region Public Methods
		
        /// <summary>
        /// Replaces any existing instance ref with a new factory-made one. The assignment goes
        /// through the setter, so the new object's parent becomes this mapping.
        /// </summary>
        public IRteEventInSystemInstanceRef CreateRteEventIref()
        {
            RteEventIref = V4xxMain.Factory.CreateRteEventInSystemInstanceRef();
            return RteEventIref;
        }


        /// <summary>
        /// Implementation of the IAcceptor interface function.
        /// </summary>
        /// <param name="visitor"> The visitor to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped entirely. Neither it nor any of its children is
            // visited.
            if (this.IsDeleted)
                return;

            visitor.Visit(this, role);
            // The depth is raised before the children are checked. For example, entering with
            // CurrentLevel 0 and MaxLevel 0 visits only this node, since 1 <= 0 fails. With
            // MaxLevel 1, every non-empty child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
		  {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
		  }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
		  {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
		  {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
		  {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
		  {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
		  {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
		  }
            // This condition is always true, because the getter creates the reference on demand.
            // Visiting therefore also instantiates it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.OsTaskProxyRef != null)
		  {
                this.OsTaskProxyRef.AcceptVisitor(visitor, "OsTaskProxyRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RteEventIref != null)
		  {
                this.RteEventIref.AcceptVisitor(visitor, "RteEventIref");
            }
            // Restores the level so that siblings visited after this node see the same depth. The
            // only early return happens before the increment, so the counter stays balanced.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type Descriptor

        /// <summary>
        /// Hides the base class's static descriptor with one that describes this class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and reused after that. It links to
                // the base descriptor, lists the realized interfaces, and adds this class's three
                // properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RteEventInSystemToOsTaskProxyMapping));
                    _typeDescriptor.XsdName = "RTE-EVENT-IN-SYSTEM-TO-OS-TASK-PROXY-MAPPING";
                    _typeDescriptor.QualifiedName = "RteEventInSystemToOsTaskProxyMapping";
                    _typeDescriptor.Description = "This meta-class is used to map an RteEvent to an OsTaskProxy in the context of the System. Several RteEventToOsTaskProxyMappings can be used to define a pairing constraint that describes which RteEvents shall be mapped together into an OsTask. Optionally the position of the RteEvents in the OsTask can be defined.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";				
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInSystemToOsTaskProxyMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the interface helper's
                    // descriptor, so these keys must match the names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemToOsTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemToOsTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["OsTaskProxyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemToOsTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["RteEventIref"]);
                }
                
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code that holds the object through a base type still get this class's descriptor
        /// rather than the base one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Other methods

        /// <summary>
        /// Common get property value
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first and take precedence over the three names
            // handled below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
                
            switch (propertyName)
            {
                case "Offset":
                    {
                        found = true;
                        return this.Offset;
                    }
                case "OsTaskProxyRef":
                    {
                        found = true;
                        return this.OsTaskProxyRef;
                    }
                case "RteEventIref":
                    {
                        found = true;
                        return this.RteEventIref;
                    }
                default:
                    // For an unknown name, found is false and null is returned, so callers can
                    // tell a missing property from a null value.
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Common set property value
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. Only names it rejects reach
            // the switch.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "Offset":
                    {
                        // A value that is not a string becomes null, which clears the offset. The
                        // assignment still goes through the validating setter.
                        this.Offset = value as string;
                        return true;
                    }
                case "OsTaskProxyRef":
                    {
                        // The reference object itself cannot be replaced by name. Its target is
                        // changed through the object returned by OsTaskProxyRef.
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'RteEventInSystemToOsTaskProxyMapping.OsTaskProxyRef' is readonly.");
                    }
                case "RteEventIref":
                    {
                        // A value of any other type becomes null, which removes the instance
                        // reference.
                        this.RteEventIref = value as IRteEventInSystemInstanceRef;
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own children cleared recursively and is flagged
            // deleted. Only then is it detached from whichever member holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
              this.ShortNameFragments.DeleteChild(objectToBeDeleted);
              if (objectToBeDeleted != null) return;
            }
    
            // Each block below clears one member. With a null argument every block runs in turn;
            // with a specific object the first match returns.
            if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
              this.LongName = null;
              if (objectToBeDeleted != null) return;
            }
    
            if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
              this.Desc = null;
              if (objectToBeDeleted != null) return;
            }
    
            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
              this.AdminData = null;
              if (objectToBeDeleted != null) return;
            }
    
            if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
              this.Introduction = null;
              if (objectToBeDeleted != null) return;
            }
    
            if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
              this.Annotations.DeleteChild(objectToBeDeleted);
              if (objectToBeDeleted != null) return;
            }
    
            // This last block returns in both cases, so a null argument clears all listed members
            // without reaching the throw. OsTaskProxyRef is not among the cleared members.
            if(objectToBeDeleted == null || this.RteEventIref == objectToBeDeleted)
            {
              this.RteEventIref = null;
              return;
            }
    
            // Reached only for a non-null object that matched no member. By this point that object
            // has already had its children cleared and been flagged deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, which keeps this class's elements after
            // them in the output.
            base.WriteElementsAsXml(xmlWriter);

            // The check reads the field rather than the property, so the element is written only
            // when an offset was actually set.
            if (_offset != null)
            {
                xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Offset);
                xmlWriter.WriteEndElement();
            }

            // The reference object always exists here. It is written only when its target path is
            // non-empty, so a reference created merely by reading the property, with no path set,
            // produces no element.
            if (this.OsTaskProxyRef != null && ((IAutosarObjectRef)(this.OsTaskProxyRef)).TargetPath != null && ((IAutosarObjectRef)(this.OsTaskProxyRef)).TargetPath.Length > 0)
            {
                xmlWriter.WriteStartElement("OS-TASK-PROXY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(this.OsTaskProxyRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RteEventIref != null)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(this.RteEventIref)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each block checks only the reader's current node. An element that is absent is
            // skipped, and one that appears out of order is not read by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET")
            {
                // An empty element such as <OFFSET/> leaves Offset unchanged. Otherwise the reader
                // moves to the text node, validates it, and reads its content. The final Read then
                // moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
                    this.Offset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // The content is read into the reference object, which the getter creates if needed.
            // The reader then advances past the element.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OS-TASK-PROXY-REF")
            {
                ((IXmlFormat)(this.OsTaskProxyRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IREF")
            {
                // A fresh instance ref, parented to this mapping, replaces any existing one before
                // the element's content is read into it.
                this.RteEventIref = CreateRteEventIref();
                ((IXmlFormat)(this.RteEventIref)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Cache for the TypeDescriptor property. It is shared by all instances of the class and
        /// stays null until the first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion
    }
}
