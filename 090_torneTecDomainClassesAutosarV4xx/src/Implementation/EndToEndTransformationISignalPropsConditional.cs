/*
 * Holds one variant-conditional set of end-to-end transformation properties as an object tree, and
 * lets that tree be edited, searched, visited, deleted and round-tripped through XML. Children are
 * either owned objects (Ident, VariationPoint, the props collection) or lazily created containers
 * (the props collection, TransformerRef, DataIds). Owned objects are attached by setting their
 * ParentElement. Generic tools reach every property by name through the descriptor,
 * GetPropertyValue and SetPropertyValue. WriteElementsAsXml emits elements in a fixed order after
 * the base elements. ReadElementsFromXml consumes them in that same order, so changing one side
 * requires the matching change on the other.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents the (properties of the) instances of the AUTOSAR data type EndToEndTransformationISignalPropsConditional.
    /// </summary>
    public class EndToEndTransformationISignalPropsConditional : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ITransformationISignalPropsContent, IEndToEndTransformationISignalPropsContent, IEndToEndTransformationISignalPropsConditional, IHasVariationPoint
    {
        /// <summary>
        /// An enum cannot be null, so presence is tracked by _hasCsErrorReaction. This field is
        /// meaningful only while that flag is true.
        /// </summary>
        private CsTransformerErrorReactionEnum _csErrorReaction;
        /// <summary>
        /// The flag can be changed on its own. Setting it to true directly makes the getter return
        /// whatever this enum field last held, or the enum default if nothing was ever assigned.
        /// </summary>
        private bool _hasCsErrorReaction;

        /// <summary>
        /// Stays null until the property getter first runs. Any read creates an empty collection,
        /// including the count checks in AcceptVisitor and WriteElementsAsXml.
        /// </summary>
        private IDataPrototypeTransformationPropsCollection _dataPrototypeTransformationPropss;
        /// <summary>
        /// Ident and VariationPoint are single owned children. Their setters make this instance
        /// their ParentElement.
        /// </summary>
        private ITransformationISignalPropsIdent _ident;
        /// <summary>
        /// Has no setter: the getter creates it on demand, and SetPropertyValue refuses to replace
        /// it, so callers edit the reference object in place.
        /// </summary>
        private ITransformationTechnologyObjectRef _transformerRef;
        /// <summary>
        /// Plain strings with no per-item check, unlike the length and id properties below.
        /// </summary>
        private IList<string> _dataIds;
        /// <summary>
        /// For these four strings, null means absent and the XML writer omits the element. An empty
        /// string is still written.
        /// </summary>
        private string _dataLength;
        private string _maxDataLength;
        private string _minDataLength;
        private string _sourceId;
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Default ctor.
        /// </summary>
        public EndToEndTransformationISignalPropsConditional()
        {
        }

        /// <summary>
        /// Ctor with parameter needed for CreateInstance().
        /// </summary>
        /// <param name="parent">The parent instance.</param>
        public EndToEndTransformationISignalPropsConditional(IAutosarObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        /// Gets/sets the optional CsErrorReaction (Property of type CsTransformerErrorReactionEnum).
        /// </summary>
        public CsTransformerErrorReactionEnum CsErrorReaction
        {
            get
            {
                // Throws instead of returning a default so that an unset value cannot be mistaken
                // for the enum's first member. Callers should test HasCsErrorReaction first, as
                // GetPropertyValue does.
                if (!HasCsErrorReaction)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EndToEndTransformationISignalPropsConditional.CsErrorReaction' failed. A value must be assigned first.");
                }
                return _csErrorReaction;
            }
            set
            {
                _csErrorReaction = value;
                // Assigning any value marks the property as set. This setter cannot unset it; use
                // HasCsErrorReaction = false, or SetPropertyValue with null.
                HasCsErrorReaction = true;
            }
        }

        /// <summary>
        /// Indicates whether an optional CsErrorReaction has been assigned or not.
        /// </summary>
        public bool HasCsErrorReaction
        {
            get
            {
                return _hasCsErrorReaction;
            }
            set
            {
                // Clearing only flips the flag. The stored enum value is kept and becomes visible
                // again if the flag is set back to true.
                _hasCsErrorReaction = value;
            }
        }

        /// <summary>
        /// Gets the DataPrototypeTransformationPropss (Composition aggregation of type DataPrototypeTransformationPropsCollection).
        /// </summary>
        public IDataPrototypeTransformationPropsCollection DataPrototypeTransformationPropss
        {
            get
            {
                if (_dataPrototypeTransformationPropss == null)
                {
                    // The collection is built with this instance as owner, so the getter never
                    // returns null and callers can Add to it directly.
                    _dataPrototypeTransformationPropss = new DataPrototypeTransformationPropsCollection(this);
                }
                return _dataPrototypeTransformationPropss;
            }
        }
        /// <summary>
        /// Gets/sets the Ident (Composition aggregation of type TransformationISignalPropsIdent).
        /// </summary>
        public ITransformationISignalPropsIdent Ident
        {
            get
            {
                return _ident;
            }
            set
            {
                _ident = value;
                // Null is accepted and simply detaches Ident from this instance. The ParentElement
                // of the object previously held here is not changed by this setter.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets the TransformerRef (Object reference aggregation of type TransformationTechnologyObjectRef).
        /// </summary>
        public ITransformationTechnologyObjectRef TransformerRef
        {
            get
            {
                if (_transformerRef == null)
                {
                    // Created empty on first read so the getter never returns null. The XML writer
                    // skips it while its TargetPath is null or empty, so an untouched reference
                    // produces no output.
                    _transformerRef = new TransformationTechnologyObjectRef(this);
                }
                return _transformerRef;
            }
        }
        /// <summary>
        /// Gets the list of optional DataIds (Property of type String).
        /// </summary>
        public IList<string> DataIds
        {
            get
            {
                if (_dataIds == null)
                {
                    // Created on first access and then kept, so later reads return the same list
                    // instance.
                    _dataIds = new List<string>();
                }
                return _dataIds;
            }
        }

        /// <summary>
        /// Gets/sets the optional DataLength (Property of type String).
        /// </summary>
        public string DataLength
        {
            get
            {
                return _dataLength;
            }
            set
            {
                // An invalid value is reported, not rejected: the message is submitted and the
                // value is still assigned. The element path in the message comes from the nearest
                // referrable ancestor. Without a referrable ancestor the path is just "/.../".
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DataLength", value));
                }
                _dataLength = value;
            }
        }
        /// <summary>
        /// Gets/sets the optional MaxDataLength (Property of type String).
        /// </summary>
        public string MaxDataLength
        {
            get
            {
                return _maxDataLength;
            }
            set
            {
                // Each length setter checks only its own value. No relation between MaxDataLength,
                // MinDataLength and DataLength is checked in this class.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxDataLength", value));
                }
                _maxDataLength = value;
            }
        }
        /// <summary>
        /// Gets/sets the optional MinDataLength (Property of type String).
        /// </summary>
        public string MinDataLength
        {
            get
            {
                return _minDataLength;
            }
            set
            {
                // A minimum larger than the maximum is stored here without a message from this
                // class, because the two are never compared.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinDataLength", value));
                }
                _minDataLength = value;
            }
        }
        /// <summary>
        /// Gets/sets the optional SourceId (Property of type String).
        /// </summary>
        public string SourceId
        {
            get
            {
                return _sourceId;
            }
            set
            {
                // SetPropertyValue and the XML reader both assign through this setter, so values
                // from either path are checked and reported the same way.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceId", value));
                }
                _sourceId = value;
            }
        }

        /// <summary>
        /// Gets/sets the VariationPoint (Composition aggregation of type VariationPoint).
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // As with Ident, null detaches the child, and the previous VariationPoint keeps
                // whatever ParentElement it had.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Gets a child object specified by its short name, returns null if no such child exists.
        /// </summary>
        /// <param name="shortName">The short name of the child to search for.</param>
        /// <returns>The child object or null if no object with the given shortName could be found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order is Ident first, then the collection, then the VariationPoint's own
                // children, and the first match wins. If Ident and a collection item share the
                // name "X", this["X"] returns Ident.
                if (Ident != null && Ident.ShortName == shortName)
                {
                    return Ident;
                }
                // A null result falls through to the next source. TransformerRef and DataIds are
                // never searched.
                IAutosarReferrableObject result = DataPrototypeTransformationPropss[shortName];
                if (result != null)
                {
                    return result;
                }
                if (VariationPoint != null)
                {
                    // Searches inside the variation point through its indexer; the variation point
                    // itself is not matched by name.
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Creates the ITransformationISignalPropsIdent and returns/sets it.
        /// </summary>
        /// <param name="shortName">The optional short name of the element to be created.</param>
        /// <returns>The created element.</returns>
        public ITransformationISignalPropsIdent CreateIdent(string shortName = null)
        {
            // Replaces any existing Ident, and the setter reparents the new object to this
            // instance. A null shortName is passed to the factory unchanged.
            this.Ident = V4xxMain.Factory.CreateTransformationISignalPropsIdent(shortName);
            return Ident;
        }

        /// <summary>
        /// Creates the IVariationPoint and returns/sets it.
        /// </summary>
        /// <returns>The created element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing VariationPoint, and the new one is reparented through the
            // setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }


        /// <summary>
        /// Accepts a visitor by calling its corresponding <code>Visit()</code> method. Its child objects are also visited (if visitor.MaxLevel is not reached).
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The optional role of the visited instance.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted instance is skipped whole: neither it nor its children are visited, and
            // the visitor's level is not changed.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<EndToEndTransformationISignalPropsConditional>(this, role);
            // The level is raised once for all children and tested before each one. Example: with
            // CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1 and no children are
            // visited. With MaxLevel 1, every child is visited at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the property creates the collection if needed, and the count test keeps
                // an empty collection from being visited.
                if (DataPrototypeTransformationPropss.Count > 0) DataPrototypeTransformationPropss.AcceptVisitor(visitor, "DataPrototypeTransformationPropss");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Ident != null)
                {
                    Ident.AcceptVisitor(visitor, "Ident");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so it is visited even when it points
                // at nothing.
                if (TransformerRef != null)
                {
                    TransformerRef.AcceptVisitor(visitor, "TransformerRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Restores the level, so siblings visited afterwards by the caller see the same depth
            // as this instance did.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Static cache, shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the type EndToEndTransformationISignalPropsConditional.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Every field and list entry is filled in this block before the descriptor is
                    // returned to the caller.
                    _typeDescriptor = new TypeDescriptor(typeof(EndToEndTransformationISignalPropsConditional));
                    _typeDescriptor.XsdName = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "EndToEndTransformationISignalPropsConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // These are the interface descriptors this type reports as realized. The
                    // property descriptors below are taken from the same interface helpers rather
                    // than built here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndTransformationISignalPropsConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndTransformationISignalPropsContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each descriptor is looked up by exact property name. The entries are listed
                    // in the same order that WriteElementsAsXml writes the elements.
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["CsErrorReaction"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeTransformationPropss"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["TransformerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["DataIds"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["MaxDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["MinDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEndToEndTransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["SourceId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// Gets the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is returned.</param>
        /// <param name="found">Indicates whether the property has been found (true) or not (false).</param>
        /// <returns>The value of the property specified by its name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it recognises is answered there and never
            // reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // An unset optional enum yields null instead of calling the getter, which would throw.
            // Since found is still true, callers can tell an unset value (found true, null) from
            // an unknown name (found false).
            if (propertyName == "CsErrorReaction")
            {
                found = true;
                if (HasCsErrorReaction)
                {
                    return CsErrorReaction;
                }
                return null;
            }
            if (propertyName == "DataPrototypeTransformationPropss")
            {
                found = true;
                // Reading this name, TransformerRef or DataIds creates the empty container as a
                // side effect of the lazy getters.
                return DataPrototypeTransformationPropss;
            }
            if (propertyName == "Ident")
            {
                found = true;
                return Ident;
            }
            if (propertyName == "TransformerRef")
            {
                found = true;
                return TransformerRef;
            }
            if (propertyName == "DataIds")
            {
                found = true;
                return DataIds;
            }
            if (propertyName == "DataLength")
            {
                found = true;
                return DataLength;
            }
            if (propertyName == "MaxDataLength")
            {
                found = true;
                return MaxDataLength;
            }
            if (propertyName == "MinDataLength")
            {
                found = true;
                return MinDataLength;
            }
            if (propertyName == "SourceId")
            {
                found = true;
                return SourceId;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Unknown names report found false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is set.</param>
        /// <param name="value">The value to be assigned to the property.</param>
        /// <returns>True if the property could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first. Only names it rejects are
            // matched here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CsErrorReaction")
            {
                // Null clears the flag and leaves the stored enum untouched. A non-null value must
                // be a boxed CsTransformerErrorReactionEnum, otherwise the cast throws
                // InvalidCastException.
                if (value == null)
                {
                    HasCsErrorReaction = false;
                }
                else
                {
                    CsErrorReaction = (CsTransformerErrorReactionEnum)value;
                }
                return true;
            }
            if (propertyName == "DataPrototypeTransformationPropss")
            {
                // The contents are replaced and the collection instance is kept. If value is not
                // an IEnumerable<IDataPrototypeTransformationProps>, the as-cast yields null and
                // the foreach throws, after Clear has already emptied the collection.
                DataPrototypeTransformationPropss.Clear();
                foreach (IDataPrototypeTransformationProps obj in value as IEnumerable<IDataPrototypeTransformationProps>)
                {
                    DataPrototypeTransformationPropss.Add(obj);
                }
                return true;
            }
            if (propertyName == "Ident")
            {
                // A value of the wrong type becomes null through the as-cast. That clears Ident,
                // and the method still returns true.
                Ident = value as ITransformationISignalPropsIdent;
                return true;
            }
            if (propertyName == "TransformerRef")
            {
                // The reference is changed through its own object; replacing it by name is
                // rejected with an exception.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EndToEndTransformationISignalPropsConditional.TransformerRef' is readonly.");
            }
            if (propertyName == "DataIds")
            {
                // Clear runs before the copy. If value is this same DataIds list, it is emptied
                // first and the result is an empty list.
                DataIds.Clear();
                foreach (string obj in value as IEnumerable<string>)
                {
                    DataIds.Add(obj);
                }
                return true;
            }
            if (propertyName == "DataLength")
            {
                // A non-string value becomes null and clears the property. The setter's check
                // still runs on that null.
                DataLength = value as string;
                return true;
            }
            if (propertyName == "MaxDataLength")
            {
                MaxDataLength = value as string;
                return true;
            }
            if (propertyName == "MinDataLength")
            {
                MinDataLength = value as string;
                return true;
            }
            if (propertyName == "SourceId")
            {
                SourceId = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the given child object. If the child is null, every child of this instance is deleted.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted and it is marked deleted before membership is
            // checked. A non-child therefore ends up marked deleted and then triggers the
            // exception below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument takes every branch, so the collection and every child below are
            // cleared; only a non-null match returns early.
            if (objectToBeDeleted == null || DataPrototypeTransformationPropss.Contains(objectToBeDeleted as IDataPrototypeTransformationProps))
            {
                // In the delete-all case the collection receives null, which is passed on so it
                // can clear all its items.
                DataPrototypeTransformationPropss.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Ident == objectToBeDeleted)
            {
                // Goes through the setter, which accepts null.
                Ident = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // Also reached with a null argument, so delete-all ends here without throwing.
                // TransformerRef, DataIds and the scalar properties are not touched by deletion.
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that is neither in the collection nor the current
            // Ident or VariationPoint.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the element representations into xmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements come first. The blocks below follow the fixed order that
            // ReadElementsFromXml consumes.
            base.WriteElementsAsXml(xmlWriter);

            if (HasCsErrorReaction)
            {
                xmlWriter.WriteStartElement("CS-ERROR-REACTION", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum name become hyphens, so a member named A_B is written as
                // A-B. The reader does the reverse mapping.
                xmlWriter.WriteString(CsErrorReaction.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (DataPrototypeTransformationPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-PROTOTYPE-TRANSFORMATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete DataPrototypeTransformationProps and wrapped
                // in its own element. The child writes only its contents.
                foreach (DataPrototypeTransformationProps child in DataPrototypeTransformationPropss)
                {
                    xmlWriter.WriteStartElement("DATA-PROTOTYPE-TRANSFORMATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (Ident != null)
            {
                xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
                Ident.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference with a null or empty TargetPath is omitted, so the empty reference the
            // getter creates never appears in the output.
            if (TransformerRef != null && !string.IsNullOrEmpty(TransformerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRANSFORMER-REF", XmlFormatHelpers.ArNamespaceUrl);
                TransformerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // One DATA-ID element is written per entry, in list order. Empty strings produce empty
            // elements, which the reader reads back as empty strings.
            if (DataIds.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-IDS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var value in DataIds)
                {
                    xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(value);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Tests the backing field; null means absent. An empty string still produces the
            // element.
            if (_dataLength != null)
            {
                xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DataLength);
                xmlWriter.WriteEndElement();
            }

            if (_maxDataLength != null)
            {
                xmlWriter.WriteStartElement("MAX-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxDataLength);
                xmlWriter.WriteEndElement();
            }

            if (_minDataLength != null)
            {
                xmlWriter.WriteStartElement("MIN-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinDataLength);
                xmlWriter.WriteEndElement();
            }

            if (_sourceId != null)
            {
                xmlWriter.WriteStartElement("SOURCE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SourceId);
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
        /// Reads the element contents from xmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first and leaves the reader on the next node. Each
            // block below runs only if the current node is its element, then advances past it. An
            // element that is out of order is not consumed here and is left for the caller.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CS-ERROR-REACTION")
            {
                // For an empty element no value is assigned and HasCsErrorReaction stays as it
                // was. The trailing Read still moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CS-ERROR-REACTION");
                    CsTransformerErrorReactionEnum temp;
                    // Hyphens are turned back into underscores before parsing. If the parse fails,
                    // nothing is assigned and the flag stays as it was.
                    if (XmlFormatUtilities.TryParseEnum<CsTransformerErrorReactionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out temp, this, "CsErrorReaction"))
                    {
                        CsErrorReaction = temp;
                    }
                }
                // For a non-empty element this moves past the end tag after the text was read; for
                // an empty element it moves past the element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPS")
                        {
                            // AddNew creates the child inside the collection before it reads its
                            // own XML. Existing items are kept, so reading into a populated object
                            // appends to them.
                            DataPrototypeTransformationPropss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPSS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
                        }
                    }
                }
                // Moves past the collection's end tag, or past the element if it was empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
            {
                // CreateIdent already assigns Ident, so this assignment stores the same object.
                // Any earlier Ident is replaced.
                Ident = CreateIdent();
                Ident.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-REF")
            {
                // Reads into the existing reference, which the getter creates if needed, instead
                // of replacing it.
                TransformerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID")
                        {
                            // An empty DATA-ID is kept as an empty string, not skipped, so the
                            // number and order of ids survive. For example,
                            // <DATA-ID/><DATA-ID>5</DATA-ID> gives ["", "5"].
                            string value = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                value = xmlReader.ReadContentAsString();
                            }
                            // Appends to whatever DataIds already holds.
                            DataIds.Add(value);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-IDS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-IDS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");
                    // Assigned through the setter, so values read from XML get the same check and
                    // message as values set in code. An empty element leaves the property as it
                    // was.
                    DataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DATA-LENGTH");
                    MaxDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-DATA-LENGTH");
                    MinDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ID");
                    SourceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this stores the same new
                // object and replaces any earlier one.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
