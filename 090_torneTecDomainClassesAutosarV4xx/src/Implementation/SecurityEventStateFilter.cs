/*
 * Models a security-event state filter as a configuration object holding two lists of references
 * to blocking states: instance references for the Adaptive Platform and plain references for the
 * Classic Platform. Both lists are created on first read, so callers never get null. The object
 * joins the shared framework through a visitor walk, a short-name lookup, name-based property get
 * and set, child deletion, and paired XML writer and reader methods. Both XML methods let the base
 * class handle the inherited elements first. They then handle the AP list before the CP list, and
 * the reader accepts the lists only in that order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the configuration of a state filter for security events. The referenced states represent a block list,
    /// i.e. the security events are dropped if the referenced state is the active state in the relevant state machine (which depends on whether 
    /// the IdsM instance runs on the Classic or the Adaptive Platform).
    /// [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SecurityEventStateFilter : AutosarIdentifiableObject, ISecurityEventStateFilter
    {
        #region Constructors
        public SecurityEventStateFilter()
        {
        }
        public SecurityEventStateFilter(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public SecurityEventStateFilter(string shortName)
            : base(shortName)
        { 
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Backing field that stays null until BlockIfStateActiveApIrefs is first read.
        /// </summary>
        private IFunctionGroupStateInFunctionGroupSetInstanceRefCollection _blockIfStateActiveApIrefs;
        /// <summary>
        /// Backing field that stays null until BlockIfStateActiveCpRefs is first read.
        /// </summary>
        private IBlockStateObjectRefCollection _blockIfStateActiveCpRefs;
        #endregion

        #region Properties
        /// <summary>
        /// Lazily created list of Adaptive Platform state references. Any read, including the Count
        /// checks in AcceptVisitor and WriteElementsAsXml, creates an empty collection if none
        /// exists yet.
        /// </summary>
        public IFunctionGroupStateInFunctionGroupSetInstanceRefCollection BlockIfStateActiveApIrefs
        {
            get
            { 
                if (_blockIfStateActiveApIrefs == null)
                {
                    // The collection is built with this object passed in as its owner, and later
                    // reads return the same instance.
                    _blockIfStateActiveApIrefs = new FunctionGroupStateInFunctionGroupSetInstanceRefCollection(this);
                }

                return _blockIfStateActiveApIrefs;
            }
        }
        /// <summary>
        /// Lazily created list of Classic Platform state references, built the same way as the AP
        /// list.
        /// </summary>
        public IBlockStateObjectRefCollection BlockIfStateActiveCpRefs
        {
            get
            { 
                if (_blockIfStateActiveCpRefs == null)
                {
                    _blockIfStateActiveCpRefs = new BlockStateObjectRefCollection(this);
                }

                return _blockIfStateActiveCpRefs;
            }
        }
        #endregion

        #region Additional Interfaces
        /// <summary>
        /// Gets child items by the given short name.
        /// </summary>
        /// <param name="shortName">The short name to look for.</param>
        /// <returns>The child object with the given short name or <c>null</c>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction and Annotations in that order and returns the
            // first non-null match. The short-name fragments, long name and both reference lists
            // are not searched, so a name found only there yields null.
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];

                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is read without a null check, matching the other members of this
                // class that read its Count directly.
                result = Annotations[shortName];

                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        #endregion

        #region Instance Methods
        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">A role the current object plays within the parent object or <c>null</c> to use the object name itself.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor never
            // sees it.
            if (IsDeleted) return;

            // The visitor sees this object at the current level, and the level is then raised so
            // children are visited one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Each child is visited only while CurrentLevel <= MaxLevel. For example, with
            // CurrentLevel 0 and MaxLevel 0, Visit is called for this object, the level becomes 1,
            // and every child is skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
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
                // Reading this property here creates the empty list if it did not exist, so a
                // visit can allocate the collection even when nothing is visited.
                if (BlockIfStateActiveApIrefs.Count > 0)
                {
                    BlockIfStateActiveApIrefs.AcceptVisitor(visitor, "BlockIfStateActiveApIrefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BlockIfStateActiveCpRefs.Count > 0)
                {
                    BlockIfStateActiveCpRefs.AcceptVisitor(visitor, "BlockIfStateActiveCpRefs");
                }
            }

            // Restores the level raised above so the caller continues its own siblings at the
            // correct depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type Descriptor
        /// <summary>
        /// Cached descriptor, built once on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is filled in only on the first call, and every later call returns
                // the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventStateFilter));
                    _typeDescriptor.XsdName = "SECURITY-EVENT-STATE-FILTER";
                    _typeDescriptor.QualifiedName = "SecurityEventStateFilter";
                    _typeDescriptor.Description = "This meta-class represents the configuration of a state filter for security events. The referenced states represent a block list, i.e. the security events are dropped if the referenced state is the active state in the relevant state machine (which depends on whether the IdsM instance runs on the Classic or the Adaptive Platform). [LifeCycleStatus = CANDIDATE!!!]";
                    // Links to the base class descriptor so inherited properties are described by
                    // the base chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Registers every interface descriptor this class realizes, from the most
                    // specific down to the root object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventStateFilterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these strings must match its keys exactly or the lookup
                    // fails.
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventStateFilterHelper.TypeDescriptor.PropertyDescriptors["BlockIfStateActiveApIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventStateFilterHelper.TypeDescriptor.PropertyDescriptors["BlockIfStateActiveCpRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Implementation of IMetaClass
        /// <summary>
        /// Gets the property value for the given property name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">Returns <c>true</c> if a property with the given name was found and its value could be returned.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name is resolved there and
            // never reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "BlockIfStateActiveApIrefs")
            {
                found = true;
                // Returning a list property also creates it if it was still null.
                return this.BlockIfStateActiveApIrefs;
            }
            if (propertyName == "BlockIfStateActiveCpRefs")
            {
                found = true;
                return this.BlockIfStateActiveCpRefs;
            }

            // Unknown names report found = false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The new value.</param>
        /// <returns><c>true</c> if the property has been set successfully, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first; only names it rejects
            // reach this class.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "BlockIfStateActiveApIrefs")
            {
                // The list's contents are replaced, not appended to: the list is cleared, then
                // every item of the given sequence is added in order.
                this.BlockIfStateActiveApIrefs.Clear();
                foreach (IFunctionGroupStateInFunctionGroupSetInstanceRef item in (value as System.Collections.Generic.IEnumerable<IFunctionGroupStateInFunctionGroupSetInstanceRef>))
                {
                    this.BlockIfStateActiveApIrefs.Add(item);
                }

                return true;
            }
            if (propertyName == "BlockIfStateActiveCpRefs")
            {
                // Same replace-all behavior for the Classic Platform references.
                this.BlockIfStateActiveCpRefs.Clear();
                foreach (IBlockStateObjectRef item in (value as System.Collections.Generic.IEnumerable<IBlockStateObjectRef>))
                {
                    this.BlockIfStateActiveCpRefs.Add(item);
                }

                return true;
            }

            // False tells the caller that no property of this name exists in the class or its
            // bases.
            return false;
        }
        #endregion
 
        #region Overrides
        /// <summary>
        /// With a child argument, the child is first emptied through DeleteChild(null), marked
        /// deleted, and removed from the first slot that holds it. With null, every slot below is
        /// cleared in turn. A non-null object found in no slot raises ArgumentOutOfRangeException.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear all of its own children before it is
                // detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child, the method stops at the first slot that held it, so later
                // slots are left untouched.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The CP list is checked before the AP list here, the reverse of the XML order; the
            // order only matters if an object sat in both lists.
            if (objectToBeDeleted == null || BlockIfStateActiveCpRefs.Contains(objectToBeDeleted as IBlockStateObjectRef))
            {
                BlockIfStateActiveCpRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlockIfStateActiveApIrefs.Contains(objectToBeDeleted as IFunctionGroupStateInFunctionGroupSetInstanceRef))
            {
                BlockIfStateActiveApIrefs.DeleteChild(objectToBeDeleted);
                // This last branch returns unconditionally, so a null argument ends here after
                // clearing everything, without reaching the throw.
                return;
            }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first, keeping them ahead of the two
            // lists in the output.
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes nothing at all, not even an empty wrapper element.
            if (BlockIfStateActiveApIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("BLOCK-IF-STATE-ACTIVE-AP-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable has the concrete class type, so every item in the AP list must
                // be a FunctionGroupStateInFunctionGroupSetInstanceRef, or the cast throws
                // InvalidCastException.
                foreach (FunctionGroupStateInFunctionGroupSetInstanceRef item in (BlockIfStateActiveApIrefs as System.Collections.Generic.IEnumerable<IFunctionGroupStateInFunctionGroupSetInstanceRef>))
                {
                    // Each item gets its own wrapper element, and its content is written by the
                    // item itself inside it.
                    xmlWriter.WriteStartElement("BLOCK-IF-STATE-ACTIVE-AP-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (BlockIfStateActiveCpRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("BLOCK-IF-STATE-ACTIVE-CP-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IBlockStateObjectRef item in BlockIfStateActiveCpRefs)
                {
                    // CP items are written through their IXmlFormat implementation, so each item
                    // must implement that interface.
                    xmlWriter.WriteStartElement("BLOCK-IF-STATE-ACTIVE-CP-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // unread node, which is checked here.
            base.ReadElementsFromXml(xmlReader);
            // The AP block is optional; if the reader is on any other node, this block is skipped.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCK-IF-STATE-ACTIVE-AP-IREFS")
            {
                // A self-closing element has no children, so only the final Read is needed to move
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item element becomes a new list entry via AddNew, which reads its
                        // own content; the following Read moves past that item's end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCK-IF-STATE-ACTIVE-AP-IREF")
                        {
                            ((IXmlFormat)BlockIfStateActiveApIrefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The double negation is simply a name-equality test: the loop ends at
                            // the wrapper's own end tag.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLOCK-IF-STATE-ACTIVE-AP-IREFS"))
                                break;
                            // Any node other than an item element or the closing tag is passed to
                            // HandleUnexpectedXmlNode along with this object and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLOCK-IF-STATE-ACTIVE-AP-IREFS");
                        }
                    }
                }

                // Moves past the wrapper's end tag, or past the self-closing element, onto the
                // next sibling.
                xmlReader.Read();
            }
            // The CP block is read only after the AP block. If a document puts CP before AP, the
            // AP block is left unread for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCK-IF-STATE-ACTIVE-CP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCK-IF-STATE-ACTIVE-CP-REF")
                        {
                            ((IXmlFormat)BlockIfStateActiveCpRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLOCK-IF-STATE-ACTIVE-CP-REFS"))
                                break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLOCK-IF-STATE-ACTIVE-CP-REFS");
                        }
                    }
                }

                // Leaves the reader on the node after the CP wrapper for the caller to continue.
                xmlReader.Read();
            }

        }
        #endregion
    }
}
