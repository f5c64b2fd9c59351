/*
 * Models a hardware element in an AUTOSAR object tree. It holds an optional variation point, one
 * hardware type reference and five child collections, and the getters create the reference and the
 * collections on first use, with this element as owner. Short-name lookup, visitor traversal,
 * by-name property access, child deletion and XML writing and reading all walk the same set of
 * children, each in its own fixed order. Reading expects the reader to stand where the base class
 * stopped, and it takes the optional blocks in the order that WriteElementsAsXml writes them:
 * VARIATION-POINT, HW-TYPE-REF, HW-CATEGORY-REFS, HW-ATTRIBUTE-VALUES, NESTED-ELEMENTS,
 * HW-PIN-GROUPS, HW-ELEMENT-CONNECTIONS. One static type descriptor, built on first request,
 * describes the XML tag, the base type, the realized interfaces and the seven properties this
 * class adds.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The base class supplies ShortNameFragments, LongName, Desc, AdminData, Introduction and
    /// Annotations, which the indexer, visitor and DeleteChild here also go through.
    /// </summary>
    public class HwElement : AutosarIdentifiableObject, IHwElement
    {
        #region Constructors

        /// <summary>
        /// All child slots start empty; collections and the type reference appear on first access
        /// through their getters.
        /// </summary>
        public HwElement()
        {
        }

        /// <summary>
        /// Passes the owner to the base so the element starts attached to a parent in the tree.
        /// </summary>
        public HwElement(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base constructor; the children are still created lazily.
        /// </summary>
        public HwElement(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only clears the field and leaves the previous point's
                // ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    // A non-null point is re-parented to this element, including one that already
                    // belonged to another owner.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the HwTypeRef.
        /// </summary>
        public IHwTypeObjectRef HwTypeRef
        {
            get
            {
                // Created on first read with this element as owner, so the getter never returns
                // null, and any caller, including the visitor and the serializer, may trigger the
                // creation.
                if (_hwTypeRef == null)
                {
                    // The reference is never replaced after this; SetPropertyValue refuses to set
                    // it by name.
                    _hwTypeRef = new HwTypeObjectRef(this);
                }

                return _hwTypeRef;
            }
        }

        /// <summary>
        /// Gets the HwCategoryRefs.
        /// </summary>
        public IHwCategoryObjectRefCollection HwCategoryRefs
        {
            get
            {
                if (_hwCategoryRefs == null)
                {
                    // Same lazy pattern: built once, owned by this element and reused;
                    // SetPropertyValue clears and refills this same instance rather than swapping
                    // it.
                    _hwCategoryRefs = new HwCategoryObjectRefCollection(this);
                }

                return _hwCategoryRefs;
            }
        }

        /// <summary>
        /// Gets the HwAttributeValues.
        /// </summary>
        public IHwAttributeValueCollection HwAttributeValues
        {
            get
            {
                if (_hwAttributeValues == null)
                {
                    // Lazily created like the other collections, so reading Count in the visitor
                    // or writer also allocates it.
                    _hwAttributeValues = new HwAttributeValueCollection(this);
                }

                return _hwAttributeValues;
            }
        }

        /// <summary>
        /// Gets the NestedElements.
        /// </summary>
        public IHwElementRefConditionalCollection NestedElements
        {
            get
            {
                if (_nestedElements == null)
                {
                    // Holds conditional references to other elements, not the nested elements
                    // themselves; the lookup, visitor and delete code treat these references as
                    // children.
                    _nestedElements = new HwElementRefConditionalCollection(this);
                }

                return _nestedElements;
            }
        }

        /// <summary>
        /// Gets the HwPinGroups.
        /// </summary>
        public IHwPinGroupCollection HwPinGroups
        {
            get
            {
                if (_hwPinGroups == null)
                {
                    // Pin groups are the first place the short-name indexer searches.
                    _hwPinGroups = new HwPinGroupCollection(this);
                }

                return _hwPinGroups;
            }
        }

        /// <summary>
        /// Gets the HwElementConnections.
        /// </summary>
        public IHwElementConnectorCollection HwElementConnections
        {
            get
            {
                if (_hwElementConnections == null)
                {
                    // Lazily created; the collection and its items carry the name
                    // HwElementConnections on the property side and HW-ELEMENT-CONNECTOR in XML.
                    _hwElementConnections = new HwElementConnectorCollection(this);
                }

                return _hwElementConnections;
            }
        }

        /// <summary>
        /// Gets a referrable object by its SHORT-NAME.
        /// </summary>
        /// <param name="shortName">The SHORT-NAME string.</param>
        /// <returns>An IAutosarReferrableObject object having the given SHORT-NAME string or null if the 
        /// given SHORT-NAME string does not exist.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first hit: pin groups,
                // Desc, AdminData, Introduction, Annotations, the variation point, attribute
                // values, nested element references and then connectors. If two children share a
                // short name, the earlier one in this order wins, and HwCategoryRefs and HwTypeRef
                // are not searched.
                IAutosarReferrableObject referrableObject = this.HwPinGroups[shortName];
                if (referrableObject != null) return referrableObject;

                // Desc, AdminData, Introduction and VariationPoint may be null and are checked;
                // the collection properties never return null, but reading them here creates any
                // that are still missing.
                if (this.Desc != null)
                {
                    referrableObject = this.Desc[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                if (this.AdminData != null)
                {
                    referrableObject = this.AdminData[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                if (this.Introduction != null)
                {
                    referrableObject = this.Introduction[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                referrableObject = this.Annotations[shortName];
                if (referrableObject != null) return referrableObject;

                if (this.VariationPoint != null)
                {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                referrableObject = this.HwAttributeValues[shortName];
                if (referrableObject != null) return referrableObject;

                referrableObject = this.NestedElements[shortName];
                if (referrableObject != null) return referrableObject;

                referrableObject = this.HwElementConnections[shortName];
                if (referrableObject != null) return referrableObject;

                // Null when no child matches, for example when the name belongs only to an entry
                // of HwCategoryRefs.
                return null;
            }
        }

        #region Factory methods

        /// <summary>
        /// Creates the variation point.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Gets a new point from the shared V4xx factory and stores it through the property
            // setter, so its ParentElement is set and any existing point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion Factory methods

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped along with its whole subtree, so the visitor never
            // reaches its children.
            if (this.IsDeleted)
            {
                return;
            }
            // The element itself is visited before any of its children.
            visitor.Visit((HwElement)this, role);

            // Children count as one level deeper. Each child is entered only while CurrentLevel
            // stays at or below MaxLevel; for example, with MaxLevel 0 and CurrentLevel 0, this
            // element is visited, the level becomes 1 and no child is entered.
            visitor.CurrentLevel++;
            // Null slots and empty collections are skipped, so the visitor is called only for
            // parts that are present; each role string names the property the child came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // The getter always creates the reference, so this check always passes and HwTypeRef
            // is visited even when its target is unset, unlike in WriteElementsAsXml.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwTypeRef != null) this.HwTypeRef.AcceptVisitor(visitor, "HwTypeRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwCategoryRefs.Count > 0) this.HwCategoryRefs.AcceptVisitor(visitor, "HwCategoryRefs");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwAttributeValues.Count > 0) this.HwAttributeValues.AcceptVisitor(visitor, "HwAttributeValues");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NestedElements.Count > 0) this.NestedElements.AcceptVisitor(visitor, "NestedElements");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwPinGroups.Count > 0) this.HwPinGroups.AcceptVisitor(visitor, "HwPinGroups");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.HwElementConnections.Count > 0) this.HwElementConnections.AcceptVisitor(visitor, "HwElementConnections");
            // Restores the level so that siblings visited after this element count at the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets a descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and kept in the static field for all instances.
                if (_typeDescriptor == null)
                {
                    //PRQA S 2211 NC_LENGTH
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(HwElement));
                    // XsdName is the tag this type has in AUTOSAR XML, the same name the writer's
                    // parent is expected to use for it.
                    _typeDescriptor.XsdName = "HW-ELEMENT";
                    _typeDescriptor.QualifiedName = "HwElement";
                    _typeDescriptor.Description = "This represents the ability to describe Hardware Elements on an instance level."
    +" The particular types of hardware are distinguished by the category."
    +" This category determines the applicable attributes."
    +" The possible categories and attributes are defined in HwCategory.";
                    _typeDescriptor.RecommendedPackage = "HwElements";
                    // Links to the base class descriptor; only the seven properties this class
                    // adds are listed below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor the type realizes, the inherited ones
                    // included.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor comes from the interface that declares it, found
                    // under the same names that GetPropertyValue and SetPropertyValue compare
                    // against.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwCategoryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwAttributeValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwElementHelper.TypeDescriptor.PropertyDescriptors["NestedElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwElementHelper.TypeDescriptor.PropertyDescriptors["HwPinGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwElementHelper.TypeDescriptor.PropertyDescriptors["HwElementConnections"]);
                    //PRQA L:NC_LENGTH
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static TypeDescriptor of this type.
        /// <returns>The TypeDescriptor.</returns>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives callers holding a base-typed reference this type's shared static descriptor.
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value for the property with the given name.
        /// <returns>The property value.</returns>
        /// </summary>
        /// <param name="propertyName">The name of the property to return.</param>
        /// <param name="found">Indicates whether the given property exists.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            //PRQA S 2211 NC_LENGTH
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base properties take precedence; only names the base does not know fall through to
            // the seven properties of this class.
            if (found)
            {
                return value;
            }
            // Names are compared exactly and case-sensitively, so "HwPinGroups" is found while
            // "hwPinGroups" returns null with found set to false.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "HwTypeRef")
            {
                found = true;
                // Returning HwTypeRef or a collection creates it if it did not exist yet.
                return this.HwTypeRef;
            }
            if (propertyName == "HwCategoryRefs")
            {
                found = true;
                return this.HwCategoryRefs;
            }
            if (propertyName == "HwAttributeValues")
            {
                found = true;
                return this.HwAttributeValues;
            }
            if (propertyName == "NestedElements")
            {
                found = true;
                return this.NestedElements;
            }
            if (propertyName == "HwPinGroups")
            {
                found = true;
                return this.HwPinGroups;
            }
            if (propertyName == "HwElementConnections")
            {
                found = true;
                return this.HwElementConnections;
            }
            // An unknown name reports found as false and returns null.
            found = false;
            return null;
            //PRQA L:NC_LENGTH
        }

        /// <summary>
        /// Sets the property value for the property with the given name.
        /// <returns>True, when the given property exists.</returns>
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new property value.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            //PRQA S 2036,2761 EOF_2
            //PRQA S 2814 NC_LENGTH
            if (base.SetPropertyValue(propertyName, value))
			{
				// When the base owns a property with this name, it is set there and this class
				// never sees the call.
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The as-cast turns a value of any other type into null, which clears the
				// variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "HwTypeRef")
			{
				// The type reference cannot be replaced by name, so the caller gets an exception
				// instead of a false return.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'HwElement.HwTypeRef' is readonly.");
			}
			if (propertyName == "HwCategoryRefs")
			{
				// The existing collection is emptied and refilled one item at a time, so the
				// collection object stays the same and each child goes through the collection's
				// Add.
				this.HwCategoryRefs.Clear();
				foreach (IHwCategoryObjectRef child in (value as IEnumerable<IHwCategoryObjectRef>))
				{
					this.HwCategoryRefs.Add(child);
				}
				return true;
			}
			if (propertyName == "HwAttributeValues")
			{
				// Same clear-and-refill pattern as HwCategoryRefs; the value must enumerate
				// IHwAttributeValue items.
				this.HwAttributeValues.Clear();
				foreach (IHwAttributeValue child in (value as IEnumerable<IHwAttributeValue>))
				{
					this.HwAttributeValues.Add(child);
				}
				return true;
			}
			if (propertyName == "NestedElements")
			{
				// Same pattern for conditional element references.
				this.NestedElements.Clear();
				foreach (IHwElementRefConditional child in (value as IEnumerable<IHwElementRefConditional>))
				{
					this.NestedElements.Add(child);
				}
				return true;
			}
			if (propertyName == "HwPinGroups")
			{
				// Same pattern for pin groups.
				this.HwPinGroups.Clear();
				foreach (IHwPinGroup child in (value as IEnumerable<IHwPinGroup>))
				{
					this.HwPinGroups.Add(child);
				}
				return true;
			}
			if (propertyName == "HwElementConnections")
			{
				// Same pattern for connectors; this is the last name this class knows.
				this.HwElementConnections.Clear();
				foreach (IHwElementConnector child in (value as IEnumerable<IHwElementConnector>))
				{
					this.HwElementConnections.Add(child);
				}
				return true;
			}
			// False tells the caller that neither this class nor its base knows the name.
			return false;
            //PRQA L:NC_LENGTH
        }

        /// <summary>
        /// With a non-null argument, removes that one child from the first slot that holds it and
        /// returns. With null, clears every slot in turn, which is how the call
        /// objectToBeDeleted.DeleteChild(null) carries a deletion down into a whole subtree.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // mark the to be deleted object, maybe it has children
                objectToBeDeleted.DeleteChild(null);
                // The recursive null call has already emptied the target's subtree, so the
                // IsDeleted flag set here also covers every descendant, and AcceptVisitor skips
                // them all.
                objectToBeDeleted.IsDeleted = true;
            }

            // check that object really is a child of this element and delete it
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // Each block serves both modes: for null it clears the slot and falls through to
                // the next one, and for a match it returns at once so later slots are left
                // untouched.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                // Single-valued slots are cleared by assigning null; collections delete through
                // their own DeleteChild.
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // For an object of another type, the as-cast passes null to Contains.
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                // Clearing goes through the property setter, so no ParentElement is set on the
                // removed point.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.HwAttributeValues.Contains(objectToBeDeleted as IHwAttributeValue)))
            {
                this.HwAttributeValues.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.NestedElements.Contains(objectToBeDeleted as IHwElementRefConditional)))
            {
                this.NestedElements.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.HwPinGroups.Contains(objectToBeDeleted as IHwPinGroup)))
            {
                this.HwPinGroups.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Category references are checked after pin groups here, an order that differs from
            // the visitor and the serializer.
            if ((objectToBeDeleted == null) || (this.HwCategoryRefs.Contains(objectToBeDeleted as IHwCategoryObjectRef)))
            {
                this.HwCategoryRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.HwElementConnections.Contains(objectToBeDeleted as IHwElementConnector)))
            {
                // Last slot: in null mode the cascade ends here, and a matching object also ends
                // here without a return.
                this.HwElementConnections.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object found in none of the slots above. HwTypeRef is not
                // checked, so it ends up here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Serializes the object into the AUTOSAR XML format.
        /// </summary>
        /// <param name="xmlWriter">The io stream to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, and this class's children follow in the order
            // ReadElementsFromXml reads them.
            base.WriteElementsAsXml(xmlWriter);
            // Each part is written only if present, and an empty collection writes no wrapper
            // element at all.
            if (this.VariationPoint != null)
            {
                // Every tag goes into the AUTOSAR namespace from XmlFormatHelpers, and the child
                // writes its own content inside the wrapper opened here.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists, so whether to write it depends on TargetPath: a null or
            // empty path writes no HW-TYPE-REF element.
            if ((this.HwTypeRef != null) && !string.IsNullOrEmpty(this.HwTypeRef.TargetPath))
            {
                 xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.HwTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HwCategoryRefs.Count > 0)
            {
                // A plural wrapper holds one singular element per item; for example, two
                // references give HW-CATEGORY-REFS containing two HW-CATEGORY-REF elements.
                xmlWriter.WriteStartElement("HW-CATEGORY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IHwCategoryObjectRef child in this.HwCategoryRefs)
                {
                    xmlWriter.WriteStartElement("HW-CATEGORY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HwAttributeValues.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IHwAttributeValue child in this.HwAttributeValues)
                {
                    // The cast to the concrete class requires every stored item to be an
                    // HwAttributeValue; any other implementation of the interface throws
                    // InvalidCastException here.
                    HwAttributeValue typedChild = (HwAttributeValue)child;
                    xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    typedChild.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.NestedElements.Count > 0)
            {
                xmlWriter.WriteStartElement("NESTED-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IHwElementRefConditional child in this.NestedElements)
                {
                    // The same concrete-type requirement holds for nested element references, pin
                    // groups and connectors below.
                    HwElementRefConditional typedChild = (HwElementRefConditional)child;
                    xmlWriter.WriteStartElement("HW-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    typedChild.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HwPinGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-PIN-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IHwPinGroup child in this.HwPinGroups)
                {
                    HwPinGroup typedChild = (HwPinGroup)child;
                    xmlWriter.WriteStartElement("HW-PIN-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    typedChild.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HwElementConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IHwElementConnector child in this.HwElementConnections)
                {
                    HwElementConnector typedChild = (HwElementConnector)child;
                    xmlWriter.WriteStartElement("HW-ELEMENT-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
                    typedChild.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this object from the given reader.
        /// </summary>
        /// <param name="xmlReader">The Xml reader to read from.</param>         
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional block is tried once, in the order it is written; a block found out of
            // order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) 
            { 
                // A new point replaces any existing one before its content is read.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                // Moves the reader once after the child's own read so the next check sees the
                // following node.
                xmlReader.Read(); 
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-TYPE-REF")) 
            { 
                // The type reference is filled in place; no new object is created.
                this.HwTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read(); 
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-CATEGORY-REFS")) 
            {
                // An empty wrapper such as <HW-CATEGORY-REFS/> has no end tag, so the loop is
                // skipped and only the final Read is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-CATEGORY-REF")) 
                        { 
                            // AddNew appends an item before its content is read, so the items keep
                            // the order of the document.
                            this.HwCategoryRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); 
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "HW-CATEGORY-REFS"))
                        {
                            // Stops on the wrapper's end tag; the Read after the if statement then
                            // moves past it.
                            break;
                        }
                        else
                        {
                            // Any other node, such as whitespace, a comment or an unknown element,
                            // goes to the shared handler, which has to move the reader forward for
                            // the loop to make progress.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-CATEGORY-REFS");
                        }
                    }
                }
                // Consumes either the empty wrapper element or the wrapper's end tag.
                xmlReader.Read(); 
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")) 
            {
                // Same wrapper pattern as HW-CATEGORY-REFS, with HW-ATTRIBUTE-VALUE items.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ATTRIBUTE-VALUE")) 
                        { 
                            this.HwAttributeValues.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); 
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "HW-ATTRIBUTE-VALUES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-ATTRIBUTE-VALUES");
                        }
                    }
                }
                xmlReader.Read(); 
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NESTED-ELEMENTS")) 
            {
                // Same wrapper pattern, with HW-ELEMENT-REF-CONDITIONAL items filling
                // NestedElements.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF-CONDITIONAL")) 
                        { 
                            this.NestedElements.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); 
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NESTED-ELEMENTS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NESTED-ELEMENTS");
                        }
                    }
                }
                xmlReader.Read(); 
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PIN-GROUPS")) 
            {
                // Same wrapper pattern, with HW-PIN-GROUP items.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PIN-GROUP")) 
                        { 
                            this.HwPinGroups.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); 
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "HW-PIN-GROUPS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-PIN-GROUPS");
                        }
                    }
                }
                xmlReader.Read(); 
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-CONNECTIONS")) 
            {
                // Same wrapper pattern, with HW-ELEMENT-CONNECTOR items; this is the last block
                // read here.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-CONNECTOR")) 
                        { 
                            this.HwElementConnections.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); 
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "HW-ELEMENT-CONNECTIONS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-ELEMENT-CONNECTIONS");
                        }
                    }
                }
                // Leaves the reader on the node after this element's last known child, for the
                // caller to handle.
                xmlReader.Read(); 
            }
        }

        #region Fields

        /// <summary>
        /// Backing store for VariationPoint, the only child slot not created lazily; it stays null
        /// until it is set, created or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created by the HwTypeRef getter and not reassigned anywhere in this class.
        /// </summary>
        private IHwTypeObjectRef _hwTypeRef;
        private IHwCategoryObjectRefCollection _hwCategoryRefs;
        private IHwAttributeValueCollection _hwAttributeValues;
        private IHwElementRefConditionalCollection _nestedElements;
        private IHwPinGroupCollection _hwPinGroups;
        private IHwElementConnectorCollection _hwElementConnections;
        /// <summary>
        /// Shared by all instances and filled by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields
    }
}
