/*
 * Models one function-identifier inhibition: a reference to a function identifier, a collection of
 * inhibit sources, an optional inhibition mask and an optional variation point, on top of the
 * identifiable base element. The reference and the collection are created lazily, with this
 * element as their parent, the first time their properties are read, so code that reads them never
 * sees null. The mask is stored as a value plus a "has value" flag, and every reader of the mask
 * checks the flag first. The same child set feeds short-name lookup, visitor traversal, reflective
 * get/set by name, deletion and XML reading and writing. Sub-elements are written in a fixed order
 * after the base class's elements, and reading expects them in that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class DiagnosticFunctionIdentifierInhibit : AutosarIdentifiableObject, Foundation.IAutosarObject, Foundation.IAutosarObjectBase, System.IComparable, Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticFunctionIdentifierInhibit, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        #region Fields

        /// <summary>
        /// Stays null until assigned through VariationPoint, CreateVariationPoint, SetPropertyValue
        /// or XML reading.
        /// </summary>
        private IVariationPoint _variationPoint = null;

        /// <summary>
        /// Created by the FunctionIdentifierRef getter on first access and then kept for the
        /// lifetime of this instance, because the property has no setter.
        /// </summary>
        private IDiagnosticFunctionIdentifierObjectRef _functionIdentifierRef = null;

        /// <summary>
        /// Created by the InhibitSources getter on first access, with this element as the owning
        /// parent.
        /// </summary>
        private IDiagnosticFunctionInhibitSourceCollection _inhibitSources = null;

        /// <summary>
        /// Meaningful only while _hasInhibitionMask is true; otherwise it holds the enum's default
        /// value or a value left over from before the flag was cleared.
        /// </summary>
        private DiagnosticInhibitionMaskEnum _inhibitionMask;

        /// <summary>
        /// Cleared without touching _inhibitionMask, so setting the flag back to true exposes
        /// whatever value is still stored.
        /// </summary>
        private bool _hasInhibitionMask = false;

        #endregion // Fields

        #region Constructors

        public DiagnosticFunctionIdentifierInhibit()
        {
        }

        /// <summary>
        /// Passes the owning element to the base class.
        /// </summary>
        public DiagnosticFunctionIdentifierInhibit(Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base class.
        /// </summary>
        public DiagnosticFunctionIdentifierInhibit(string shortName) : base(shortName)
        {
        }

        #endregion // Constructors

        #region Properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Only non-null values are reparented, so a null assignment just drops the
                // reference without touching the old child.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDiagnosticFunctionIdentifierObjectRef FunctionIdentifierRef
        {
            get
            {
                // Lazy creation also happens on reads from AcceptVisitor, GetPropertyValue and
                // WriteElementsAsXml, so serializing or visiting an element materializes an empty
                // reference.
                if (_functionIdentifierRef == null)
                {
                    _functionIdentifierRef = new DiagnosticFunctionIdentifierObjectRef(this);
                }
                return _functionIdentifierRef;
            }
        }

        public IDiagnosticFunctionInhibitSourceCollection InhibitSources
        {
            get
            {
                if (_inhibitSources == null)
                {
                    _inhibitSources = new DiagnosticFunctionInhibitSourceCollection(this);
                }
                return _inhibitSources;
            }
        }

        public DiagnosticInhibitionMaskEnum InhibitionMask
        {
            get
            {
                // Callers must check HasInhibitionMask first, as GetPropertyValue and
                // WriteElementsAsXml do, or this getter throws.
                if (!HasInhibitionMask)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticFunctionIdentifierInhibit.InhibitionMask' failed. A value must be assigned first.");
                }
                return _inhibitionMask;
            }
            set
            {
                _inhibitionMask = value;
                // Assigning through the setter is the only path that also raises the flag;
                // SetPropertyValue and XML reading both go through it.
                HasInhibitionMask = true;
            }
        }

        public bool HasInhibitionMask
        {
            get
            {
                return _hasInhibitionMask;
            }
            set
            {
                _hasInhibitionMask = value;
            }
        }

        #endregion // Properties

        #region Indexer

        /// <summary>
        /// Indexer.
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// 
        /// </param>
        /// <returns>The object with the given short name or null if nothing was found.</returns>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order and returns the first match: inhibit sources,
            // Desc, AdminData, Introduction, Annotations, then the variation point. Short-name
            // fragments, LongName and the function-identifier reference are not searched, and if
            // no child matches the result is null.
            get
            {
                // Goes through the InhibitSources getter, so a lookup on a fresh element creates
                // the empty collection.
                Foundation.IAutosarReferrableObject retVal = InhibitSources[shortName];
                if (retVal != null) return retVal;
                if (Desc != null)
                {
                    retVal = Desc[shortName];
                    if (retVal != null) return retVal;
                }
                if (AdminData != null)
                {
                    retVal = AdminData[shortName];
                    if (retVal != null) return retVal;
                }
                if (Introduction != null)
                {
                    retVal = Introduction[shortName];
                    if (retVal != null) return retVal;
                }
                retVal = Annotations[shortName];
                if (retVal != null) return retVal;
                if (VariationPoint != null)
                {
                    retVal = VariationPoint[shortName];
                    if (retVal != null) return retVal;
                }

                return null;
            }
        }

        #endregion Indexer
        
        #region Methods

        /// <summary>
        /// The VariationPoint setter links the new object to this element before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region Implementation of IAutosarObjectBase

        /// <summary>
        /// A deleted element returns before it is visited, so its whole subtree is skipped.
        /// Otherwise the element is visited first, the depth is raised by one, and each child is
        /// visited only while CurrentLevel is at most MaxLevel. For example, with CurrentLevel 0
        /// and MaxLevel 0 the increment makes the level 1, so only this element is visited.
        /// </summary>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child re-reads the current level instead of testing it once, so the guard
            // repeats before every child.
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
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The lazy getter makes this test always true, so the reference is visited, and
                // created if needed, on every traversal within depth.
                if (FunctionIdentifierRef != null)
                {
                    FunctionIdentifierRef.AcceptVisitor(visitor, "FunctionIdentifierRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is skipped rather than visited.
                if (InhibitSources.Count > 0)
                {
                    InhibitSources.AcceptVisitor(visitor, "InhibitSources");
                }
            }
            // Restores the depth so the caller and the following siblings see the level they
            // started with.
            visitor.CurrentLevel--;
        }

        #endregion AcceptVisitor

        #region Implementation of IAutosarObject

        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticFunctionIdentifierInhibit));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT";
                    _typeDescriptor.QualifiedName = @"DiagnosticFunctionIdentifierInhibit";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define the inhibition of a specific function identifier within the Fim configuration.";
                    _typeDescriptor.RecommendedPackage = @"DiagnosticFunctionIdentifierInhibits";
                    // Chains to the base descriptor so inherited properties are described there
                    // rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticFunctionIdentifierInhibitHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers. Their
                    // order matches the order used for XML output: variation point, reference,
                    // sources, mask.
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticFunctionIdentifierInhibitHelper.TypeDescriptor.PropertyDescriptors["FunctionIdentifierRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticFunctionIdentifierInhibitHelper.TypeDescriptor.PropertyDescriptors["InhibitSources"]);
                    _typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticFunctionIdentifierInhibitHelper.TypeDescriptor.PropertyDescriptors["InhibitionMask"]);
                }
                return _typeDescriptor;
            }
        }

        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region Get property value

        /// <summary>
        /// Gets the value of the DOM property. The dynamic type of the returned object depends on the AUTOSAR object type and can be queried with GetTypeDescriptor().GetProperty("...").PropertyType.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the DOM property.
        /// 
        /// </param>
        /// <param name="found">
        /// True if the name of the property is valid, else false.
        /// 
        /// </param>
        /// <returns>
        /// Value of the DOM property 
        ///             or null if the property represents a reference that is to be resolved
        ///             using the IReferrable.Target property.
        ///
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first, so a name the base class knows never
            // reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "FunctionIdentifierRef")
            {
                found = true;
                return FunctionIdentifierRef;
            }

            if (propertyName == "InhibitSources")
            {
                found = true;
                return InhibitSources;
            }

            if (propertyName == "InhibitionMask")
            {
                found = true;
                // An unset mask yields null instead of throwing, which matches SetPropertyValue,
                // where null clears the flag.
                if(HasInhibitionMask )
                {
                    return InhibitionMask;
                }
                return null;
            }

            // Reports an unknown name through found instead of throwing.
            found = false;
            return null;
        }

        #endregion // Get property value

        #region Set property value

        /// <summary>
        /// Sets the DOM property to the desired value. The dynamic type of the assigned value depends on the corresponding AUTOSAR meta-class type and can 
        /// be queried with GetTypeDescriptor().GetProperty("...").PropertyType.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the DOM property
        /// </param>
        /// <param name="value">
        /// Property value to be set
        /// </param>
        /// <returns>
        /// True if the DOM property was set correctly or false if the DOM property could not be set for any reason (e.g. the type of the value might not match the one described by the meta-class or the name might be invalid in general)
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled by the base class first.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "VariationPoint")
            {
                // Because this is an "as" cast, a value of another type becomes null, clears the
                // variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "FunctionIdentifierRef")
            {
                // The reference object itself cannot be replaced; change it through the instance
                // returned by FunctionIdentifierRef instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFunctionIdentifierInhibit.FunctionIdentifierRef' is readonly.");
            }
            if (propertyName == "InhibitSources")
            {
                // Replaces the whole contents: the collection is emptied first and then refilled
                // in the value's enumeration order.
                InhibitSources.Clear();
                foreach (IDiagnosticFunctionInhibitSource element in (value as IEnumerable<IDiagnosticFunctionInhibitSource>))
                {
                    InhibitSources.Add(element);
                }
                return true;
            }

            if (propertyName == "InhibitionMask")
            {
                if (value == null)
                {
                    // Only the flag is cleared; the stored enum value stays in place.
                    HasInhibitionMask = false;
                    return true;
                }
                // This is an unboxing cast, so a value that is not a DiagnosticInhibitionMaskEnum
                // throws InvalidCastException.
                InhibitionMask = (DiagnosticInhibitionMaskEnum)value;
                return true;
            }

            // Returns false so callers can tell that the name matched no property here or in the
            // base class.
            return false;
        }

        #endregion // Set property value

        public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has all its own children deleted, passing null, and is then
            // marked deleted before its slot here is cleared.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a specific object, the first slot that holds it is cleared and the method
            // returns. With null, no branch returns early, so every slot is cleared in turn and
            // the collections delete all their members.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The function-identifier reference has no branch, so it is never cleared here. This
            // last branch returns in every case it covers, so with null the exception below is not
            // reached.
            if (objectToBeDeleted == null || InhibitSources.Contains(objectToBeDeleted as IDiagnosticFunctionInhibitSource))
            {
                InhibitSources.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that is held by none of the checked slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // Implementation of IAutosarObject

        #region IXmlFormat implementation

        /// <summary>
        /// Write all sub-elements of this element type.
        /// 
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer.
        /// 
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first; ReadElementsFromXml consumes them in the same sequence, so
            // changing this order breaks round-tripping.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because of the lazy getter, so the empty-or-missing
            // TargetPath test alone decides whether the reference is written.
            if (FunctionIdentifierRef != null && !string.IsNullOrEmpty(((Foundation.IAutosarObjectRef)FunctionIdentifierRef).TargetPath))
            {
                xmlWriter.WriteStartElement("FUNCTION-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                FunctionIdentifierRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (InhibitSources.Count > 0)
            {
                xmlWriter.WriteStartElement("INHIBIT-SOURCES", XmlFormatHelpers.ArNamespaceUrl);
                // Items are written in enumeration order, each inside its own
                // DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE wrapper, after a cast to the concrete class.
                IEnumerator<IDiagnosticFunctionInhibitSource> elementsEnum = InhibitSources.GetEnumerator();
                while (elementsEnum.MoveNext())
                {
                    DiagnosticFunctionInhibitSource item = (DiagnosticFunctionInhibitSource)elementsEnum.Current;
                    xmlWriter.WriteStartElement("DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasInhibitionMask)
            {
                xmlWriter.WriteStartElement("INHIBITION-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InhibitionMask.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read all sub-elements of this element type.
        /// 
        /// </summary>
        /// <param name="xmlReader">
        /// The XML reader.
        /// 
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class, the reader is on the next unread node. Each block below
            // consumes its element only if that node is the expected one, then moves on, so
            // out-of-order elements are not picked up by these blocks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property; this assignment stores the
                // same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                ((Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader on past the element just read, so the next check sees the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-IDENTIFIER-REF")
            {
                ((Foundation.IXmlFormat)FunctionIdentifierRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBIT-SOURCES")
            {
                // An empty INHIBIT-SOURCES element skips the loop and needs only the single Read()
                // at the end of the block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE element adds a new item through
                        // AddNew(null) and fills it from the reader.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE")
                        {
                            ((Foundation.IXmlFormat)InhibitSources.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INHIBIT-SOURCES") break;
                        // Any other node is handed to HandleUnexpectedXmlNode, and the loop then
                        // checks the current node again.
                        Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INHIBIT-SOURCES");
                    }
                }
                // Moves past the closing INHIBIT-SOURCES tag, or past the empty element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITION-MASK")
            {
                // An empty INHIBITION-MASK element leaves the mask as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "INHIBITION-MASK");
                    
                    DiagnosticInhibitionMaskEnum value;
                    // Hyphens are turned back into underscores before parsing. If the text matches
                    // no enum member, the setter is not called and the mask keeps its previous
                    // state.
                    if (Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticInhibitionMaskEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "InhibitionMask"))
                    {
                        InhibitionMask = value;
                    }
                }
                // Moves past the mask element so the base or calling reader continues from the
                // next node.
                xmlReader.Read();
            }
        }

        #endregion // IXmlFormat implementation
        #endregion // Methods
    }
}
