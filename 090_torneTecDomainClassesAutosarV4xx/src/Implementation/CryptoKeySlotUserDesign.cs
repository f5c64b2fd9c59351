/*
 * Models a design-level user of crypto key slots on top of the identifiable base element, adding
 * an optional variation point and a collection of key slot usages. Its members serve generic
 * tooling: lookup of children by short name, depth-limited visitor traversal, get and set by
 * property name, child deletion, and XML writing and reading. The two fields are the only state
 * added here, and the usages collection is created on first read of KeySlotUsages, so any member
 * that touches it allocates it. XML reading consumes the base elements first, then
 * VARIATION-POINT, then KEY-SLOT-USAGES, the same order the writer emits.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

    /// <summary>
    /// This meta-class represents an abstracted user (application) of a crypto key slot on
    /// design level
    /// </summary>
    public class CryptoKeySlotUserDesign : AutosarIdentifiableObject, ICryptoKeySlotUserDesign
    {
        /// <summary>
        /// Backing field for VariationPoint; the setter makes whatever is stored here point back to
        /// this object through ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until KeySlotUsages is first read; nothing in this class sets it back to null
        /// afterwards.
        /// </summary>
        private ICryptoKeySlotUsageDesignCollection _keySlotUsages;

        /// <summary>
        /// Creates a new CryptoKeySlotUserDesign.
        /// </summary>
        public CryptoKeySlotUserDesign()
        {
        }

        /// <summary>
        /// Creates a new CryptoKeySlotUserDesign with the given parent.
        /// </summary>
        public CryptoKeySlotUserDesign(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new CryptoKeySlotUserDesign with the given short name.
        /// </summary>
        public CryptoKeySlotUserDesign(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets the value of the VariationPoint property. The default
        /// multiplicity is 0..1.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // The field is stored before the parent link is set; assigning null only empties
                // the field and leaves the previous object's ParentElement as it was.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the KeySlotUsages property. The lower multiplicity is
        /// 0.
        /// </summary>
        public ICryptoKeySlotUsageDesignCollection KeySlotUsages
        {
            get
            {
                // Lazy creation means the Count checks in AcceptVisitor, WriteElementsAsXml and
                // DeleteChild, and the indexer, all allocate the collection even when it stays
                // empty.
                if (this._keySlotUsages == null)
                {
                    this._keySlotUsages = new CryptoKeySlotUsageDesignCollection(this);
                }

                return this._keySlotUsages;
            }
        }

        /// <summary>
        /// Gets a child of this object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // CryptoKeySlotUserDesign has no model specific members,
                // therefore we jump directly into search of compositions.

                IAutosarReferrableObject specificMember = this.KeySlotUsages[shortName];
                // The first non-null match wins, in the order usages, Desc, AdminData,
                // Introduction, Annotations, VariationPoint; so if a key slot usage and an
                // annotation share a short name, the usage is returned.
                if (specificMember != null)
                {
                    return specificMember;
                }
                if (this.Desc != null)
                {
                    // Each composite's own indexer is asked, so the search reaches into that
                    // child's nested members, not only the child itself.
                    specificMember = ((IAutosarObject)this.Desc)[shortName];
                    if (specificMember != null)
                    {
                        return specificMember;
                    }
                }
                if (this.AdminData != null)
                {
                    specificMember = ((IAutosarObject)this.AdminData)[shortName];
                    if (specificMember != null)
                    {
                        return specificMember;
                    }
                }
                if (this.Introduction != null)
                {
                    specificMember = ((IAutosarObject)this.Introduction)[shortName];
                    if (specificMember != null)
                    {
                        return specificMember;
                    }
                }
                specificMember = this.Annotations[shortName];
                if (specificMember != null)
                {
                    return specificMember;
                }
                if (this.VariationPoint != null)
                {
                    specificMember = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (specificMember != null)
                    {
                        return specificMember;
                    }
                }
                // Null means no member and no nested member matched the given short name.
                return null;
            }
        }

        /// <summary>
        /// Creates and returns an object of type VariationPoint. The created
        /// object is also assigned to property VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; going through the property setter sets the
            // new object's ParentElement, and the value read back is that new object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Makes the visitor visit the object.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object skips itself and its whole subtree without changing CurrentLevel.
            if (this.IsDeleted)
            {
                return;
            }

            // The object is visited before its children, and CurrentLevel is raised so the depth
            // limit applies to the children.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // The limit is checked before each child; for example, entering with CurrentLevel 0
            // and MaxLevel 0 gives 1 after the increment, 1 > 0, so only this object is visited.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.KeySlotUsages.Count > 0)
            {
                this.KeySlotUsages.AcceptVisitor(visitor, "KeySlotUsages");
            }

            // Restores the level raised above, so the caller's next sibling is visited at the same
            // depth; removing either line shifts the depth for the rest of the traversal.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// One cached descriptor is shared by every instance and built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for CryptoKeySlotUserDesign.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotUserDesign));
                    _typeDescriptor.XsdName = "CRYPTO-KEY-SLOT-USER-DESIGN";
                    _typeDescriptor.QualifiedName = "CryptoKeySlotUserDesign";
                    _typeDescriptor.Description = "This meta-class represents an abstracted user (application) of a " +
                        "crypto key slot on design level.";
                    _typeDescriptor.RecommendedPackage = "CryptoKeySlotDesigns";
                    // Inherited properties are described through the base descriptor; this
                    // descriptor adds only the two properties declared here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotUserDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Both property descriptors are taken from the interface helper descriptors,
                    // so the same descriptor objects are shared with those interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUserDesignHelper.TypeDescriptor.PropertyDescriptors["KeySlotUsages"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the given name. found is
        /// set to true if such a property exists, otherwise found is set
        /// to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name takes
            // precedence over the ones below.
            object specificValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return specificValue;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                // Found is true even when the value is null, which tells an unset variation point
                // apart from an unknown property name.
                return this.VariationPoint;
            }
            if (propertyName == "KeySlotUsages")
            {
                found = true;
                // Returns the live collection held in the field, allocating it if needed.
                return this.KeySlotUsages;
            }

            // Explicitly reports an unknown name, whatever the base call left in found.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given name. Returns true if
        /// the property does exist, else false. The value is given through value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class, and success there ends the
            // search.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of another type into null, which clears the variation
                // point while still reporting success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "KeySlotUsages")
            {
                // The contents are replaced, not merged: the collection is cleared first, so a
                // null or non-enumerable value leaves it empty and then throws when foreach
                // reaches null.
                this.KeySlotUsages.Clear();
                foreach (ICryptoKeySlotUsageDesign child in value as IEnumerable<ICryptoKeySlotUsageDesign>)
                {
                    this.KeySlotUsages.Add(child);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the given child object from this object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the object removes all of its own children through the null
            // call and is marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // With a null argument the null is passed on to the collection, and execution
                // falls through to the next branch.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last chance to find the object; by this point it is already marked
            // deleted and its children are removed, and the throw below does not undo that.
            if (objectToBeDeleted == null || KeySlotUsages.Contains(objectToBeDeleted as ICryptoKeySlotUsageDesign))
            {
                this.KeySlotUsages.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that is not a child here, since a null
                // argument always takes the branch above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the elements of CryptoKeySlotUserDesign as XML.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first; the reader expects this same order, so moving
            // these blocks would break round-tripping.
            base.WriteElementsAsXml(xmlWriter);
            // An unset variation point produces no element at all.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no KEY-SLOT-USAGES wrapper, and reading such XML back
            // yields an empty collection.
            if (this.KeySlotUsages.Count > 0)
            {
                xmlWriter.WriteStartElement("KEY-SLOT-USAGES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete CryptoKeySlotUsageDesign, so an item
                // of another type implementing the interface throws InvalidCastException.
                foreach (CryptoKeySlotUsageDesign child in this.KeySlotUsages)
                {
                    // Each usage gets its own wrapper element, and the child writes only its
                    // contents inside it.
                    xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT-USAGE-DESIGN", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of CryptoKeySlotUserDesign from XML.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base read, the reader is expected to sit on the next element; each
            // optional block checks the current node's name, so an absent element is just skipped.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; this assignment stores the
                // same object again.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader after the child has read itself, so the next check sees the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USAGES")
            {
                // A self-closing KEY-SLOT-USAGES has no end element, so the loop is skipped and
                // the Read at the end steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the first node inside the wrapper.
                    xmlReader.Read();
                    // The loop exits only on the wrapper's end element, and it moves forward on
                    // other nodes only if the unexpected-node handler advances the reader.
                    while (true)
                    {
                        // AddNew(null) appends a new usage to the collection, which then reads its
                        // own contents from the current element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT-USAGE-DESIGN")
                        {
                            ((IXmlFormat)this.KeySlotUsages.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-SLOT-USAGES")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-SLOT-USAGES");
                        }
                    }
                }
                // Steps past the wrapper's end element, or past the self-closing element, so the
                // caller continues with the next sibling.
                xmlReader.Read();
            }
        }
    }
}
