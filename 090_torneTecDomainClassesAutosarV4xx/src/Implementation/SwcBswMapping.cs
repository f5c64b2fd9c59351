/*
 * Holds the data of one AUTOSAR SWC-BSW-MAPPING element: an optional variation point, two behavior
 * references and three child collections, on top of the inherited identifiable members. Generic
 * tools reach these members by name through the shortName indexer, GetPropertyValue,
 * SetPropertyValue and DeleteChild, and AcceptVisitor walks them depth-first. WriteElementsAsXml
 * and ReadElementsFromXml use one fixed element order, so output from the writer can be read back
 * by the reader. The reference and collection fields stay null until a getter first creates them
 * with this object as parent, and several members trigger that creation as a side effect.
 * SwcBswMappingHelper.EnrollType registers the class and its type descriptor with the V4xx
 * factory.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation for AUTOSAR types <see cref="V4xx.SwcBswMapping"/>.
    /// </summary>
    public class SwcBswMapping : AutosarIdentifiableObject, ISwcBswMapping
    {
        #region Private variables declaration

        /// <summary>
        /// Set only through the VariationPoint setter, which also makes this object the parent of
        /// the new value.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BswBehaviorRef is first read; the getter then creates it with this
        /// object as parent.
        /// </summary>
        private IBswInternalBehaviorObjectRef _bswBehaviorRef;
        /// <summary>
        /// Created on first read of RunnableMappings, like the other collection fields below, so a
        /// mapping that is never touched holds no collection objects.
        /// </summary>
        private ISwcBswRunnableMappingCollection _runnableMappings;
        private ISwcInternalBehaviorObjectRef _swcBehaviorRef;
        private ISwcBswSynchronizedModeGroupPrototypeCollection _synchronizedModeGroups;
        private ISwcBswSynchronizedTriggerCollection _synchronizedTriggers;

        /// <summary>
        /// Shared by every instance; built once on the first read of the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcBswMapping" />.
        /// </summary>
        public SwcBswMapping()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcBswMapping" />.
        /// </summary>
        /// <param name="parent">
        /// The parent AUTOSAR object.
        /// </param>
        public SwcBswMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcBswMapping" />.
        /// </summary>
        /// <param name="shortName">
        /// The Autosar ShortName.
        /// </param>
        public SwcBswMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region V4xx.SwcBswMapping public properties

        /// <summary>
        /// Implementation of the AUTOSAR property <see cref="V4xx.SwcBswMapping.VariationPoint"/>.
        /// </summary>
        /// <value>AUTOSAR property value.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning null clears the field but leaves the ParentElement of the previous value
            // as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // A new value is linked back to this mapping, so an assigned variation point
                    // always reports this object as its parent.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Implementation of the AUTOSAR property <see cref="V4xx.SwcBswMapping.BswBehaviorRef"/>.
        /// </summary>
        /// <value>AUTOSAR property value.</value>
        public IBswInternalBehaviorObjectRef BswBehaviorRef
        {
            // This getter never returns null: the first read creates an empty reference owned by
            // this object, and later reads return that same instance. Callers change the target by
            // working on the returned object, because the property has no setter.
            get
            {
                if (_bswBehaviorRef == null)
                {
                    _bswBehaviorRef = new BswInternalBehaviorObjectRef(this);
                }
                return _bswBehaviorRef;
            }
        }

        /// <summary>
        /// Implementation of the AUTOSAR property <see cref="V4xx.SwcBswMapping.RunnableMappings"/>.
        /// </summary>
        /// <value>AUTOSAR property value.</value>
        public ISwcBswRunnableMappingCollection RunnableMappings
        {
            // The first read creates an empty collection with this object as owner, so reading
            // Count here, or in other members, allocates the collection.
            get
            {
                if (_runnableMappings == null)
                {
                    _runnableMappings = new SwcBswRunnableMappingCollection(this);
                }
                return _runnableMappings;
            }
        }

        /// <summary>
        /// Implementation of the AUTOSAR property <see cref="V4xx.SwcBswMapping.SwcBehaviorRef"/>.
        /// </summary>
        /// <value>AUTOSAR property value.</value>
        public ISwcInternalBehaviorObjectRef SwcBehaviorRef
        {
            // The first read creates the reference, and later reads return the same instance, as
            // with BswBehaviorRef.
            get
            {
                if (_swcBehaviorRef == null)
                {
                    _swcBehaviorRef = new SwcInternalBehaviorObjectRef(this);
                }
                return _swcBehaviorRef;
            }
        }

        /// <summary>
        /// Implementation of the AUTOSAR property <see cref="V4xx.SwcBswMapping.SynchronizedModeGroups"/>.
        /// </summary>
        /// <value>AUTOSAR property value.</value>
        public ISwcBswSynchronizedModeGroupPrototypeCollection SynchronizedModeGroups
        {
            // The first read creates an empty owned collection, so callers never need a null
            // check.
            get
            {
                if (_synchronizedModeGroups == null)
                {
                    _synchronizedModeGroups = new SwcBswSynchronizedModeGroupPrototypeCollection(this);
                }
                return _synchronizedModeGroups;
            }
        }

        /// <summary>
        /// Implementation of the AUTOSAR property <see cref="V4xx.SwcBswMapping.SynchronizedTriggers"/>.
        /// </summary>
        /// <value>AUTOSAR property value.</value>
        public ISwcBswSynchronizedTriggerCollection SynchronizedTriggers
        {
            // The first read creates an empty owned collection; the indexer, the visitor and the
            // XML writer all rely on this non-null result.
            get
            {
                if (_synchronizedTriggers == null)
                {
                    _synchronizedTriggers = new SwcBswSynchronizedTriggerCollection(this);
                }
                return _synchronizedTriggers;
            }
        }

        /// <summary>
        /// <para>Gets a child of Autosar type <see cref = "IAutosarReferrableObject" />.</para>
        /// </summary>
        /// <remarks>
        /// <para><strong>Remarks for overrides:</strong></para>
        /// <para />
        /// <para>Override this indexer-component to get/set the children properties of this object. In the setter,
        /// make sure to call the appropriate method on type from the Set-method to resolve the assignment.</para>
        /// <para />
        /// </remarks>
        /// <value>
        /// <para>This attribute has none or one occurrence(s) which can be indexed by a string.</para>
        /// </value>
        /// <param name="shortName">
        /// <para>Name of the xml-element.</para>
        /// </param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                // Children are searched in a fixed order and the first non-null hit wins: Desc,
                // AdminData, Introduction, Annotations, VariationPoint, then the three
                // collections. If two children both answer a short name, the earlier one in this
                // order is returned.
                if (this.Desc != null)
                {
                    foundObject = this.Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (this.AdminData != null)
                {
                    foundObject = this.AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (this.Introduction != null)
                {
                    foundObject = this.Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                // Annotations is read without a null check, unlike the optional single-valued
                // members above it.
                foundObject = this.Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                if (this.VariationPoint != null)
                {
                    foundObject = this.VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                // Reading the collection here creates it if it was not yet built, so a lookup by
                // name can allocate an empty collection.
                foundObject = this.RunnableMappings[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                foundObject = this.SynchronizedModeGroups[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                foundObject = this.SynchronizedTriggers[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }
                // Null means no child answers the short name. The two behavior references and
                // LongName are not part of this search.
                return null;
            }
        }

        #endregion

        #region V4xx.SwcBswMapping public methods

        /// <summary>
        /// Create a new instance of <see cref="IVariationPoint"/> and assign it to the property <see cref="V4xx.SwcBswMapping.VariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced. The setter links the new factory-made
            // object to this mapping before the getter returns it.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region V4xx.SwcBswMapping public methods

        /// <summary>
        /// The AcceptVisitor method is used to allow visitor traverse different association trees
        /// and do actions on AUTOSAR elements found on those trees.
        /// </summary>
        /// <param name="visitor">
        /// The visitor object.
        /// </param>
        /// <param name="role">
        /// The name of the member that List the actual object.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped as a whole, so the visitor sees neither it nor any of
            // its children.
            if (this.IsDeleted)
            {
                return;
            }
            // The node is visited before its children, which gives a pre-order walk.
            visitor.Visit(this, role);

            // Children are checked against MaxLevel at one level deeper than this node. For
            // example, with CurrentLevel 0 and MaxLevel 0, this node is visited, the level becomes
            // 1, every condition below is false, and no child is visited.
            visitor.CurrentLevel += 1;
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
            // The BswBehaviorRef getter creates the reference if needed, so this condition depends
            // only on the level check.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BswBehaviorRef != null)
            {
                this.BswBehaviorRef.AcceptVisitor(visitor, "BswBehaviorRef");
            }
            // Reading Count goes through the getter and may create the empty collection, but an
            // empty collection is still not visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RunnableMappings.Count > 0)
            {
                this.RunnableMappings.AcceptVisitor(visitor, "RunnableMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwcBehaviorRef != null)
            {
                this.SwcBehaviorRef.AcceptVisitor(visitor, "SwcBehaviorRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SynchronizedModeGroups.Count > 0)
            {
                this.SynchronizedModeGroups.AcceptVisitor(visitor, "SynchronizedModeGroups");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SynchronizedTriggers.Count > 0)
            {
                this.SynchronizedTriggers.AcceptVisitor(visitor, "SynchronizedTriggers");
            }
            // Restoring the level leaves the visitor at the depth the caller expects when it moves
            // on to this object's siblings.
            visitor.CurrentLevel -= 1;
        }

        #endregion

        #region Implementation of IAutosarObject

        #region Static Members

        /// <summary>
        /// Gets the corresponding type descriptor of the object.
        /// </summary>
        /// <value>Returns the corresponding type descriptor of the object.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            // The `new` modifier hides the base class's static property, so code naming
            // SwcBswMapping.TypeDescriptor gets this descriptor, while code naming
            // AutosarIdentifiableObject.TypeDescriptor gets the base one.
            get
            {
                // Built on first access and cached in the static field, so every instance and both
                // factory registrations share one descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcBswMapping));
                    _typeDescriptor.XsdName = "SWC-BSW-MAPPING";
                    _typeDescriptor.QualifiedName = "SwcBswMapping";
                    _typeDescriptor.Description = "Maps an SwcInternalBehavior to an BswInternalBehavior. This is required to coordinate the API generation and the scheduling for AUTOSAR Service Components, ECU Abstraction Components and Complex Driver Components by the RTE and the BSW scheduling mechanisms.";
                    _typeDescriptor.RecommendedPackage = "SwcBswMappings";
                    // Links to the base descriptor so that inherited members can be described
                    // through the base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this type realizes, so a lookup by any of
                    // these interfaces can find this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper descriptors, not
                    // built again here. The same descriptor objects are therefore shared between
                    // the interface and this class.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor.PropertyDescriptors["BswBehaviorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor.PropertyDescriptors["RunnableMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor.PropertyDescriptors["SwcBehaviorRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor.PropertyDescriptors["SynchronizedModeGroups"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor.PropertyDescriptors["SynchronizedTriggers"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        /// <value>Returns the type descriptor of the object.</value>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so callers holding only a base-class reference still
            // get this type's metadata.
            return TypeDescriptor;
        }

        /// <summary>
        /// Retrieves the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">true if found.</param>
        /// <returns>The found value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name is resolved there and
            // never reaches the checks below.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            // Each name match sets found and returns the current getter value. For the references
            // and collections, that read creates the object if it does not exist yet.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "BswBehaviorRef")
            {
                found = true;
                return this.BswBehaviorRef;
            }
            if (propertyName == "RunnableMappings")
            {
                found = true;
                return this.RunnableMappings;
            }
            if (propertyName == "SwcBehaviorRef")
            {
                found = true;
                return this.SwcBehaviorRef;
            }
            if (propertyName == "SynchronizedModeGroups")
            {
                found = true;
                return this.SynchronizedModeGroups;
            }
            if (propertyName == "SynchronizedTriggers")
            {
                found = true;
                return this.SynchronizedTriggers;
            }
            // For unknown names, found is false and null is returned, so callers must test found
            // rather than the return value to tell a missing property from an empty one.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the property was set; otherwise, <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first; a true result there ends
            // the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of another type turns into null under `as`, which clears the variation
                // point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BswBehaviorRef")
            {
                // Both behavior references are read-only and throw instead of being replaced.
                // Their target is changed on the object the getter returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcBswMapping.BswBehaviorRef' is readonly.");
            }
            if (propertyName == "RunnableMappings")
            {
                // Assigning a collection replaces its contents. The existing items are cleared
                // first, then each element of the given sequence is appended in order.
                this.RunnableMappings.Clear();
                foreach (ISwcBswRunnableMapping currentRunnableMappings in (value as System.Collections.Generic.IEnumerable<ISwcBswRunnableMapping>))
                {
                    this.RunnableMappings.Add(currentRunnableMappings);
                }
                return true;
            }
            if (propertyName == "SwcBehaviorRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcBswMapping.SwcBehaviorRef' is readonly.");
            }
            if (propertyName == "SynchronizedModeGroups")
            {
                this.SynchronizedModeGroups.Clear();
                foreach (ISwcBswSynchronizedModeGroupPrototype currentSynchronizedModeGroups in (value as System.Collections.Generic.IEnumerable<ISwcBswSynchronizedModeGroupPrototype>))
                {
                    this.SynchronizedModeGroups.Add(currentSynchronizedModeGroups);
                }
                return true;
            }
            if (propertyName == "SynchronizedTriggers")
            {
                this.SynchronizedTriggers.Clear();
                foreach (ISwcBswSynchronizedTrigger currentSynchronizedTriggers in (value as System.Collections.Generic.IEnumerable<ISwcBswSynchronizedTrigger>))
                {
                    this.SynchronizedTriggers.Add(currentSynchronizedTriggers);
                }
                return true;
            }
            // False tells the caller that no property of this name exists on the type or its
            // bases.
            return false;
        }

        /// <summary>
        /// Deletes the specified child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has its own children deleted through the null call, and is
            // then flagged as deleted before it is unlinked from this mapping.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A child found in a collection is removed through that collection's DeleteChild;
                // single-valued children are removed by setting the property to null.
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
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Setting VariationPoint to null only clears the field; the flag set above is what
            // marks the removed object as deleted.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RunnableMappings.Contains(objectToBeDeleted as ISwcBswRunnableMapping))
            {
                this.RunnableMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SynchronizedModeGroups.Contains(objectToBeDeleted as ISwcBswSynchronizedModeGroupPrototype))
            {
                this.SynchronizedModeGroups.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SynchronizedTriggers.Contains(objectToBeDeleted as ISwcBswSynchronizedTrigger))
            {
                this.SynchronizedTriggers.DeleteChild(objectToBeDeleted);
                // When the argument is null, this is the last branch, so the whole null sweep ends
                // here without reaching the throw.
                return;
            }
            // Reached only for a non-null object found in none of the members checked above. By
            // this point that object has already been flagged as deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Implementation of IXmlFormat

        /// <summary>
        /// Writes the value as XML Element using the given <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; the elements below follow in the
            // order that ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty TargetPath, so a reference that
            // was created but never set produces no element.
            if (this.BswBehaviorRef != null && !string.IsNullOrEmpty(this.BswBehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-BEHAVIOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.BswBehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections produce no wrapper element at all. A non-empty one is written as a
            // plural wrapper with one singular element per item.
            if (this.RunnableMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNNABLE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete class during the loop, so the collection must
                // hold only SwcBswRunnableMapping instances.
                foreach (SwcBswRunnableMapping currentRunnableMappings in this.RunnableMappings)
                {
                    xmlWriter.WriteStartElement("SWC-BSW-RUNNABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    currentRunnableMappings.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SwcBehaviorRef != null && !string.IsNullOrEmpty(this.SwcBehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SWC-BEHAVIOR-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SwcBehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SynchronizedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("SYNCHRONIZED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                // Items must be SwcBswSynchronizedModeGroupPrototype instances, because the loop
                // casts each one to the concrete class.
                foreach (SwcBswSynchronizedModeGroupPrototype currentSynchronizedModeGroups in this.SynchronizedModeGroups)
                {
                    xmlWriter.WriteStartElement("SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    currentSynchronizedModeGroups.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SynchronizedTriggers.Count > 0)
            {
                xmlWriter.WriteStartElement("SYNCHRONIZED-TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);
                // Items are cast to SwcBswSynchronizedTrigger during the loop, as in the two
                // collections above.
                foreach (SwcBswSynchronizedTrigger currentSynchronizedTriggers in this.SynchronizedTriggers)
                {
                    xmlWriter.WriteStartElement("SWC-BSW-SYNCHRONIZED-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                    currentSynchronizedTriggers.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the value from the given <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first and leaves the reader on the
            // next node. Each optional block below reads its element only if it comes next, in the
            // same order the writer uses; an element out of that order is left unread here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object, so it is linked to this
                // mapping before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the child's element so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-BEHAVIOR-REF")
            {
                // The existing or newly created reference object is filled in place, because the
                // property has no setter.
                BswBehaviorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNNABLE-MAPPINGS")
            {
                // An empty element such as `<RUNNABLE-MAPPINGS/>` has no end tag, so the item loop
                // is skipped and only the Read after it runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper onto its first inner node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-BSW-RUNNABLE-MAPPING")
                        {
                            // Each item element is appended as a new entry, so items read here are
                            // added after any items the collection already held.
                            this.RunnableMappings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop ends only on this wrapper's end element. The Read after the
                        // loop then moves past that end element.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RUNNABLE-MAPPINGS")
                        {
                            break;
                        }
                        // Any other node goes to the shared handler with the wrapper name as
                        // context. The loop stops only at the wrapper's end tag, so moving past
                        // such a node depends on this handler.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RUNNABLE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-BEHAVIOR-REF")
            {
                SwcBehaviorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // This block follows the same wrapper-and-item pattern as RUNNABLE-MAPPINGS, including
            // the handling of empty elements and unexpected nodes.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZED-MODE-GROUPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE")
                        {
                            this.SynchronizedModeGroups.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SYNCHRONIZED-MODE-GROUPS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYNCHRONIZED-MODE-GROUPS");
                    }
                }
                xmlReader.Read();
            }
            // The last optional element; after this block, the reader stays on whatever node
            // follows for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZED-TRIGGERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-BSW-SYNCHRONIZED-TRIGGER")
                        {
                            this.SynchronizedTriggers.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SYNCHRONIZED-TRIGGERS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYNCHRONIZED-TRIGGERS");
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion
    }

    #region SwcBswMappingHelper

    internal static partial class SwcBswMappingHelper
    {
        /// <summary>
        /// The static method to enroll the type of this class in the <see cref="V4xxMain.Factory"/>.
        /// </summary>
        internal static void EnrollType()
        {
            // Registers a creation delegate for the interface, so factory requests for
            // ISwcBswMapping produce a new SwcBswMapping built with the parameterless constructor,
            // without a parent or short name.
            V4xxMain.Factory.AddProductType(typeof(ISwcBswMapping), delegate { return new SwcBswMapping(); });
            // The concrete class gets its own registration, which produces the same kind of
            // object.
            V4xxMain.Factory.AddProductType(typeof(SwcBswMapping), delegate { return new SwcBswMapping(); });
            // Reading the static TypeDescriptor here builds and caches it if it was not built yet,
            // so the factory always receives the shared instance.
            V4xxMain.Factory.AddTypeDescriptor(SwcBswMapping.TypeDescriptor);
            V4xxMain.Factory.AddTypeDescriptor(ISwcBswMappingHelper.TypeDescriptor);
        }
    }

    #endregion
}
