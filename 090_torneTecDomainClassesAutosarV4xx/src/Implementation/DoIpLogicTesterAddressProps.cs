/*
 * Represents DoIp logic tester address props as an identifiable model element. Its own data is a
 * collection of routing activation references, created on first use. A short-name lookup searches
 * the inherited description, admin data, introduction and annotations, in that order. The visitor
 * sees this element first, then its children, as long as the depth stays within the visitor's
 * limit. Property access, child deletion and XML element reading and writing let the base class
 * handle inherited members first, then deal with the reference collection.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DoIpLogicTesterAddressProps : AutosarIdentifiableObject, IDoIpLogicTesterAddressProps
    {
        /// <summary>
        /// Stays null until the property is first read. It is then created with this element as its
        /// parent.
        /// </summary>
        private IDoIpRoutingActivationObjectRefCollection _doIpTesterRoutingActivationRefs;
        
        /// <summary>
        /// Built on the first read of TypeDescriptor and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors

        /// <summary>
        /// Creates a new instance of type DoIpLogicTesterAddressProps.
        /// </summary>
        public DoIpLogicTesterAddressProps() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type DoIpLogicTesterAddressProps.
        /// </summary>
        /// <param name="parent">Parent model element</param>
        public DoIpLogicTesterAddressProps(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of type DoIpLogicTesterAddressProps.
        /// </summary>
        /// <param name="shortName">Short name</param>
        public DoIpLogicTesterAddressProps(string shortName) : base(shortName)
        {
        }
        #endregion // Constructors

        #region IDoIpLogicTesterAddressProps Members

        public IDoIpRoutingActivationObjectRefCollection DoIpTesterRoutingActivationRefs
        {
            get
            {
                // Any read of the property creates an empty collection, even a read of Count.
                // AcceptVisitor, GetPropertyValue and WriteElementsAsXml therefore all create it.
                if (_doIpTesterRoutingActivationRefs == null)
                {
                    _doIpTesterRoutingActivationRefs = new DoIpRoutingActivationObjectRefCollection(this);
                }
                return _doIpTesterRoutingActivationRefs;
            }
        }

        #endregion // IDoIpLogicTesterAddressProps Members

        #region IAutsarObject Members

        /// <summary>
        /// Retrieves a model element of this object by short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        { 
            get 
            {  
                IAutosarReferrableObject returnValue;
                // The first non-null hit wins, in the order Desc, AdminData, Introduction,
                // Annotations. A name found in both Desc and Annotations returns Desc's element.
                // ShortNameFragments, LongName and the routing activation refs are not searched.
                if (Desc != null)
				{
					returnValue = Desc[shortName];
					if (Object.ReferenceEquals(returnValue, null) == false)
					{
						return returnValue;
					}
				}
                if (AdminData != null)
				{
					returnValue = AdminData[shortName];
					if (Object.ReferenceEquals(returnValue, null) == false)
					{
						return returnValue;
					}
				}
                if (Introduction != null)
				{
					returnValue = Introduction[shortName];
					if (Object.ReferenceEquals(returnValue, null) == false)
					{
						return returnValue;
					}
				}
                // Unlike the three members above, Annotations is indexed without a null check.
                returnValue = Annotations[shortName];
                if (Object.ReferenceEquals(returnValue, null) == false)
				{
					return returnValue;
				}
                return null; 
            } 
        }

        /// <summary>
        /// Accepts visitor
        /// </summary>
        /// <param name="visitor">Visitor</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with all of its children.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised once for all children, and each child is checked against
            // MaxLevel. If CurrentLevel is 0 on entry and MaxLevel is 0, the increment makes it 1
            // and no child is visited. With MaxLevel 1, the children are visited, but each child's
            // own increment to 2 stops the grandchildren.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and null optional members are not passed to the visitor.
                if (ShortNameFragments.Count > 0)
                {
            		ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
            	{
            		LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
            	{
            		Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
            	{
            		AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
            	{
            		Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
            		Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading this property here creates the collection if it does not exist yet.
                if (DoIpTesterRoutingActivationRefs.Count > 0)
                {
            		DoIpTesterRoutingActivationRefs.AcceptVisitor(visitor, "DoIpTesterRoutingActivationRefs");
                }
            }
            // Restores the caller's level, so the next sibling is checked against the same depth
            // as this element.
            visitor.CurrentLevel--;
        }

        #endregion  // IAutsarObject Members

        #region Type descriptor

        /// <summary>
        /// This instance's type descriptor.
        /// </summary>
        /// <remarks>Note that this is a static property. If you need information about a specific AUTOSAR entity, use its GetTypeDescriptor
        ///                    method.</remarks>
        /// <value>The type descriptor</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DoIpLogicTesterAddressProps));
                    // The XML element name, in hyphenated upper case, unlike the QualifiedName
                    // below.
                    _typeDescriptor.XsdName = "DO-IP-LOGIC-TESTER-ADDRESS-PROPS";
                    _typeDescriptor.QualifiedName = "DoIpLogicTesterAddressProps";
                    _typeDescriptor.Description = "This meta-class acts as a target for references to the DoIpLogicTesterAddress and collects DoIpLogicTesterAddress specific settings.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicTesterAddressPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpLogicAddressPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the refs property is added here.
                    _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicTesterAddressPropsHelper.TypeDescriptor.PropertyDescriptors["DoIpTesterRoutingActivationRefs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor instance for this instance's runtime type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type descriptor

        #region Property access

        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="found">Indicates if property was found</param>
        /// <returns>Value of the specified property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class goes first, so inherited names never reach the switch.
            var basePropertyValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return basePropertyValue;
            }

            switch (propertyName)
            {
                case "DoIpTesterRoutingActivationRefs":
                    found = true;
                    return DoIpTesterRoutingActivationRefs;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="value">Property value</param>
        /// <returns>True if successful, otherwise false</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "DoIpTesterRoutingActivationRefs":
                    {
                        // This replaces the contents: existing refs are removed before the new
                        // ones are copied in.
                        DoIpTesterRoutingActivationRefs.Clear();
                        // If the value is not an enumerable of refs, the "as" gives null.
                        // GetEnumerator then throws NullReferenceException, and the collection has
                        // already been cleared.
                        IEnumerator<IDoIpRoutingActivationObjectRef> en = (value as IEnumerable<IDoIpRoutingActivationObjectRef>).GetEnumerator();
                        while (en.MoveNext())
                        {
                            IDoIpRoutingActivationObjectRef collElem = en.Current;
                            DoIpTesterRoutingActivationRefs.Add(collElem);
                        }
                    }
                    return true;
            }
            
            // Reached only for a name that no case handles.
            return false;
        }

        /// <summary>
        /// Deletes child from model element.
        /// </summary>
        /// <param name = "objectToBeDeleted">Child</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is removed here, DeleteChild(null) empties its own subtree and the
            // child is then marked deleted.
            if (ReferenceEquals(objectToBeDeleted , null) == false)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (ReferenceEquals(objectToBeDeleted , null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (ReferenceEquals(objectToBeDeleted , null) == false) return;
            }
            if (ReferenceEquals(objectToBeDeleted , null) || ReferenceEquals(this.LongName , objectToBeDeleted))
            {
                this.LongName = null;
                // With a non-null argument, the method stops at the first member that holds the
                // object.
                if (ReferenceEquals(objectToBeDeleted , null) == false) return;
            }
            if (ReferenceEquals(objectToBeDeleted , null) || ReferenceEquals(this.Desc , objectToBeDeleted))
            {
                this.Desc = null;
                if (ReferenceEquals(objectToBeDeleted , null) == false) return;
            }
            if (ReferenceEquals(objectToBeDeleted , null) || ReferenceEquals(this.AdminData , objectToBeDeleted))
            {
                this.AdminData = null;
                if (ReferenceEquals(objectToBeDeleted , null) == false) return;
            }
            if (ReferenceEquals(objectToBeDeleted , null) || ReferenceEquals(this.Introduction , objectToBeDeleted))
            {
                this.Introduction = null;
                if (ReferenceEquals(objectToBeDeleted , null) == false) return;
            }
            if (ReferenceEquals(objectToBeDeleted , null) || DoIpTesterRoutingActivationRefs.Contains(objectToBeDeleted as IDoIpRoutingActivationObjectRef))
            {
                // The collection's own DeleteChild does the removal, and receives null when
                // everything is being deleted.
                DoIpTesterRoutingActivationRefs.DeleteChild(objectToBeDeleted);
                if (ReferenceEquals(objectToBeDeleted , null) == false) return;
            }
            if (ReferenceEquals(objectToBeDeleted , null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                // The last branch always returns, for null and for a matching annotation.
                return;
            }
            // Reached only by a non-null object that none of the members hold. By this point that
            // object has already been marked deleted and its own children removed.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Property access

        #region XML serialization

        /// <summary>
        /// Write elements as XML.
        /// </summary>
        /// <param name = "xmlWriter">Writer to write into</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so the refs wrapper comes after them in the
            // output.
            base.WriteElementsAsXml(xmlWriter);
            // With no refs, no wrapper element is written, not even an empty one.
            if (DoIpTesterRoutingActivationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DO-IP-TESTER-ROUTING-ACTIVATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IDoIpRoutingActivationObjectRef> en = DoIpTesterRoutingActivationRefs.GetEnumerator();
                while (en.MoveNext())
                {
                    IDoIpRoutingActivationObjectRef collElem = en.Current;
                    // Each ref is wrapped in a singular element and writes its own content inside
                    // it.
                    xmlWriter.WriteStartElement("DO-IP-TESTER-ROUTING-ACTIVATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    collElem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read elements as XML.
        /// </summary>
        /// <param name = "xmlReader">Reader to read from</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Inherited elements are handled by the base first. Only element nodes are dispatched,
            // and other names leave the reader where it is.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                switch (xmlReader.LocalName)
                {
                    case "DO-IP-TESTER-ROUTING-ACTIVATION-REFS":
                        // An empty wrapper element has no children, so the loop is skipped and
                        // only the final Read moves past it.
                        if (!xmlReader.IsEmptyElement)
                        {
                            // Moves from the wrapper's start tag to its first child node.
                            xmlReader.Read();
                            // Loops until the end tag of this wrapper, so refs nested at any depth
                            // inside it do not end the loop early.
                            while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DO-IP-TESTER-ROUTING-ACTIVATION-REFS"))
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-TESTER-ROUTING-ACTIVATION-REF")
                                {
                                    ((IXmlFormat)DoIpTesterRoutingActivationRefs.AddNew()).ReadFromXml(xmlReader);
                                    // After the new ref has read itself, moves the reader on to
                                    // the next sibling node.
                                    xmlReader.Read();
                                }
                                else
                                {
                                    // Any other node is handed to the helper along with this
                                    // element and the wrapper name. The loop depends on the helper
                                    // moving the reader forward.
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DO-IP-TESTER-ROUTING-ACTIVATION-REFS");
                                }
                            }
                        }
                        // Moves past the wrapper's end tag, or past the empty element, to the next
                        // sibling.
                        xmlReader.Read();
                        break;
                    
                }
            }
        }
        #endregion // XML serialization

    }
}
