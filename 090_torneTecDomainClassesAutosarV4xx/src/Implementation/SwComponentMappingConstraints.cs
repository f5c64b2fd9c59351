/*
 * Models the SW-COMPONENT-MAPPING-CONSTRAINTS element: an optional variation point plus three
 * child collections that are created lazily, on top of the identifiable members inherited from the
 * base class. Callers reach the children in two ways: the typed properties, and the generic
 * name-keyed paths GetPropertyValue, SetPropertyValue, the short-name indexer, AcceptVisitor and
 * DeleteChild. Each generic path first handles the inherited members (through the base call or
 * explicitly) and then the members declared here. WriteElementsAsXml and ReadElementsFromXml emit
 * and consume the variation point and the three collections in one fixed order, and the reader
 * only recognises them in that order, so the two methods must change together.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Every child created or assigned here is tied back to this instance: the variation point
    /// through its ParentElement, and the collections through the constructor argument they
    /// receive.
    /// </summary>
    public class SwComponentMappingConstraints : AutosarIdentifiableObject, ISwComponentMappingConstraints
    {
        /// <summary>
        /// Null means there is no VARIATION-POINT element, so the writer, the visitor and the
        /// indexer all skip it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until the RteEventSeparations getter first runs, so other members must go
        /// through the property and never read this field directly.
        /// </summary>
        private IRteEventInCompositionSeparationCollection _rteEventSeparations;

        /// <summary>
        /// Created lazily by the RteEventToOsTaskProxyMappings getter, under the same rule as the
        /// separations field.
        /// </summary>
        private IRteEventInCompositionToOsTaskProxyMappingCollection _rteEventToOsTaskProxyMappings;

        /// <summary>
        /// Created lazily by the SwcToApplicationPartitionMappings getter, under the same rule as
        /// the separations field.
        /// </summary>
        private ISwcToApplicationPartitionMappingCollection _swcToApplicationPartitionMappings;

        /// <summary>
        /// Shared by all instances and built on the first read of the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="SwComponentMappingConstraints"/> type.</summary>
        public SwComponentMappingConstraints()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="SwComponentMappingConstraints"/> type with specified parent.</summary>
        /// <param name="parent">The parent to be stored.</param>
        public SwComponentMappingConstraints(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="SwComponentMappingConstraints"/> type with specified 1st short name fragment.</summary>
        /// <param name="shortName">The 1st short name fragment to be stored.</param>
        public SwComponentMappingConstraints(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Methods, Properties and Events


        /// <summary>Gets or sets the value for the child element 'VARIATION-POINT'.</summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            // The new value is stored before its parent is set, so a null assignment only clears
            // the field and leaves the previous child's ParentElement untouched.
            set
            {
                this._variationPoint = value;
                // The explicit cast throws InvalidCastException if the assigned object does not
                // also implement IAutosarObjectBase.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
                }
            }
        }


        /// <summary>Gets the collection RteEventSeparations for the ISwComponentMappingConstraints interface.</summary>
        public IRteEventInCompositionSeparationCollection RteEventSeparations
        {
            get
            {
                // Any read of the property creates the empty collection, including a Count check
                // in the writer or visitor and a lookup in the indexer, so the field is non-null
                // after the first such call.
                if (this._rteEventSeparations == null)
                {
                    this._rteEventSeparations = new RteEventInCompositionSeparationCollection(this);
                }

                return this._rteEventSeparations;
            }
        }

        /// <summary>Gets the collection RteEventToOsTaskProxyMappings for the ISwComponentMappingConstraints interface.</summary>
        public IRteEventInCompositionToOsTaskProxyMappingCollection RteEventToOsTaskProxyMappings
        {
            get
            {
                // Lazy creation with the same effect as for the separations collection: any read
                // leaves a collection in place.
                if (this._rteEventToOsTaskProxyMappings == null)
                {
                    this._rteEventToOsTaskProxyMappings = new RteEventInCompositionToOsTaskProxyMappingCollection(this);
                }

                return this._rteEventToOsTaskProxyMappings;
            }
        }

        /// <summary>Gets the collection SwcToApplicationPartitionMappings for the ISwComponentMappingConstraints interface.</summary>
        public ISwcToApplicationPartitionMappingCollection SwcToApplicationPartitionMappings
        {
            get
            {
                // Lazy creation with the same effect as for the separations collection: any read
                // leaves a collection in place.
                if (this._swcToApplicationPartitionMappings == null)
                {
                    this._swcToApplicationPartitionMappings = new SwcToApplicationPartitionMappingCollection(this);
                }

                return this._swcToApplicationPartitionMappings;
            }
        }

        /// <summary>Returns the object denoted by the given short name.</summary>
        /// <value><c>null</c>, if there is no object with the given short name.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first match wins: the three
                // collections declared here, then Desc, AdminData, Introduction, Annotations and
                // the variation point. For example, if a separation and an annotation both answer
                // to short name "A", the separation is returned.
                IAutosarReferrableObject child;

                // RteEventSeparations
                child = this.RteEventSeparations[shortName];
                if (child != null)
                {
                    return child;
                }

                // RteEventToOsTaskProxyMappings
                child = this.RteEventToOsTaskProxyMappings[shortName];
                if (child != null)
                {
                    return child;
                }

                // SwcToApplicationPartitionMappings
                child = this.SwcToApplicationPartitionMappings[shortName];
                if (child != null)
                {
                    return child;
                }

                // Desc
                if (this.Desc != null)
                {
                    // Desc, AdminData, Introduction and VariationPoint are optional and are
                    // null-checked before being asked, while the collections and Annotations are
                    // queried without a check.
                    child = ((IAutosarObject)this.Desc)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // AdminData
                if (this.AdminData != null)
                {
                    child = ((IAutosarObject)this.AdminData)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Introduction
                if (this.Introduction != null)
                {
                    child = ((IAutosarObject)this.Introduction)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Annotations
                child = this.Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                // VariationPoint
                if (this.VariationPoint != null)
                {
                    child = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Reached only when no member knows the short name.
                return null;
            }
        }


        /// <summary>
        /// Creates the child element 'VARIATION-POINT'.
        /// </summary>
        /// <returns>The created child element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh factory instance and goes through
            // the setter, so the new child gets this object as its parent before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #region Visitor pattern

        /// <summary>Accepts visitors and their visits.</summary>
        /// <param name="visitor">A visitor object.</param>
        /// <param name="role">The role of this object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree produce no visits at all.
            if (this.IsDeleted)
            {
                return;
            }

            // The object itself is visited at the caller's level; its children are then visited
            // one level deeper.
            visitor.Visit<SwComponentMappingConstraints>(this, role);
            // Each child is visited only while the raised level is within MaxLevel. With MaxLevel
            // 0 and CurrentLevel 0, this object is visited, the level becomes 1, every check
            // fails, and the level drops back to 0.
            visitor.CurrentLevel++;

            // Empty collections and null single members are skipped, so the visitor never receives
            // them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel  && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading Count here creates the collection if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel  && this.RteEventSeparations.Count > 0)
            {
                ((IAutosarObjectBase)this.RteEventSeparations).AcceptVisitor(visitor, "RteEventSeparations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel  && this.RteEventToOsTaskProxyMappings.Count > 0)
            {
                ((IAutosarObjectBase)this.RteEventToOsTaskProxyMappings).AcceptVisitor(visitor, "RteEventToOsTaskProxyMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel  && this.SwcToApplicationPartitionMappings.Count > 0)
            {
                ((IAutosarObjectBase)this.SwcToApplicationPartitionMappings).AcceptVisitor(visitor, "SwcToApplicationPartitionMappings");
            }
            // Restores the level so the parent's next sibling is visited at the right depth. An
            // exception thrown by a child visit skips this step.
            visitor.CurrentLevel--;
        }

        #endregion

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is filled in completely on a local variable and only published in
                // the static field at the end.
                if (SwComponentMappingConstraints._typeDescriptor == null)
                {
                    ITypeDescriptor t = new TypeDescriptor(typeof(SwComponentMappingConstraints));

                    t.XsdName = "SW-COMPONENT-MAPPING-CONSTRAINTS";
                    t.QualifiedName = "SwComponentMappingConstraints";
                    t.Description = "Collection of constraints that are valid for particular SwComponentTypes.";
                    t.RecommendedPackage = "SwComponentMappingConstraintCollection";
                    // Chaining to the base descriptor is what lets inherited members be described
                    // without repeating them here.
                    t.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    t.LifeCycleStatus = "valid";

                    // The realized interfaces list the interfaces this class stands for, including
                    // the variation-point interface whose VariationPoint property descriptor is
                    // reused below.
                    t.RealizedInterfaceDescriptors.Add(ISwComponentMappingConstraintsHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers by name, so
                    // these keys must match the names used by GetPropertyValue and
                    // SetPropertyValue.
                    t.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    t.PropertyDescriptors.Add(ISwComponentMappingConstraintsHelper.TypeDescriptor.PropertyDescriptors["RteEventSeparations"]);
                    t.PropertyDescriptors.Add(ISwComponentMappingConstraintsHelper.TypeDescriptor.PropertyDescriptors["RteEventToOsTaskProxyMappings"]);
                    t.PropertyDescriptors.Add(ISwComponentMappingConstraintsHelper.TypeDescriptor.PropertyDescriptors["SwcToApplicationPartitionMappings"]);

                    // Publishing only now means later reads never see a half-filled descriptor
                    // through this field.
                    SwComponentMappingConstraints._typeDescriptor = t;
                }

                return SwComponentMappingConstraints._typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor.</summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Lets a caller that only holds a base-typed reference get this class's static
            // descriptor.
            return SwComponentMappingConstraints.TypeDescriptor;
        }

        /// <summary>Gets a property value by name.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">if set to <c>true</c>, the property has been found.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names handled by the base class take priority, and their value is returned
            // unchanged.
            object o = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return o;
            }

            // Names are compared with ordinal, case-sensitive string equality.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "RteEventSeparations")
            {
                found = true;
                // Reading a collection through this path creates it if needed, so an empty
                // collection is returned rather than null.
                return this.RteEventSeparations;
            }

            if (propertyName == "RteEventToOsTaskProxyMappings")
            {
                found = true;
                return this.RteEventToOsTaskProxyMappings;
            }

            if (propertyName == "SwcToApplicationPartitionMappings")
            {
                found = true;
                return this.SwcToApplicationPartitionMappings;
            }

            // Unknown names report found as false and return null.
            found = false;
            return null;
        }

        /// <summary>Sets a property value by name.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns><c>true</c>, if property was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited names are handled by the base class, and names declared here are only
            // tried when the base returns false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // Because of the as-cast, a value of another type becomes null: it clears the
                // variation point and still returns true.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "RteEventSeparations")
            {
                // The collection is emptied before refilling, so it ends up holding exactly the
                // supplied items in enumeration order.
                this.RteEventSeparations.Clear();
                // If value is null or not an enumerable of this item type, the as-cast yields null
                // and the foreach throws NullReferenceException after the collection was already
                // cleared.
                foreach (IRteEventInCompositionSeparation i in value as IEnumerable<IRteEventInCompositionSeparation>)
                {
                    this.RteEventSeparations.Add(i);
                }
                return true;
            }

            if (propertyName == "RteEventToOsTaskProxyMappings")
            {
                this.RteEventToOsTaskProxyMappings.Clear();
                // Same clear-then-refill rule as for the separations, with the same outcome for a
                // value of the wrong type.
                foreach (IRteEventInCompositionToOsTaskProxyMapping i in value as IEnumerable<IRteEventInCompositionToOsTaskProxyMapping>)
                {
                    this.RteEventToOsTaskProxyMappings.Add(i);
                }
                return true;
            }

            if (propertyName == "SwcToApplicationPartitionMappings")
            {
                this.SwcToApplicationPartitionMappings.Clear();
                // Same clear-then-refill rule as for the separations, with the same outcome for a
                // value of the wrong type.
                foreach (ISwcToApplicationPartitionMapping i in value as IEnumerable<ISwcToApplicationPartitionMapping>)
                {
                    this.SwcToApplicationPartitionMappings.Add(i);
                }
                return true;
            }

            // False tells the caller that no class in the chain knows this name.
            return false;
        }

        /// <summary>Deletes the specified child object.</summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own subtree removed and is then flagged as deleted,
            // which makes AcceptVisitor skip it.
            if (objectToBeDeleted != null)
            {
                // Passing null asks the target to remove all of its own children through the same
                // method.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // A specific object is removed from the first member that holds it, and the method
                // returns at once.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single-valued members are removed by setting them to null.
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

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Clearing goes through the VariationPoint setter, which for null only resets the
                // field.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.RteEventSeparations.Contains(objectToBeDeleted as IRteEventInCompositionSeparation))
            {
                ((IAutosarObjectBase)this.RteEventSeparations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.RteEventToOsTaskProxyMappings.Contains(objectToBeDeleted as IRteEventInCompositionToOsTaskProxyMapping))
            {
                ((IAutosarObjectBase)this.RteEventToOsTaskProxyMappings).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.SwcToApplicationPartitionMappings.Contains(objectToBeDeleted as ISwcToApplicationPartitionMapping))
            {
                ((IAutosarObjectBase)this.SwcToApplicationPartitionMappings).DeleteChild(objectToBeDeleted);
                // This branch returns unconditionally, so a null argument ends here after every
                // branch above has cleared its member.
                return;
            }

            // A non-null object held by no member ends here, after it has already been flagged as
            // deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the whole element content as XML.
        /// </summary>
        /// <param name="xmlWriter">The <i>XmlWriter</i> to be used for writing the element content.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the members declared here must follow
            // in the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                // The variation point's writer emits only its content, so the start and end tags
                // are written around the call here.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper element at all, and reading such output leaves
            // the collection empty.
            if (this.RteEventSeparations.Count > 0)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-SEPARATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts every item to the concrete class, so an item of another
                // implementing class throws InvalidCastException.
                foreach (RteEventInCompositionSeparation i in this.RteEventSeparations)
                {
                    // Each item gets its own element tag, and the item writes only its inner
                    // content.
                    xmlWriter.WriteStartElement("RTE-EVENT-IN-COMPOSITION-SEPARATION", XmlFormatHelpers.ArNamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.RteEventToOsTaskProxyMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // Same wrapper-and-item layout as the separations, with the same concrete-class
                // cast on each item.
                foreach (RteEventInCompositionToOsTaskProxyMapping i in this.RteEventToOsTaskProxyMappings)
                {
                    xmlWriter.WriteStartElement("RTE-EVENT-IN-COMPOSITION-TO-OS-TASK-PROXY-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.SwcToApplicationPartitionMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("SWC-TO-APPLICATION-PARTITION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // Same wrapper-and-item layout as the separations, with the same concrete-class
                // cast on each item.
                foreach (SwcToApplicationPartitionMapping i in this.SwcToApplicationPartitionMappings)
                {
                    xmlWriter.WriteStartElement("SWC-TO-APPLICATION-PARTITION-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads the whole element content from XML.</summary>
        /// <param name="xmlReader">Xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements and leaves the reader on the next node,
            // which the checks below examine in turn.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is checked exactly once, in write order, so an element that
            // appears out of that order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader off the node where the child's reader stopped, on to the next
                // sibling.
                xmlReader.Read();
            }


            // Items are appended through AddNew without clearing first, so reading into an object
            // that already holds separations adds to them.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-SEPARATIONS")
            {
                // A self-closing wrapper has no children and no end tag, so the loop is skipped
                // and the single Read below steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IN-COMPOSITION-SEPARATION")
                        {
                            ((IXmlFormat)this.RteEventSeparations.AddNew(null)).ReadFromXml(xmlReader);
                            // Steps past the finished item so the loop examines its next sibling.
                            xmlReader.Read();
                            continue;
                        }

                        // The loop ends only on the wrapper's own end tag.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RTE-EVENT-SEPARATIONS")
                        {
                            break;
                        }

                        // Any other node is passed to the shared handler, and the loop only moves
                        // forward on such nodes if that call advances the reader.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-SEPARATIONS");
                    }
                }
                // Consumes either the wrapper's end tag or the self-closing wrapper, leaving the
                // reader on the next sibling element.
                xmlReader.Read();
            }


            // Same wrapper loop as for the separations, appending proxy mappings to any that are
            // already present.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IN-COMPOSITION-TO-OS-TASK-PROXY-MAPPING")
                        {
                            ((IXmlFormat)this.RteEventToOsTaskProxyMappings.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RTE-EVENT-TO-OS-TASK-PROXY-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }


            // Same wrapper loop as for the separations; as the last optional element, it leaves
            // the reader wherever this element's content ends.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPING")
                        {
                            ((IXmlFormat)this.SwcToApplicationPartitionMappings.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SWC-TO-APPLICATION-PARTITION-MAPPINGS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWC-TO-APPLICATION-PARTITION-MAPPINGS");
                    }
                }
                // Leaves the reader after this element's content, where the caller continues
                // reading.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
