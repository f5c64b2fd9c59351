/*
 * Holds one interface-mapping element of an AUTOSAR model: an optional variation point plus four
 * lazily created collections of event, field, fire-and-forget method and method mappings, on top
 * of the members kept by the identifiable base class. The indexer, visitor, property get/set,
 * DeleteChild and both XML methods each handle these five own members in one fixed order:
 * variation point first, then the four collections. The XML writer emits, and the reader accepts,
 * the own elements only in that order and only after the base class has handled its part, so a
 * document read back must keep it. A variation point set here, and each collection, is given this
 * object as parent. A static type descriptor is built once on first use and publishes the same
 * property names that GetPropertyValue and SetPropertyValue dispatch on.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds five own members to the identifiable base: VariationPoint, EventMappings,
    /// FieldMappings, FireAndForgetMethodMappings and MethodMappings. A new member has to be added
    /// to the indexer, visitor, property get/set, DeleteChild, both XML methods and the type
    /// descriptor together, or these paths stop agreeing with each other.
    /// </summary>
    public class InterfaceMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IInterfaceMapping, GalroDorElement, GalroDorPackage_Element
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public InterfaceMapping() : 
        base()
        {
        }

        /// <summary>
        /// Constructor from Parent
        /// </summary>
        /// <param name="parent">Object to be used as Reference</param>
        public InterfaceMapping(IAutosarObjectBase parent) :
        base(parent)
        {
        }
        /// <summary>
        /// Constructor from ShortName
        /// </summary>
        /// <param name="shortName">Name to be used as identifier</param>
        public InterfaceMapping(string shortName) :
        base(shortName)
        {
        }
        #endregion

        #region Autosar class InterfaceMapping

        private IVariationPoint _variationPoint;
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Null clears the member and touches no parent link. A non-null value gets this
                // object as its ParentElement and must implement IAutosarObjectBase, or the cast
                // throws InvalidCastException. The value held before keeps whatever ParentElement
                // it had.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Null until EventMappings is first read; the constructors create none of the four
        /// collections.
        /// </summary>
        private IEventMappingCollection _eventMappings;
        public IEventMappingCollection EventMappings
        {
            get
            {
                if (_eventMappings == null)
                {
                    // Passing this makes the new collection belong to this interface mapping. The
                    // Count checks in the visitor and writer, the indexer and DeleteChild all read
                    // the property, so they create the collection even when nothing is ever added;
                    // the other three collections follow the same pattern.
                    _eventMappings = new EventMappingCollection(this);
                }
                return _eventMappings;
            }
        }

        private IFieldMappingCollection _fieldMappings;
        public IFieldMappingCollection FieldMappings
        {
            get
            {
                if (_fieldMappings == null)
                {
                    _fieldMappings = new FieldMappingCollection(this);
                }
                return _fieldMappings;
            }
        }

        private IFireAndForgetMethodMappingCollection _fireAndForgetMethodMappings;
        public IFireAndForgetMethodMappingCollection FireAndForgetMethodMappings
        {
            get
            {
                if (_fireAndForgetMethodMappings == null)
                {
                    _fireAndForgetMethodMappings = new FireAndForgetMethodMappingCollection(this);
                }
                return _fireAndForgetMethodMappings;
            }
        }

        private IMethodMappingCollection _methodMappings;
        public IMethodMappingCollection MethodMappings
        {
            get
            {
                if (_methodMappings == null)
                {
                    _methodMappings = new MethodMappingCollection(this);
                }
                return _methodMappings;
            }
        }
        #endregion

        /// <summary>
        /// Looks a short name up among direct and aggregated children and returns the first hit, or
        /// null when no child matches. The search order settles duplicates: if an event mapping and
        /// a method mapping are both named "M1", the event mapping is returned and the method
        /// mappings are never searched. Any non-null result ends the search, so a miss in a child
        /// must come back as null for the lookup to move on.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // search in all optional collections
                IAutosarReferrableObject foundElement = EventMappings[shortName];
                if (foundElement != null) return foundElement;
                foundElement = FieldMappings[shortName];
                if (foundElement != null) return foundElement;
                foundElement = FireAndForgetMethodMappings[shortName];
                if (foundElement != null) return foundElement;
                foundElement = MethodMappings[shortName];
                if (foundElement != null) return foundElement;
                // search in aggregated optional elements
                if (Desc != null)
                {
                    // Desc, AdminData and Introduction are optional single members, searched only
                    // when present; a null member is skipped rather than ending the lookup.
                    foundElement = Desc[shortName];
                    if (foundElement != null)
                  return foundElement;
                }
                if (AdminData != null)
                {
                    foundElement = AdminData[shortName];
                    if (foundElement != null)
                  return foundElement;
                }
                if (Introduction != null)
                {
                    foundElement = Introduction[shortName];
                    if (foundElement != null)
                  return foundElement;
                }
                // search in aggregated elements of collections with variation points
                foundElement = Annotations[shortName];
                // Annotations is read with no null check, unlike the three optional members above.
                if (foundElement != null) return foundElement;
                // search in aggregated optional variation points elements
                if (VariationPoint != null)
                {
                    // The variation point is searched last, so a same-named child found earlier
                    // hides one held inside it.
                    foundElement = VariationPoint[shortName];
                    if (foundElement != null) return foundElement;
                }
                // Null, not an exception, signals that no child carries the short name.
                return null;
            }
        }
        /// <summary>
        /// Builds a new variation point from the V4xx factory and installs it through the
        /// VariationPoint setter, so it gets this object as ParentElement. It replaces any
        /// variation point held before without deleting it, and the installed instance is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region Visitor Pattern

        /// <summary>
        /// Visits this object, then its children one level deeper. An object marked deleted returns
        /// at once: neither it nor any child is visited, and CurrentLevel is left untouched.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (base.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are visited at CurrentLevel + 1. For example, with MaxLevel 0 and a visit
            // started at level 0, this object is visited, the level becomes 1, every check below
            // fails and no child is visited.
            visitor.CurrentLevel++;

            // The depth test is repeated before every child, and each child gets a role string
            // naming the member. Visit order is short-name fragments, long name, desc, admin data,
            // introduction, annotations, variation point, then the four mapping collections; null
            // members and empty collections get no call.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EventMappings.Count > 0) this.EventMappings.AcceptVisitor(visitor, "EventMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.FieldMappings.Count > 0) this.FieldMappings.AcceptVisitor(visitor, "FieldMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.FireAndForgetMethodMappings.Count > 0) this.FireAndForgetMethodMappings.AcceptVisitor(visitor, "FireAndForgetMethodMappings");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MethodMappings.Count > 0) this.MethodMappings.AcceptVisitor(visitor, "MethodMappings");
            }
            // Undoes the increment above, so the caller gets back the level it had before this
            // call.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptor Support

        /// <summary>
        /// Cached descriptor shared by all instances; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and then returned unchanged by every later call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(InterfaceMapping));
                    // XsdName is the XML element name for this class. The property names added
                    // below must match the strings that GetPropertyValue and SetPropertyValue
                    // compare against.
                    _typeDescriptor.XsdName = "INTERFACE-MAPPING";
                    _typeDescriptor.QualifiedName = "InterfaceMapping";
                    _typeDescriptor.Description = "This meta-class collects the mappings of elements of a single ServiceInterface to PortInterface elements of the AUTOSAR Classic Platform.";
                    _typeDescriptor.RecommendedPackage = "InterfaceMappings";
                    // Inherited members are described through the base descriptor set here, so
                    // only the five own properties are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                
                    // Lists each realized interface through its helper's descriptor; each
                    // descriptor is obtained from that helper, not built here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                
                    // Property descriptors are looked up by name in the interface helpers rather
                    // than created here, so this class shares those descriptor objects with
                    // IHasVariationPoint and IInterfaceMapping.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["EventMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["FieldMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["FireAndForgetMethodMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["MethodMappings"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the static descriptor, so a caller holding only a base reference
        /// still gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Looks a property up by name. The base class is asked first, so a base property wins over
        /// an own one of the same name; otherwise one of the five own names is matched exactly and
        /// case-sensitively. The found flag tells a null VariationPoint apart from an unknown name,
        /// since both return null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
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
            if (propertyName == "EventMappings")
            {
                found = true;
                // Reading a collection property creates the collection if it did not exist yet, so
                // a collection result is never null.
                return EventMappings;
            }
            if (propertyName == "FieldMappings")
            {
                found = true;
                return FieldMappings;
            }
            if (propertyName == "FireAndForgetMethodMappings")
            {
                found = true;
                return FireAndForgetMethodMappings;
            }
            if (propertyName == "MethodMappings")
            {
                found = true;
                return MethodMappings;
            }
            // An unknown name leaves found false and returns null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and reports whether the name was recognized, trying the base
        /// properties first. False means none of the five own names matched either.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
            return true;
            }
            
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of another type into null, which clears the variation
                // point instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EventMappings")
            {
                // Clear to avoid side effects, remove copies
                EventMappings.Clear();
                // iterate new version (with copies)
                foreach(IEventMapping aValue in (value as IEnumerable<IEventMapping>))
                {
                    // Each element goes through Add, so the collection's own handling of new
                    // members applies. A value that is null or not an IEnumerable<IEventMapping>
                    // makes the as-cast null, and the foreach then throws NullReferenceException
                    // after the collection has already been cleared.
                    EventMappings.Add(aValue);
                }
                return true;
            }
            if (propertyName == "FieldMappings")
            {
                // Clear to avoid side effects, remove copies
                FieldMappings.Clear();
                // iterate new version (with copies)
                foreach(IFieldMapping aValue in (value as IEnumerable<IFieldMapping>))
                {
                    // Same clear-then-add scheme as EventMappings, so afterwards the collection
                    // holds only the supplied items.
                    FieldMappings.Add(aValue);
                }
                return true;
            }
            if (propertyName == "FireAndForgetMethodMappings")
            {
                // Clear to avoid side effects, remove copies
                FireAndForgetMethodMappings.Clear();
                // iterate new version (with copies)
                foreach(IFireAndForgetMethodMapping aValue in (value as IEnumerable<IFireAndForgetMethodMapping>))
                {
                    FireAndForgetMethodMappings.Add(aValue);
                }
                return true;
            }
            if (propertyName == "MethodMappings")
            {
                // Clear to avoid side effects, remove copies
                MethodMappings.Clear();
                // iterate new version (with copies)
                foreach(IMethodMapping aValue in (value as IEnumerable<IMethodMapping>))
                {
                    MethodMappings.Add(aValue);
                }
                return true;
            }
            // Reached only when neither the base class nor any of the five own names matched.
            return false;
        }

        /// <summary>
        /// Removes one child, or every child when given null. A non-null target is first told to
        /// delete its own children and is marked deleted before any check of which member holds it;
        /// the branches below then find that member, clear it and return.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the target to clear its whole subtree, so deleting one mapping
                // also deletes everything beneath it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed by handing the same argument, null included, to
                // the collection's own DeleteChild, while single members are simply set to null.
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Setting null through the setter clears the field and skips the parent-link step.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.EventMappings.Contains(objectToBeDeleted as IEventMapping))
            {
                this.EventMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.FieldMappings.Contains(objectToBeDeleted as IFieldMapping))
            {
                this.FieldMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.FireAndForgetMethodMappings.Contains(objectToBeDeleted as IFireAndForgetMethodMapping))
            {
                this.FireAndForgetMethodMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MethodMappings.Contains(objectToBeDeleted as IMethodMapping))
            {
                // The last branch needs no return of its own because nothing follows it.
                this.MethodMappings.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // neither object nor any aggregated elements are deleted
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region XML Serialization Support

        /// <summary>
        /// Writes the own child elements after the base class's, in the fixed order
        /// VARIATION-POINT, EVENT-MAPPINGS, FIELD-MAPPINGS, FIRE-AND-FORGET-METHOD-MAPPINGS,
        /// METHOD-MAPPINGS, all in the AUTOSAR namespace. ReadElementsFromXml accepts them only in
        /// this order, so changing one method means changing the other.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write the base class members
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                // write containee as element
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                // The child writes only its contents; the wrapping element is opened and closed
                // here.
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection is left out entirely rather than written as an empty container
            // element.
            if (EventMappings.Count > 0)
            {
                // write container as non-empty element
                xmlWriter.WriteStartElement("EVENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                
                // write containees as elements
                foreach(IEventMapping item in EventMappings)
                {
                    // Cast to the concrete class; an item of any other IEventMapping
                    // implementation throws InvalidCastException here.
                    EventMapping value = (EventMapping)item;
                    // write containee as element
                    xmlWriter.WriteStartElement("EVENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes the EVENT-MAPPINGS container after all items, each of which sits in its
                // own EVENT-MAPPING element.
                xmlWriter.WriteEndElement();
            }
            if (FieldMappings.Count > 0)
            {
                // write container as non-empty element
                xmlWriter.WriteStartElement("FIELD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                
                // write containees as elements
                foreach(IFieldMapping item in FieldMappings)
                {
                    // Same concrete-class cast as for event mappings, applied to field mappings.
                    FieldMapping value = (FieldMapping)item;
                    // write containee as element
                    xmlWriter.WriteStartElement("FIELD-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (FireAndForgetMethodMappings.Count > 0)
            {
                // write container as non-empty element
                xmlWriter.WriteStartElement("FIRE-AND-FORGET-METHOD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                
                // write containees as elements
                foreach(IFireAndForgetMethodMapping item in FireAndForgetMethodMappings)
                {
                    FireAndForgetMethodMapping value = (FireAndForgetMethodMapping)item;
                    // write containee as element
                    xmlWriter.WriteStartElement("FIRE-AND-FORGET-METHOD-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (MethodMappings.Count > 0)
            {
                // write container as non-empty element
                xmlWriter.WriteStartElement("METHOD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                
                // write containees as elements
                foreach(IMethodMapping item in MethodMappings)
                {
                    MethodMapping value = (MethodMapping)item;
                    // write containee as element
                    xmlWriter.WriteStartElement("METHOD-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the own members after the base class has consumed its elements, with the reader
        /// resting on the next unread node. Each member is optional and matched only at its place
        /// in the fixed order: for example, a METHOD-MAPPINGS element placed before EVENT-MAPPINGS
        /// is read as method mappings, no EVENT-MAPPINGS check remains after that, and the later
        /// element is left unread for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // read the base class members
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already installs the new object, so this assignment stores
                // the same instance again.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // After the child has read its element, this moves the reader one node further
                // before the next check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-MAPPINGS")
            {
                // read container "EVENT-MAPPINGS"
                if (!xmlReader.IsEmptyElement)
                {
                    // read containees
                    xmlReader.Read();
                    // Loops until the closing EVENT-MAPPINGS tag; each EVENT-MAPPING becomes a new
                    // item created by AddNew and filled from the XML.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-MAPPING")
                        {
                            // read containee "EVENT-MAPPING"
                            ((IEventMapping)EventMappings.AddNew()).ReadFromXml(xmlReader);
                            // Moves one node past the containee before the next test.
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-MAPPINGS")
                        {
                            // end of containees
                            break;
                        }
                        else
                        {
                            // Any other node goes to the shared handler; if the handler leaves the
                            // reader in place, the same node is tested again on the next pass.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-MAPPINGS");
                        }
                    }
                }
                // Steps past the container's end tag, or past the whole element when it was
                // written empty, as in <EVENT-MAPPINGS/>, which has no separate end tag and so
                // skips the loop.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-MAPPINGS")
            {
                // read container "FIELD-MAPPINGS"
                if (!xmlReader.IsEmptyElement)
                {
                    // read containees
                    xmlReader.Read();
                    while (true)
                    {
                        // Same container scheme as EVENT-MAPPINGS, with FIELD-MAPPING items added
                        // through AddNew.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-MAPPING")
                        {
                            // read containee "FIELD-MAPPING"
                            ((IFieldMapping)FieldMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIELD-MAPPINGS")
                        {
                            // end of containees
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-MAPPINGS");
                        }
                    }
                }
                // Steps past the FIELD-MAPPINGS end tag, or past the empty element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRE-AND-FORGET-METHOD-MAPPINGS")
            {
                // read container "FIRE-AND-FORGET-METHOD-MAPPINGS"
                if (!xmlReader.IsEmptyElement)
                {
                    // read containees
                    xmlReader.Read();
                    while (true)
                    {
                        // Same container scheme again, here for FIRE-AND-FORGET-METHOD-MAPPING
                        // items.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRE-AND-FORGET-METHOD-MAPPING")
                        {
                            // read containee "FIRE-AND-FORGET-METHOD-MAPPING"
                            ((IFireAndForgetMethodMapping)FireAndForgetMethodMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIRE-AND-FORGET-METHOD-MAPPINGS")
                        {
                            // end of containees
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIRE-AND-FORGET-METHOD-MAPPINGS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-MAPPINGS")
            {
                // read container "METHOD-MAPPINGS"
                if (!xmlReader.IsEmptyElement)
                {
                    // read containees
                    xmlReader.Read();
                    while (true)
                    {
                        // Same container scheme, for METHOD-MAPPING items, the last own member in
                        // the order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-MAPPING")
                        {
                            // read containee "METHOD-MAPPING"
                            ((IMethodMapping)MethodMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "METHOD-MAPPINGS")
                        {
                            // end of containees
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-MAPPINGS");
                        }
                    }
                }
                // After this step the reader rests on whatever follows the last own member, which
                // is left for the caller.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
