namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides the functionality of the corresponding automation interface.
    /// </summary>
    /// <remarks />
    [System.CLSCompliant(false)]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlType(Namespace = @"http://autosar.org/schema/r4.0")]
    public class BswInterruptEvent: AutosarIdentifiableObject, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswInterruptEvent, IBswInternalBehavior_Event
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BswInterruptEvent" /> class.
        /// </summary>
        public BswInterruptEvent()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswInterruptEvent" /> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public BswInterruptEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswInterruptEvent" /> class with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        public BswInterruptEvent(string shortName)
            : base(shortName)
        {
        }

        #region Additional properties

        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

        /// <summary>
        /// Gets the object reference wrapper for the technical, why an Executable Entity is activated.
        /// </summary>
        /// <remarks />
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            get
            {
                // The wrapper is created on first access with this element as its parent, so the
                // getter never returns null. Serialization treats a wrapper with an empty target
                // path as absent.
                if (_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }

        private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;

        /// <summary>
        /// Gets the collection of object reference wrappers for the restrictions on the execution context of
        /// a certain Executable.
        /// </summary>
        /// <remarks />
        public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
        {
            // Created on first access so that callers can add to it straight away. An empty
            // collection is neither written nor visited.
            get
            {
                if (_contextLimitationRefs == null)
                {
                    _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
                }
                return _contextLimitationRefs;
            }
        }

        private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;

        /// <summary>
        /// Gets the collection of object reference wrappers for the aggregation of ModeInstanceRef.
        /// </summary>
        /// <remarks />
        public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
        {
            get
            {
                if (_disabledInModeIrefs == null)
                {
                    _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }
                return _disabledInModeIrefs;
            }
        }

        private IBswModuleEntityObjectRef _startsOnEventRef;

        /// <summary>
        /// Gets the object reference wrapper for the aggregation of event.
        /// </summary>
        /// <remarks />
        public IBswModuleEntityObjectRef StartsOnEventRef
        {
            get
            {
                if (_startsOnEventRef == null)
                {
                    _startsOnEventRef = new BswModuleEntityObjectRef(this);
                }
                return _startsOnEventRef;
            }
        }

        private IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the parent variation point for this element.
        /// </summary>
        /// <remarks />
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            
            set
            {
                _variationPoint = value;
                // Setting a value takes ownership of it through ParentElement. Setting null does
                // not reset the old value's parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets a child object of this object by its short name.
        /// </summary>
        /// <param name="shortName">The short name of an object.</param>
        /// <remarks>
        /// All child objects of this object class are iterated on, i.e. all sub-elements in the XML file.
        /// If the iteration reveals that at least one child node has a short name identical to the specified one, that node is returned.
        /// </remarks>
        /// <returns>A child object if found; null otherwise.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;

                // The lookup stops at the first match, in this order: Desc, AdminData,
                // Introduction, Annotations, then VariationPoint. The reference properties are not
                // searched.
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Annotations is not checked for null, unlike the optional children above, so it
                // must always return a collection.
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="IVariationPoint" /> and sets the VariationPoint property to this instance.
        /// </summary>
        /// <returns>The newly created <see cref="IVariationPoint" />.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Setting the property here also makes this element the new point's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor that wants to visit this element.</param>
        /// <param name="role">The role of this element in the parent-child relationship or <see langword="null" />.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Elements that have been deleted are not visited, and neither is anything below them.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level goes up once for all children and comes back down at the end, so every
            // child is checked against MaxLevel one level below this element. With MaxLevel 0,
            // only this element is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The reference getters create their wrapper on first use, so these null checks always
            // pass and the references are visited even when they have no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
            {
                ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextLimitationRefs.Count > 0)
            {
                ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledInModeIrefs.Count > 0)
            {
                DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && StartsOnEventRef != null)
            {
                StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #region Type Descriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <remarks />
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily and not thread-safe: two threads that both see null can each build
                // a descriptor, and the last one assigned wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswInterruptEvent));
                    _typeDescriptor.XsdName = "BSW-INTERRUPT-EVENT";
                    _typeDescriptor.QualifiedName = "BswInterruptEvent";
                    _typeDescriptor.Description = "This meta-class represents an event triggered by an interrupt.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInterruptEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helpers by name, so these
                    // strings have to match the property names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]); // implements interface property
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]); // implements interface property
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]); // implements interface property
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]); // implements interface property
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); // implements interface property
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        /// <remarks />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
        
        #region Property Support

        /// <summary>
        /// Retrieves the value of a property of this element.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">
        /// Returns whether this element owns a property with the given name
        /// and whether a null value is valid for that property.
        /// </param>
        /// <returns>The value of the property or <c>null</c>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first, so a name defined in both places resolves to
            // the base value.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "ActivationReasonRepresentationRef")
            {
                found = true;
                return ActivationReasonRepresentationRef;
            }
            if (propertyName == "ContextLimitationRefs")
            {
                found = true;
                return ContextLimitationRefs;
            }
            if (propertyName == "DisabledInModeIrefs")
            {
                found = true;
                return DisabledInModeIrefs;
            }
            if (propertyName == "StartsOnEventRef")
            {
                found = true;
                return StartsOnEventRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property of this element.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// <c>true</c> if this element possesses a property with the given name (see <see cref="IHasProperties"/>);
        /// <c>false</c> otherwise.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, so a name that it owns never reaches the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // The reference wrapper is created by its getter and is never replaced; to change it,
            // change its target instead.
            if (propertyName == "ActivationReasonRepresentationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswInterruptEvent.ActivationReasonRepresentationRef' is readonly.");
            }
            if (propertyName == "ContextLimitationRefs")
            {
                // The collection is cleared before the cast. A value that is not an IEnumerable of
                // the element type becomes null and makes the foreach throw
                // NullReferenceException, so the old items are already lost by then.
                ContextLimitationRefs.Clear();
                var values = value as global::System.Collections.Generic.IEnumerable<IBswDistinguishedPartitionObjectRef>;
                foreach (var item in values)
                {
                    ContextLimitationRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "DisabledInModeIrefs")
            {
                DisabledInModeIrefs.Clear();
                var values = value as global::System.Collections.Generic.IEnumerable<IModeInBswModuleDescriptionInstanceRef>;
                foreach (var item in values)
                {
                    DisabledInModeIrefs.Add(item);
                }
                return true;
            }
            if (propertyName == "StartsOnEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswInterruptEvent.StartsOnEventRef' is readonly.");
            }
            // Any value that is not an IVariationPoint, null included, clears the variation point.
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes a child from the children list.
        /// </summary>
        /// <param name="objectToBeDeleted">The child that should be removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object is first told to delete its own children and is marked deleted before
            // this method checks that it belongs here, so an object that is not a child still ends
            // up marked deleted when the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            // Only the mode instance and context limitation references and the fields above can
            // be removed this way; one of the two single references falls through to the
            // exception.
            if (objectToBeDeleted == null || DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
            {
                DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
            {
                ContextLimitationRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached when the object matches no child slot.
            throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region XML Format

        /// <summary>
        /// Serializes the contents of this automation element as XML.
        /// </summary>
        /// <param name="xmlWriter"><c>XmlWriter</c> to write to.</param>
        /// <exception cref="ArgumentNullException"><paramref name="xmlWriter"/> is <c>null</c>.</exception>
        /// <remarks />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference with no target path is left out of the output, even though the wrapper
            // object always exists.
            if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // An empty collection writes no wrapper element at all, not an empty one, so reading
            // the file back gives an empty collection again.
            if (ContextLimitationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IBswDistinguishedPartitionObjectRef item in ContextLimitationRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            if (DisabledInModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop casts each item to the concrete class, so the collection may only hold
                // ModeInBswModuleDescriptionInstanceRef instances; any other implementation of the
                // interface throws InvalidCastException here.
                foreach (ModeInBswModuleDescriptionInstanceRef item in DisabledInModeIrefs)
                {
                    xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // Same rule as for the activation reason: an empty target path writes nothing.
            if (StartsOnEventRef != null && !string.IsNullOrEmpty(StartsOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)StartsOnEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the automation element from XML.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to read from.</param>
        /// <exception cref="ArgumentNullException"><paramref name="xmlReader"/> is <c>null</c>.</exception>
        /// <remarks />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements first and leaves the reader on the
            // first node it does not own, which is where this class continues.
            base.ReadElementsFromXml(xmlReader);

            // Each optional child is read only when the reader sits on its element, so the
            // children must appear in the order WriteElementsAsXml emits them; a child out of
            // order is skipped here and left to the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
            {
                ((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
            {
                // An empty element such as <CONTEXT-LIMITATION-REFS/> has no end tag, so the loop
                // is skipped and the single Read below moves past it; entering the loop would wait
                // for an end element that never comes.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
                        {
                            var item = (IXmlFormat)ContextLimitationRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
                            {
                                break;
                            }
                            // Any node other than a reference or the closing tag is handed to the
                            // shared handler, which is expected to advance the reader; if it does
                            // not, this loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                        }
                    }
                }
                // Moves past the end tag, or past the empty element, so the next check starts on
                // the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
            {
                // Same empty-element rule as for CONTEXT-LIMITATION-REFS.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                        {
                            var item = (IXmlFormat)DisabledInModeIrefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
                            {
                                break;
                            }
                            // Same rule as the loop above: this call has to move the reader
                            // forward or the loop does not terminate.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
            {
                ((IXmlFormat)StartsOnEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a fresh variation point through the factory, which also sets its parent
                // to this element, so a value read earlier is replaced instead of merged.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion XML Format
    
        #endregion

    }
}
