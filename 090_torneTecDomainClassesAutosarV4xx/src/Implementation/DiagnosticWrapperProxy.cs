namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region DiagnosticFreezeFrameRefConditional class

    /// <summary>
    /// Autosar meta-class DiagnosticFreezeFrameRefConditional.
    /// </summary>
    public class DiagnosticFreezeFrameRefConditional : AutosarObject, IDiagnosticFreezeFrameRefConditional
    {
        /// <summary>
        /// Created on first read by DiagnosticFreezeFrameRef and never replaced afterwards, because
        /// the property has no setter and SetPropertyValue rejects it.
        /// </summary>
        private IDiagnosticFreezeFrameObjectRef _diagnosticFreezeFrameRef;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built on first access to TypeDescriptor; the null check
        /// there has no lock, so concurrent first reads may each build one.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticFreezeFrameRefConditional() : base()
        {
        }

        public DiagnosticFreezeFrameRefConditional(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region DiagnosticFreezeFrameRef

        /// <summary>
        /// Read-only property DiagnosticFreezeFrameRef.
        /// </summary>
        /// <value>Type: <see cref="IDiagnosticFreezeFrameObject"/>, Multiplicity: 1..1, IsAggregation: False, IsOrdered: False</value>
        /// Default implementation of property DiagnosticFreezeFrameRef of meta-class DiagnosticFreezeFrameRefConditional
        /// which shall be used if the property doesn't need a specific behavior.
        public IDiagnosticFreezeFrameObjectRef DiagnosticFreezeFrameRef
        {
            // Never returns null, because an empty reference owned by this object is created on
            // first read. Null checks on this property elsewhere therefore always pass.
            get
            {
                if (_diagnosticFreezeFrameRef == null)
                {
                    _diagnosticFreezeFrameRef = new DiagnosticFreezeFrameObjectRef(this);
                }
                return _diagnosticFreezeFrameRef;
            }
        }
        #endregion

        #region IHasVariationPoint interface

        #region VariationPoint

        #region VariationPoint Property

        /// <summary>
        /// Property VariationPoint.
        /// </summary>
        /// <value>Type: <see cref="IVariationPoint"/>, Multiplicity: 0..1, IsAggregation: True, IsOrdered: False</value>
        /// Default implementation of property VariationPoint of meta-class VariationPoint
        /// which shall be used if the property doesn't need a specific behavior.
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is stored first, then the new value is re-parented to this object.
                // Assigning null only clears the field and leaves the previous variation point's
                // parent unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region VariationPoint Methods

        /// <summary>
        /// Gets an IAutosarReferrableObject by shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the requested element.</param>
        /// <returns>The requested element or null if not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the variation point is searched, so a short name is never resolved through
                // the freeze-frame reference.
                if (VariationPoint != null)
                {
                    var element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// <see cref="IHasVariationPoint.CreateVariationPoint"/>.
        /// </summary>
        /// <returns>Returns a new <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point rather than returning it, so calling this
            // twice discards the first one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion
        #endregion
        #endregion

        #region override void AcceptVisitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped entirely, so its children are not visited either.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are checked against MaxLevel and lowered
            // again at the end. Each child is therefore tested one level deeper than this node,
            // and the level is balanced when the method returns. For example, with MaxLevel 0 only
            // this node is visited.
            visitor.CurrentLevel++;
            // The null test here always passes, because the getter creates the reference on first
            // read; this visit therefore also forces that empty reference into existence.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticFreezeFrameRef != null)
            {
                ((IAutosarObjectBase)DiagnosticFreezeFrameRef).AcceptVisitor(visitor, "DiagnosticFreezeFrameRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            visitor.CurrentLevel--;
        }
        #endregion

        #region static TypeDescriptor

        /// <summary>
        /// Gets the TypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is assigned to the static field before its lists are filled,
                    // so another thread could see a partly built descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFreezeFrameRefConditional));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "DiagnosticFreezeFrame";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
            #region Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFreezeFrameRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            #endregion

            #region Own properties
                    // Property descriptors are taken from the interface helpers rather than built
                    // here, so their names must match those the interface helpers register.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFreezeFrameRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticFreezeFrameRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            #endregion
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region override TypeDescriptor

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region override object GetPropertyValue

        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates if the requested property has been found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is tried first, so a base property with the same name hides the one
            // handled here.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // simple attributes 
            // object references 
            if (propertyName == "DiagnosticFreezeFrameRef")
            {
                found = true;
                return DiagnosticFreezeFrameRef;
            }
            // aggregation 
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // found is reset to false explicitly, so the caller can tell a missing property apart
            // from one whose value is null.
            found = false;
            return null;
        }

        #endregion

        #region override bool SetPropertyValue

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>Returns if the specified property has been recognized and set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // attributes 
            // object references 
            if (propertyName == "DiagnosticFreezeFrameRef")
            {
                // The reference object can be changed through its own members, but never replaced
                // through this reflective setter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFreezeFrameRefConditional.DiagnosticFreezeFrameRef' is readonly.");
            }
            // aggregation 
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and silently clears the
                // property, yet the method still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        #region override void DeleteChild

        /// <summary>
        /// Deletes the given object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are cleared first, with null as the argument, and only then
            // is the child marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // simple attributes 
            // object references 
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that is not the variation point. That object has
            // already been marked deleted above, even though it is not a child here.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region override void WriteElementsAsXml

        /// <summary>
        /// Writes the content of all sub-elements that contain data (e.g. as XML).
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // object reference  
            if (DiagnosticFreezeFrameRef != null && !string.IsNullOrEmpty(DiagnosticFreezeFrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-FREEZE-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
                DiagnosticFreezeFrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // aggregation 
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region override void ReadElementsFromXml

        /// <summary>
        /// Read all sub-elements of this element from XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        /// <exception cref="AutosarArgumentOutOfRangeException">Thrown if the current element is not a reference.</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes its own elements first. Child elements are then expected in
            // a fixed order, freeze-frame reference before variation point; a different order
            // leaves the later element unread here.
            base.ReadElementsFromXml(xmlReader);

            // object reference  
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-FREEZE-FRAME-REF")
            {
                DiagnosticFreezeFrameRef.ReadFromXml(xmlReader);
                // Moves the reader past the element that was just read, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            // aggregation 
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the assignment here
                // repeats that work with the same object.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
    #endregion

    #region DiagnosticFreezeFrameRefConditionalCollection class

    /// <summary>
    /// A strongly-typed collection of Autosar IDiagnosticFreezeFrameRefConditional instances.
    /// </summary>
    public class DiagnosticFreezeFrameRefConditionalCollection : AutosarObjectCollection<IDiagnosticFreezeFrameRefConditional>, IDiagnosticFreezeFrameRefConditionalCollection
    {
        public DiagnosticFreezeFrameRefConditionalCollection() : base()
        {
        }

        public DiagnosticFreezeFrameRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region IReferrableCollection Members

        /// <summary>
        /// Gets an IAutosarReferrableObject by shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the requested element.</param>
        /// <returns>The requested element or null if not found.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Returns the first match in collection order, so a duplicate short name in a
                // later item is never found.
                foreach (var item in this)
                {
                    var referrable = item[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                return null;
            }
        }
        #endregion

        #region override void Add

        public void Add(IDiagnosticFreezeFrameRefConditional item)
        {
            // The item is added before its parent is set; a null item is passed to base.Add, and
            // setting ParentElement on it would then throw NullReferenceException.
            base.Add(item);
            // The parent becomes the collection itself, not the object that owns the collection.
            item.ParentElement = this;
        }
        #endregion

        #region Create methods

        /// <summary>
        /// Adds a new empty instance of IDiagnosticFreezeFrameRefConditional.
        /// </summary>
        /// <returns>Returns the new created instance of IDiagnosticFreezeFrameRefConditional.</returns>
        public IDiagnosticFreezeFrameRefConditional AddNew()
        {
            var newElement = V4xxMain.Factory.CreateDiagnosticFreezeFrameRefConditional();
            // Goes through Add so that the new element gets this collection as its parent.
            Add(newElement);

            return newElement;
        }
        #endregion

        #region override void Insert

        public void Insert(int index, IDiagnosticFreezeFrameRefConditional item)
        {
            // The index rules are those of the base Insert; the parent is set only after the
            // insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
    #endregion
}
