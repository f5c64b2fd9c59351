using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class describes a specific mapping between a ClientServerOperation in a ClientServerInterface blueprint and a BswModuleEntry blueprint.
    /// [chapter: 9.xx] [xpath: AUTOSAR/AR-PACKAGE/ELEMENTS/CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING:T]
    /// </summary>
    public class ClientServerOperationBlueprintMapping : AutosarObject, IClientServerOperationBlueprintMapping
    {
        #region Data members

        private IDocumentationBlock _blueprintMappingGuide;
        private IBswModuleEntryObjectRef _bswModuleEntryRef;
        private IClientServerOperationObjectRef _clientServerOperationRef;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientServerOperationBlueprintMapping() : base() {}

        /// <summary>
        /// Prameterized constructor
        /// </summary>
        /// <param name="parent">Parent of this object</param>
        public ClientServerOperationBlueprintMapping(IAutosarObjectBase parent) : base(parent) {}

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Compares this object with another <see cref="IClientServerOperationBlueprintMapping"/> object.
        /// </summary>
        /// <param name="obj">The object to be compared with.</param>
        /// <returns>Indicating whether this object precedes, follows, <br />
        /// or occurs in the same position of the sort order as obj object</returns>
        public override Int32 CompareTo(object obj)
        {
            // A null argument sorts this object after it (returns 1); any object that is not a
            // mapping is left to the base comparison.
            IClientServerOperationBlueprintMapping metaData = obj as IClientServerOperationBlueprintMapping;

            if (metaData == null)
            {
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    return base.CompareTo(obj);
                }
            }
            // Mappings sort first by their client-server operation reference, and only on a tie by
            // the base comparison. The getter creates the reference on demand, so the cast never
            // sees null here.
            Int32 compareValue = ((IComparable)this.ClientServerOperationRef).CompareTo(metaData.ClientServerOperationRef);

            if (compareValue != 0)
            {
                return compareValue;
            }
            else
            {
                return base.CompareTo(obj);
            }
        }

        #endregion

        #region IClientServerOperationBlueprintMapping Members

        /// <summary>
        /// Documentation for creating a ClientServerOperation BlueprintMapping.
        /// [chapter: 9.xx] [xpath: AUTOSAR/AR-PACKAGE/ELEMENTS/CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING/BLUEPRINT-MAPPING-GUIDE:T]
        /// </summary>
        public IDocumentationBlock BlueprintMappingGuide 
        {
            get
            {
                return _blueprintMappingGuide;
            }
            set 
            {
                // The new block is adopted as a child by setting its parent. The previous block
                // keeps its parent link.
                _blueprintMappingGuide = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// DataElement which serves as blueprint/prototype
        /// [chapter: 9.xx] [xpath: AUTOSAR/AR-PACKAGE/ELEMENTS/CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING/BSW-MODULE-ENTRY-REF:T]
        /// </summary>
        public IBswModuleEntryObjectRef BswModuleEntryRef 
        {
            get
            {
                // The reference is created on first read with this object as parent. It is never
                // null afterwards and has no setter.
                if (_bswModuleEntryRef == null)
                    _bswModuleEntryRef = new BswModuleEntryObjectRef(this);
                return _bswModuleEntryRef;
            }
        }

        /// <summary>
        /// [chapter: 9.xx] [xpath: AUTOSAR/AR-PACKAGE/ELEMENTS/CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING/CLIENT-SERVER-OPERATION-REF:T]
        /// </summary>
        public IClientServerOperationObjectRef ClientServerOperationRef 
        {
            get
            {
                // Same lazy creation as BswModuleEntryRef. CompareTo relies on this getter never
                // returning null.
                if (_clientServerOperationRef == null)
                    _clientServerOperationRef = new ClientServerOperationObjectRef(this);
                return _clientServerOperationRef;
            }
        }

        /// <summary>
        /// [chapter: 9.xx] [xpath: AUTOSAR/AR-PACKAGE/ELEMENTS/CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING/VARIATION-POINT:T]
        /// </summary>
        public IVariationPoint VariationPoint 
        {
            get
            {
                return _variationPoint;
            }
            set 
            {
                // The new variation point is adopted as a child in the same way as the guide.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region IReferrableObject Members

        /// <summary>
        /// Gets/sets a named element by its name.<br />
        /// If there's no element with the given name, <c>null</c> is returned.
        /// If there's more than one element with the given name, the first element with this name is returned.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject found;

                // Only the guide and the variation point are searched, guide first; the first
                // match wins. The two references are not searched.
                if (BlueprintMappingGuide != null)
                {
                    found = ((IAutosarObject)BlueprintMappingGuide)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (VariationPoint != null)
                {
                    found = ((IAutosarObject)VariationPoint)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the "BLUEPRINT-MAPPING-GUIDE" element.<br />
        /// Note: This element is unique. Calling this method deletes a previously created element.
        /// </summary>
        /// <returns><see cref="IDocumentationBlock"/></returns>
        public IDocumentationBlock CreateBlueprintMappingGuide()
        {
            // Assigning through the property replaces any earlier guide and sets this object as
            // the parent of the new one.
            this.BlueprintMappingGuide = V4xxMain.Factory.CreateDocumentationBlock();
            return this.BlueprintMappingGuide;
        }

        /// <summary>
        /// Creates the "VARIATION-POINT" element.<br />
        /// Note: This element is unique. Calling this method deletes a previously created element.
        /// </summary>
        /// <returns><see cref="IVariationPoint"/></returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any earlier variation point through the setter, which sets the parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// This method is supposed to be a part of the Visitor design pattern.<br />
        /// The visitor's task is to adjust/fix the existing model to a newer/lower version.
        /// </summary>
        /// <param name="visitor">The visitor supposed to modify this object.</param>
        /// <param name="role">The role why the visitor hit on this object.<br />
        /// Will be null if the visitor is not instructed to handle it.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // A deleted object is not visited at all, and neither are its children.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper. Each child is skipped once that depth exceeds
            // MaxLevel; for example, with MaxLevel 2 and this object at level 2, none of its
            // children are visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BlueprintMappingGuide != null)
                {
                    BlueprintMappingGuide.AcceptVisitor(visitor, "BlueprintMappingGuide");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Never null, because the getter creates the reference on demand, so a reference
                // is always visited while the depth allows it.
                if (BswModuleEntryRef != null)
                {
                    BswModuleEntryRef.AcceptVisitor(visitor, "BswModuleEntryRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ClientServerOperationRef != null)
                {
                    ClientServerOperationRef.AcceptVisitor(visitor, "ClientServerOperationRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // This restores the level so that siblings of this object are visited at the same
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Describes this class in a <see cref="ITypeDescriptor"/> object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and the same instance is returned
                // afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ClientServerOperationBlueprintMapping));
                    _typeDescriptor.XsdName = @"CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING";
                    _typeDescriptor.QualifiedName = "ClientServerOperationBlueprintMapping";
                    _typeDescriptor.Description = @"This class describes a specific mapping between a ClientServerOperation in a ClientServerInterface blueprint and a BswModuleEntry blueprint.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerOperationBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers, so their names
                    // match the strings used in Get/SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["BlueprintMappingGuide"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["BswModuleEntryRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["ClientServerOperationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }

        }

        /// <summary>
        /// This method delivers the type descriptor for the current object.<br />
        /// Overrides AutosarObject.<br />
        /// </summary>
        /// <returns><see cref="ITypeDescriptor"/></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Gets the specified property value.<br />
        /// </summary>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // Base properties are resolved first, so a base property with the same name takes
            // precedence over the ones below.
            Object propertyValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return propertyValue;
            }
            else
            {
                if (propertyName == "BlueprintMappingGuide")
                {
                    found = true;
                    return BlueprintMappingGuide;
                }
                if (propertyName == "BswModuleEntryRef")
                {
                    found = true;
                    return BswModuleEntryRef;
                }
                if (propertyName == "ClientServerOperationRef")
                {
                    found = true;
                    return ClientServerOperationRef;
                }
                if (propertyName == "VariationPoint")
                {
                    found = true;
                    return VariationPoint;
                }
                // Found is reset for unknown names, so callers can tell "not found" from a
                // property whose value is null.
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Sets the specified property value.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            // As with the getter, base properties are tried first.
            if (base.SetPropertyValue(propertyName, value))
            {
               return true;
            }
            if (propertyName == "BlueprintMappingGuide")
            {
                // A value of another type becomes null through the "as" cast and clears the guide
                // instead of failing.
                this.BlueprintMappingGuide = value as IDocumentationBlock;
                return true;
            }
            if (propertyName == "BswModuleEntryRef")
            {
                // Both references have only getters, so setting them by name throws instead of
                // returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerOperationBlueprintMapping.BswModuleEntryRef' is readonly.");
            }
            if (propertyName == "ClientServerOperationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerOperationBlueprintMapping.ClientServerOperationRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                // A value of another type clears the variation point, as with the guide.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // False tells the caller that the name is not a property of this class.
            return false;
        }

        /// <summary>
        /// Deletes a child from this element.
        /// </summary>
        /// <remarks>If the given element is null, DeleteChild is called on this element
        /// but only this element is deleted if the caller is the current parent, nothing else will be deleted.
        /// </remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children (a null argument) and is then flagged
            // deleted, before it is detached from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || BlueprintMappingGuide == objectToBeDeleted)
            {
                BlueprintMappingGuide = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Only the guide and the variation point can be removed; the two references are fixed
            // children and reach this point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the subelements of this object in XML format.<br />
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> used for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first. The child order below matches the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (BlueprintMappingGuide != null)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-MAPPING-GUIDE", XmlFormatHelpers.ArNamespaceUrl);
                BlueprintMappingGuide.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference is created on demand and is never null, so the target path decides
            // emission. A reference with an empty path is not written, and a later read leaves it
            // empty again.
            if (BswModuleEntryRef != null && !String.IsNullOrEmpty(this.BswModuleEntryRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
                BswModuleEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ClientServerOperationRef != null && !String.IsNullOrEmpty(this.ClientServerOperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClientServerOperationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Loads the subelements from an XML file.<br />
        /// <paramref name="xmlReader"/> points on the top element of this element.<br />
        /// Recursion: calls ReadElementsFromXml of all subelements recursively.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> used for reading.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each child is read only if the reader is on it, and the checks run in schema order:
            // guide, module entry ref, operation ref, variation point. A child that appears out of
            // this order is not picked up by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-MAPPING-GUIDE")
            {
                // CreateBlueprintMappingGuide already assigns the property; the assignment repeats
                // it with the same instance.
                this.BlueprintMappingGuide = CreateBlueprintMappingGuide();
                this.BlueprintMappingGuide.ReadFromXml(xmlReader);
                // This advances past the child just read so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF")
            {
                // The reference objects exist from first access, so they are filled in place
                // rather than replaced.
                this.BswModuleEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION-REF")
            {
                this.ClientServerOperationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
