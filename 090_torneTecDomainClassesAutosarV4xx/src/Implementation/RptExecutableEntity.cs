/*
 * Models one bypassable entity in an object tree: three child lists (events, reads and writes)
 * that are created on first use, plus two optional single children (a symbol and a variation
 * point), on top of the properties it inherits. Setters and collection constructors attach each
 * child to this object as its parent. The class can find a child by short name, walk its subtree
 * with a visitor, get or set properties by name, delete children, and write or read its XML
 * elements. Writing and reading use the same fixed element order: base elements, events, reads,
 * writes, symbol, then variation point. One type descriptor is built on first request and shared
 * by every instance.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This describes a ExecutableEntity instance which can be bypassed.
    /// </summary>
    public class RptExecutableEntity : AutosarIdentifiableObject , IRptExecutableEntity
    {
            #region Members
            // Owned properties
            private IRptExecutableEntityEventCollection _rptExecutableEntityEvents;
            /// <summary>
            /// Reads and writes use the same collection type but separate instances, so an item
            /// belongs to one list only; each stays null until its property getter first runs.
            /// </summary>
            private IRoleBasedMcDataAssignmentCollection _rptReads;
            private IRoleBasedMcDataAssignmentCollection _rptWrites;
            /// <summary>
            /// Single optional children; null means absent, and each is written to XML only when it
            /// is non-null.
            /// </summary>
            private ICIdentifier _symbol;
            private IVariationPoint _variationPoint;
            /// <summary>
            /// Static, so every instance shares it; it is filled on the first access to
            /// TypeDescriptor and reused after that.
            /// </summary>
            private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

            #endregion

            #region Constructors

            /// <summary>
            /// Default constructor
            /// </summary>        
            public RptExecutableEntity()
            {
            }
    
            /// <summary>
            /// <see cref="AutosarObjectBase"/>
            /// </summary>
            public RptExecutableEntity(IAutosarObjectBase parent)
                : base(parent)
            {
            }
    
            /// <summary>
            /// <see cref="AutosarIdentifiableObject"/>
            /// </summary>
            public RptExecutableEntity(String shortName)
                : base(shortName)
            {
            }
    
            #endregion // Constructors
    
            #region Properties

            /// <summary>
            /// Gets the <see cref="IRptExecutableEntityEvent"/> objects of this collection implicitly creating the collection if necessary
            /// </summary>
            public IRptExecutableEntityEventCollection RptExecutableEntityEvents 
            { 
                 get 
                 { 
                      // The list is created on first read. Even a Count check made by
                      // AcceptVisitor, the indexer or WriteElementsAsXml creates an empty
                      // collection, so callers never get null here.
                      if ( _rptExecutableEntityEvents == null ) 
                      {
                          // The collection gets this entity as its parent.
                          _rptExecutableEntityEvents = new RptExecutableEntityEventCollection(this);
                      }
                      return _rptExecutableEntityEvents; 
                 } 
            } 
            /// <summary>
            /// Gets the <see cref="IRoleBasedMcDataAssignment"/> objects of this collection implicitly creating the collection if necessary
            /// </summary>
            public IRoleBasedMcDataAssignmentCollection RptReads 
            { 
                 get 
                 { 
                      if ( _rptReads == null ) 
                      {
                          // Created the same way as RptWrites but as its own instance, which keeps
                          // reads and writes apart.
                          _rptReads = new RoleBasedMcDataAssignmentCollection(this);
                      }
                      return _rptReads; 
                 } 
            } 
            /// <summary>
            /// Gets the <see cref="IRoleBasedMcDataAssignment"/> objects of this collection implicitly creating the collection if necessary
            /// </summary>
            public IRoleBasedMcDataAssignmentCollection RptWrites 
            { 
                 get 
                 { 
                      if ( _rptWrites == null ) 
                      {
                          _rptWrites = new RoleBasedMcDataAssignmentCollection(this);
                      }
                      return _rptWrites; 
                 } 
            } 
            /// <summary>
            /// Gets or sets the <see cref="ICIdentifier"/> object of this object.
            /// </summary>
            public ICIdentifier Symbol
            {
                get
                {
                    return _symbol;
                }
                set
                {
                    // Store the value first. A null value clears the child and sets no parent.
                    _symbol = value;
                    if (value != null) 
                    {
                        value.ParentElement = this;
                    }
                }
            }
            /// <summary>
            /// Gets or sets the <see cref="IVariationPoint"/> object of this object.
            /// </summary>
            public IVariationPoint VariationPoint
            {
                get
                {
                    return _variationPoint;
                }
                set
                {
                    // Same pattern as Symbol: store the value, then attach a non-null value to
                    // this entity.
                    _variationPoint = value;
                    if (value != null) 
                    {
                        value.ParentElement = this;
                    }
                }
            }

            /// <summary>
            /// Gets the IAutosarReferrableObject object with the given short name from a collection class
            /// </summary>
            public override IAutosarReferrableObject this[string shortName] 
            {
                get
                {
                    // The search order is events, Desc, AdminData, Introduction, Annotations,
                    // reads, writes, then the variation point, and the first match wins. Example:
                    // if "X" names an item in both RptReads and RptWrites, the RptReads item is
                    // returned. LongName, ShortNameFragments and Symbol are not searched.
                    IAutosarReferrableObject referrableObject;
                    
                    // The collection getter creates the list if needed, so no null check is
                    // required here; the optional single children below are guarded by null
                    // checks.
                    referrableObject = RptExecutableEntityEvents[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                    
                    if (Desc != null) 
                    {
                        referrableObject = Desc[shortName];
                        if (referrableObject != null)
                        {
                            return referrableObject;
                        }
                    }
                    
                    if (AdminData != null) 
                    {
                        referrableObject = AdminData[shortName];
                        if (referrableObject != null)
                        {
                            return referrableObject;
                        }
                    }
                    
                    if (Introduction != null) 
                    {
                        referrableObject = Introduction[shortName];
                        if (referrableObject != null)
                        {
                            return referrableObject;
                        }
                    }
                    
                    referrableObject = Annotations[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                    
                    // Reads are searched before writes, so a short name that occurs in both
                    // resolves to the read assignment.
                    referrableObject = RptReads[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                    
                    referrableObject = RptWrites[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                    
                    if (VariationPoint != null) 
                    {
                        referrableObject = VariationPoint[shortName];
                        if (referrableObject != null)
                        {
                            return referrableObject;
                        }
                    }
                    
                    // Reached only when no child at any of the searched places has the short name.
                    return null;
                }
            }

            #endregion Properties
    
            #region Methods

            /// <summary>
            /// Sets the <see cref="ICIdentifier"/>
            /// </summary>
            public ICIdentifier CreateSymbol()
            {
                // Any existing Symbol is replaced by a new object from the factory. Going through
                // the setter attaches the new object to this entity before it is returned.
                this.Symbol = V4xxMain.Factory.CreateCIdentifier();
                return this.Symbol;
            }

            /// <summary>
            /// Sets the <see cref="IVariationPoint"/>
            /// </summary>
            public IVariationPoint CreateVariationPoint()
            {
                // Same as CreateSymbol: replaces any existing variation point, attaches the new
                // one through the setter, and returns it.
                this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
                return this.VariationPoint;
            }
    
            /// <summary>
            /// <see cref="ITraverser"/>
            /// </summary>
            public override void AcceptVisitor(IVisitor visitor, string role = null)
            {
                // An entity marked deleted is skipped together with its whole subtree.
                if (IsDeleted) 
                {
                    return;
                }
                // This entity is visited before its children, so the walk is pre-order.
                visitor.Visit(this, role);
                // The level is raised once for all children, and each child is entered only while
                // CurrentLevel <= MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, the
                // increment makes it 1, every check fails, and only this entity is visited.
                visitor.CurrentLevel += 1;
                // Empty lists and null children are skipped. The role string passed with each
                // child is its property name.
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
                // Reading these three properties creates their collections if they were still
                // null.
                if (visitor.CurrentLevel <= visitor.MaxLevel && RptExecutableEntityEvents.Count > 0) 
                {
                    RptExecutableEntityEvents.AcceptVisitor(visitor, "RptExecutableEntityEvents");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && RptReads.Count > 0) 
                {
                    RptReads.AcceptVisitor(visitor, "RptReads");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && RptWrites.Count > 0) 
                {
                    RptWrites.AcceptVisitor(visitor, "RptWrites");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null) 
                {
                    Symbol.AcceptVisitor(visitor, "Symbol");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) 
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
                // Restores the level raised above so the caller continues at its own depth; it
                // runs even when no child was entered.
                visitor.CurrentLevel -= 1;
            }
    
            /// <summary>
            /// Describes the class and its properties.
            /// </summary>
            public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
            {
                get 
                {
                    // Built only once. The XSD name, the qualified name and the base descriptor
                    // are set before the interface and property lists are filled.
                    if (_typeDescriptor == null) 
                    {
                        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RptExecutableEntity));
                        _typeDescriptor.XsdName = "RPT-EXECUTABLE-ENTITY";
                        _typeDescriptor.QualifiedName = "RptExecutableEntity";
                        _typeDescriptor.Description = "This describes a ExecutableEntity instance which can be bypassed.";
                        // Chains to the parent class's descriptor, so the base properties are not
                        // repeated in this descriptor's own list.
                        _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                        _typeDescriptor.LifeCycleStatus = "valid";
                        // Records the descriptors of the interfaces this class realizes, seven
                        // entries in all.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRptExecutableEntityHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                        // Only the five properties declared by this class are added. Each
                        // descriptor is looked up by name in the descriptor of the interface that
                        // declares it.
                        _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRptExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RptExecutableEntityEvents"]);
                        _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRptExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RptReads"]);
                        _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRptExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["RptWrites"]);
                        _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRptExecutableEntityHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
                        _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    }
                    return _typeDescriptor;
                }
            }

            /// <summary>
            /// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
            /// </summary>
            public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
            {
                // Gives instance access to the shared static descriptor.
                return TypeDescriptor;
            }

            /// <summary>
            /// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor"/> value
            /// </summary>
            public override object GetPropertyValue(string propertyName, ref bool found)
            {
                // The base class is asked first, so any name it recognizes never reaches the
                // checks below.
                object value = base.GetPropertyValue(propertyName, ref found);
                if (found)
                {
                    return value;
                }

                // The three list properties return their collection, creating it if needed, so
                // they never return null; Symbol and VariationPoint may return null.
                if (propertyName == "RptExecutableEntityEvents")
                {
                    found = true;
                    return RptExecutableEntityEvents;
                }
                if (propertyName == "RptReads")
                {
                    found = true;
                    return RptReads;
                }
                if (propertyName == "RptWrites")
                {
                    found = true;
                    return RptWrites;
                }
                if (propertyName == "Symbol")
                {
                    found = true;
                    return Symbol;
                }
                if (propertyName == "VariationPoint")
                {
                    found = true;
                    return VariationPoint;
                }

                // Setting found to false lets the caller tell an unknown name apart from a known
                // property whose value is null.
                found = false;
                return null;
            }

            /// <summary>
            /// Sets a <see cref="torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor"/> value
            /// </summary>
            public override bool SetPropertyValue(string propertyName, object value)
            {
                // Base properties are handled first; true means the base class took the name.
                if (base.SetPropertyValue(propertyName, value))
                {
                    return true;
                }

                if (propertyName == "RptExecutableEntityEvents")
                {
                    // we use enumeration (=Clear()/Add()) to handle parent object modifications correctly
                    RptExecutableEntityEvents.Clear();
                    // The current list is emptied and refilled item by item. The collection object
                    // stays the same, and each item goes through Add. The value must be an
                    // enumerable of the item type.
                    System.Collections.Generic.IEnumerator<IRptExecutableEntityEvent> propertyValueEnumerator = (value as System.Collections.Generic.IEnumerable<IRptExecutableEntityEvent>).GetEnumerator();
                    while (propertyValueEnumerator.MoveNext())
                    {
                        IRptExecutableEntityEvent item = propertyValueEnumerator.Current;
                        RptExecutableEntityEvents.Add(item);
                    }
                    return true;
                }
                if (propertyName == "RptReads")
                {
                    // we use enumeration (=Clear()/Add()) to handle parent object modifications correctly
                    RptReads.Clear();
                    // Same clear-and-refill replacement for the read assignments.
                    System.Collections.Generic.IEnumerator<IRoleBasedMcDataAssignment> propertyValueEnumerator = (value as System.Collections.Generic.IEnumerable<IRoleBasedMcDataAssignment>).GetEnumerator();
                    while (propertyValueEnumerator.MoveNext())
                    {
                        IRoleBasedMcDataAssignment item = propertyValueEnumerator.Current;
                        RptReads.Add(item);
                    }
                    return true;
                }
                if (propertyName == "RptWrites")
                {
                    // we use enumeration (=Clear()/Add()) to handle parent object modifications correctly
                    RptWrites.Clear();
                    // Same clear-and-refill replacement for the write assignments.
                    System.Collections.Generic.IEnumerator<IRoleBasedMcDataAssignment> propertyValueEnumerator = (value as System.Collections.Generic.IEnumerable<IRoleBasedMcDataAssignment>).GetEnumerator();
                    while (propertyValueEnumerator.MoveNext())
                    {
                        IRoleBasedMcDataAssignment item = propertyValueEnumerator.Current;
                        RptWrites.Add(item);
                    }
                    return true;
                }
                if (propertyName == "Symbol")
                {
                    // The 'as' cast turns a value of another type into null, which clears Symbol,
                    // and true is still returned.
                    this.Symbol = value as ICIdentifier;
                    return true;
                }
                if (propertyName == "VariationPoint")
                {
                    // As with Symbol, a value of the wrong type clears the variation point.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                }
                // False tells the caller that neither this class nor its base recognized the name.
                return false;
            }

            /// <summary>
            /// <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObjectBase"/>
            /// </summary>
            public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
            {
                if (objectToBeDeleted != null)
                {
                    // Before it is detached, the child deletes all of its own children through the
                    // null argument, and is then marked deleted so the visitor skips it.
                    objectToBeDeleted.DeleteChild(null);
                    objectToBeDeleted.IsDeleted = true;
                }
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                {
                    // List members are removed through the collection's own DeleteChild; with a
                    // null argument the whole list is cleared.
                    ShortNameFragments.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                // Single children are matched by reference, and a match clears the property.
                if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
                {
                    LongName = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
                {
                    Desc = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
                {
                    AdminData = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
                {
                    Introduction = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                {
                    Annotations.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                // Each 'as' cast gives null for an object of another type, so only a matching list
                // is asked to remove the object.
                if (objectToBeDeleted == null || RptExecutableEntityEvents.Contains(objectToBeDeleted as IRptExecutableEntityEvent))
                {
                    RptExecutableEntityEvents.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || RptReads.Contains(objectToBeDeleted as IRoleBasedMcDataAssignment))
                {
                    RptReads.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || RptWrites.Contains(objectToBeDeleted as IRoleBasedMcDataAssignment))
                {
                    RptWrites.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.Symbol == objectToBeDeleted)
                {
                    Symbol = null;
                    if (objectToBeDeleted != null) return;
                }
                if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
                {
                    VariationPoint = null;
                    // This branch returns for a null argument too, so the exception below is
                    // reached only when a non-null object matched no child.
                    return;
                }
                // Thrown when the given object is neither in any list here nor held as a single
                // child.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

            /// <summary>
            /// <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObjectBase"/>
            /// </summary>
            public override void WriteElementsAsXml(XmlWriter xmlWriter)
            {
                // Base elements are written first, then this class's elements in the order that
                // ReadElementsFromXml expects them.
                base.WriteElementsAsXml(xmlWriter);
                // Empty lists are omitted completely, with no empty wrapper element.
                if (RptExecutableEntityEvents.Count > 0)
                {
                    xmlWriter.WriteStartElement("RPT-EXECUTABLE-ENTITY-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
    
                    System.Collections.Generic.IEnumerator<IRptExecutableEntityEvent> enumerator = RptExecutableEntityEvents.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // Each item is cast to its concrete class and wrapped in its own element,
                        // and the item writes its own content inside it.
                        RptExecutableEntityEvent relatedObject = (RptExecutableEntityEvent) enumerator.Current;
                        xmlWriter.WriteStartElement("RPT-EXECUTABLE-ENTITY-EVENT", XmlFormatHelpers.ArNamespaceUrl);
                        relatedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                if (RptReads.Count > 0)
                {
                    xmlWriter.WriteStartElement("RPT-READS", XmlFormatHelpers.ArNamespaceUrl);
    
                    System.Collections.Generic.IEnumerator<IRoleBasedMcDataAssignment> enumerator = RptReads.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        RoleBasedMcDataAssignment relatedObject = (RoleBasedMcDataAssignment) enumerator.Current;
                        // Read and write items share the same element name; only the wrapper
                        // element RPT-READS or RPT-WRITES tells them apart.
                        xmlWriter.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                        relatedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                if (RptWrites.Count > 0)
                {
                    xmlWriter.WriteStartElement("RPT-WRITES", XmlFormatHelpers.ArNamespaceUrl);
    
                    System.Collections.Generic.IEnumerator<IRoleBasedMcDataAssignment> enumerator = RptWrites.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        RoleBasedMcDataAssignment relatedObject = (RoleBasedMcDataAssignment) enumerator.Current;
                        // Same element name as the read items; the surrounding RPT-WRITES wrapper
                        // marks these as writes.
                        xmlWriter.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                        relatedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                // Optional children are written only when present, each inside its own named
                // wrapper element.
                if (Symbol != null)
                {
                    xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
                    Symbol.WriteAsXml(xmlWriter);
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
            /// <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObjectBase"/>
            /// </summary>
            public override void ReadElementsFromXml(XmlReader xmlReader)
            {
                // Each element below is checked once, in sequence, after the base elements. An
                // element that appears out of this order is not consumed by this method.
                base.ReadElementsFromXml(xmlReader);
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITY-EVENTS")
                {
                    // An empty element such as <RPT-READS/> has no end tag, so the loop is skipped
                    // and the Read after it moves past the element.
                    if (!xmlReader.IsEmptyElement)
                    {
                        // Moves from the wrapper's start tag to its first child node.
                        xmlReader.Read();
                        while (true)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITY-EVENT")
                            {
                                // AddNew creates the item and adds it to the list, the item reads
                                // its own content, and Read then moves past the item.
                                RptExecutableEntityEvents.AddNew().ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-EXECUTABLE-ENTITY-EVENTS")
                            {
                                break;
                            }
                            else
                            {
                                // Any other node inside the wrapper is handed to the shared
                                // handler, along with this entity and the wrapper name.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-EXECUTABLE-ENTITY-EVENTS");
                            }
                        }
                    }
                    // Moves past the wrapper's end tag, or past the empty element, onto the next
                    // sibling.
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-READS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (true)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-MC-DATA-ASSIGNMENT")
                            {
                                // Read assignments are parsed the same way as events, each added
                                // to RptReads before it reads itself.
                                RptReads.AddNew().ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-READS")
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-READS");
                            }
                        }
                    }
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-WRITES")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (true)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE-BASED-MC-DATA-ASSIGNMENT")
                            {
                                // Write assignments are parsed the same way and added to
                                // RptWrites.
                                RptWrites.AddNew().ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RPT-WRITES")
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RPT-WRITES");
                            }
                        }
                    }
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
                {
                    // CreateSymbol has already stored and attached the new object; the assignment
                    // stores that same object again.
                    Symbol = CreateSymbol();
                    Symbol.ReadFromXml(xmlReader);
                    // After the symbol reads itself, Read moves on to the next element.
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
                {
                    // As with SYMBOL: a new variation point is created, attached, filled from the
                    // reader, and the reader then moves on.
                    VariationPoint = CreateVariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }

            #endregion Methods
        }
}
