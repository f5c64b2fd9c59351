/*
 * Defines a collection of service dependencies that links each added or inserted element back to
 * itself, plus two instance-reference classes that locate a service dependency through a base ref,
 * a root composition ref, an ordered list of context prototype refs and a target ref. The two
 * reference classes differ in their base ref, which points at a composition type in one and at a
 * system in the other, and in the XML name of the root ref element. Each creates its parts lazily
 * on first access and exposes them in the same fixed order to visitors, to name-based property
 * access and to XML reading and writing. The composition-rooted variant is described with
 * lifecycle status "removed", the system-rooted one with "valid".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Add and Insert hide rather than override the base members, so calls made through a reference
    /// typed as the base class reach the base methods and skip the ParentElement assignment done
    /// here.
    /// </summary>
    public class SwcServiceDependencyCollection: AutosarObjectCollection<ISwcServiceDependency>, ISwcServiceDependencyCollection
    {
        public SwcServiceDependencyCollection() : base() {}
        
        public SwcServiceDependencyCollection(IAutosarObjectBase parent) : base(parent) {}
        
        #region IList<ISwcServiceDependency> Members

        /// <summary>
        /// The parent link is set after the base add, so the element's ParentElement becomes this
        /// collection, not the parent object given to the constructor.
        /// </summary>
        public new void Add(ISwcServiceDependency item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        #region ISortableCollection implementation

        /// <summary>
        /// Explicit interface implementation, reachable only through an ISortableCollection
        /// reference; the ordering comes from the base class's Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion

        /// <summary> Gets or sets the first element of the collection,
        /// which is identified by the specified short name.
        /// </summary>
        /// <param name="shortName">The short name which identifies the
        /// element. </param>
        /// <returns>The element identified
        /// by the specified short name; null, if there is no element with
        /// the given name. </returns>
        public new ISwcServiceDependency this[string shortName]
        {
            get
            {
                // Linear scan in enumeration order that returns the first element whose ShortName
                // equals shortName by string equality, so later duplicates are never returned
                // here; a null shortName matches an element whose ShortName is null. Example: for
                // elements named "A", "B", "A", asking for "A" yields the element at index 0, and
                // asking for "C" yields null.
                var enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var element = enumerator.Current;
                    if (element.ShortName == shortName)
                        return (ISwcServiceDependency)element;
                }
                return null;
            }
            set
            {
                // Only the first element with a matching short name is affected: a non-null value
                // replaces it at the same index, and null removes it. Later duplicates stay
                // untouched. With no match, a non-null value is appended at the end and null does
                // nothing. Example: for "A", "B", setting ["C"] = x appends x at index 2.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The factory creates the element without a parent; Add then attaches it and sets its
        /// ParentElement. The short name is assigned only when one is given, so AddNew() keeps
        /// whatever ShortName the factory produced.
        /// </summary>
        public ISwcServiceDependency AddNew(string shortName = null)
        {
            var element = V4xxMain.Factory.CreateSwcServiceDependency(null);
            Add(element);
            if (shortName != null)
                element.ShortName = shortName;
            return element;
        }

        /// <summary>
        /// Same parent linking as Add; which index values are accepted is decided by the base
        /// Insert.
        /// </summary>
        public new void Insert(int index, ISwcServiceDependency item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }

    public class SwcServiceDependencyInCompositionInstanceRef:
        AutosarObject,
        ISwcServiceDependencyInCompositionInstanceRef
    {
        /// <summary>
        /// The backing fields stay null until the matching property getter first runs; from then on
        /// each holds a ref object created with this instance as its parent.
        /// </summary>
        private ICompositionSwComponentTypeObjectRef _baseRef;
        private IRootSwCompositionPrototypeObjectRef _rootContextRef;
        private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
        private ISwcServiceDependencyObjectRef _targetSwcServiceDependencyRef;

        public SwcServiceDependencyInCompositionInstanceRef() {}
        
        public SwcServiceDependencyInCompositionInstanceRef(IAutosarObjectBase parent) : base(parent) {}

        #region ISwcServiceDependencyInCompositionInstanceRef Members

        /// <summary>
        /// Never returns null, because a missing ref is created on first read. Any read, including
        /// those made by the visitor, by GetPropertyValue or by WriteElementsAsXml, therefore
        /// instantiates it. With no setter, the ref is changed through the returned object.
        /// </summary>
        public ICompositionSwComponentTypeObjectRef BaseRef
        { 
            get
            { 
                if (_baseRef == null)
                {
                    _baseRef = new CompositionSwComponentTypeObjectRef(this);
                }
                
                return _baseRef;
            }
        }

        public IRootSwCompositionPrototypeObjectRef RootContextRef
        { 
            get
            { 
                if (_rootContextRef == null)
                {
                    _rootContextRef = new RootSwCompositionPrototypeObjectRef(this);
                }
                
                return _rootContextRef;
            }
        }

        /// <summary>
        /// Created empty on first read, like the single refs, so Count can always be checked
        /// without a null test.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
        { 
            get
            { 
                if (_contextSwComponentPrototypeRefs == null)
                {
                    _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                
                return _contextSwComponentPrototypeRefs;
            }
        }

        public ISwcServiceDependencyObjectRef TargetSwcServiceDependencyRef
        { 
            get
            { 
                if (_targetSwcServiceDependencyRef == null)
                {
                    _targetSwcServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
                }
                
                return _targetSwcServiceDependencyRef;
            }
        }
        #endregion

        /// <summary>
        /// Accepts a visitor according to the visitor pattern.
        /// Apart from calling the AcceptVisitorXY method according to the
        /// specified flags the method will call the AcceptVisitor method on
        /// the child elements. The depth will be increased by 1 and the
        /// current level will be set to the level of the child element.
        /// </summary>
        /// <param name="visitor">The visitor </param>
        /// <param name="role">Tells the visitor the role of the calling object
        /// in its parent object. Is used only for optimization purposes.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object returns before Visit, so neither it nor its children reach the
            // visitor, and CurrentLevel is left unchanged.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised once for all children, and each child is entered only while
            // CurrentLevel <= MaxLevel. Example: entering with CurrentLevel 2 and MaxLevel 2
            // visits this object, raises the level to 3, skips every child, and restores 2.
            visitor.CurrentLevel++;
            // The && short-circuits, so the getter, and with it the lazy creation of the ref, runs
            // only when the level check passes.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BaseRef != null)
            {
                ((IAutosarObjectBase)BaseRef).AcceptVisitor(visitor, "BaseRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && RootContextRef != null)
            {
                ((IAutosarObjectBase)RootContextRef).AcceptVisitor(visitor, "RootContextRef");
            }
            // The collection is visited as one node under its role only when it holds entries; the
            // getter still creates an empty collection.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextSwComponentPrototypeRefs.Count > 0)
            {
                ((IAutosarObjectBase)ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetSwcServiceDependencyRef != null)
            {
                ((IAutosarObjectBase)TargetSwcServiceDependencyRef).AcceptVisitor(visitor, "TargetSwcServiceDependencyRef");
            }
            // Restores the level the caller passed in, so siblings visited after this object are
            // gated at the same depth.
            visitor.CurrentLevel--;
        }
        #region Type descriptor

        /// <summary>
        /// One cache shared by every instance of this class, filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and then reused. Property descriptors are copied by key from the
                // interface helper's descriptor, so the four names here must match the keys that
                // descriptor holds. Because TypeDescriptor is declared new rather than overridden,
                // an instance typed as the base reaches this descriptor only through
                // GetTypeDescriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwcServiceDependencyInCompositionInstanceRef));
                    _typeDescriptor.XsdName = @"SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = @"SwcServiceDependencyInCompositionInstanceRef";
                    _typeDescriptor.Description = @"LifeCycleStatus = REMOVED!!!";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["BaseRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootContextRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetSwcServiceDependencyRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor that describes this object instance.</summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObject Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so these four names are checked only when the base
            // reports them as not found. The names are compared with String.Equals, which is
            // case-sensitive: "baseRef" sets found to false and returns null. Reading a ref here
            // creates it through its getter.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName.Equals("BaseRef"))
            {
                found = true;
                return BaseRef;
            }

            if (propertyName.Equals("RootContextRef"))
            {
                found = true;
                return RootContextRef;
            }

            if (propertyName.Equals("ContextSwComponentPrototypeRefs"))
            {
                found = true;
                return ContextSwComponentPrototypeRefs;
            }

            if (propertyName.Equals("TargetSwcServiceDependencyRef"))
            {
                found = true;
                return TargetSwcServiceDependencyRef;
            }

            // Reached for any name neither the base nor this class knows.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; true means it already handled the name.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // The single refs have no setter, so assigning them by name throws. Callers change
            // them through the object that GetPropertyValue returns.
            if (propertyName.Equals("BaseRef"))
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependencyInCompositionInstanceRef.BaseRef' is readonly.");

            if (propertyName.Equals("RootContextRef"))
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependencyInCompositionInstanceRef.RootContextRef' is readonly.");

            if (propertyName.Equals("ContextSwComponentPrototypeRefs"))
            {
                // The current entries are removed before the new ones are copied in. A value that
                // is null or not an enumerable of ISwComponentPrototypeObjectRef makes the as-cast
                // null, and the foreach then throws after the collection has already been emptied.
                ContextSwComponentPrototypeRefs.Clear();
                foreach (var item in value as IEnumerable<ISwComponentPrototypeObjectRef>)
                {
                    ContextSwComponentPrototypeRefs.Add(item);
                }
                return true;
            }

            if (propertyName.Equals("TargetSwcServiceDependencyRef"))
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependencyInCompositionInstanceRef.TargetSwcServiceDependencyRef' is readonly.");

            // False tells the caller the name belongs to neither this class nor its base.
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then the children in the fixed order BASE-REF,
            // ROOT-CONTEXT-REF, CONTEXT-SW-COMPONENT-PROTOTYPE-REF,
            // TARGET-SWC-SERVICE-DEPENDENCY-REF, which is the order ReadElementsFromXml checks
            // for.
            base.WriteElementsAsXml(xmlWriter);

            // A single ref is written only when its TargetPath is non-empty, so a ref that was
            // created lazily but never filled produces no element.
            if (BaseRef != null && !string.IsNullOrEmpty(BaseRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BASE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)BaseRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RootContextRef != null && !string.IsNullOrEmpty(RootContextRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROOT-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RootContextRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Each entry gets its own element with no wrapper, in collection order. Entries are
            // written even when their TargetPath is empty, unlike the single refs.
            if (ContextSwComponentPrototypeRefs.Count > 0)
            {
                foreach (var contextSwComponentPrototypeRef in ContextSwComponentPrototypeRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)contextSwComponentPrototypeRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (TargetSwcServiceDependencyRef != null && !string.IsNullOrEmpty(TargetSwcServiceDependencyRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-SWC-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetSwcServiceDependencyRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base consumes its elements, each part is checked exactly once, in the same
            // order the writer uses. An absent element is simply skipped, and an element out of
            // this order is not consumed here. Example: if TARGET-SWC-SERVICE-DEPENDENCY-REF comes
            // before BASE-REF, the target is read and BASE-REF is left for the caller.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BASE-REF"))
            {
                ((IXmlFormat)BaseRef).ReadFromXml(xmlReader);
                // After the ref has read its element, one more Read moves the reader on, so the
                // next check tests a later node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-CONTEXT-REF"))
            {
                ((IXmlFormat)RootContextRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each repeated element is appended through AddNew, and existing entries are not
            // cleared, so reading into an object that already has context refs adds to them.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF"))
            {
                ((IXmlFormat)ContextSwComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-SWC-SERVICE-DEPENDENCY-REF"))
            {
                ((IXmlFormat)TargetSwcServiceDependencyRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }

    /// <summary>
    /// Same structure and member order as the composition-rooted variant, but the base ref points
    /// at a system and the root ref is named ContextRootSwCompositionRef. Its descriptor sets no
    /// Description and marks the lifecycle status as "valid".
    /// </summary>
    public class SwcServiceDependencyInSystemInstanceRef:
        AutosarObject,
        ISwcServiceDependencyInSystemInstanceRef
    {
        /// <summary>
        /// Null until the matching getter first runs; the getters then create each part with this
        /// instance as its parent.
        /// </summary>
        private ISystemObjectRef _baseRef;
        private IRootSwCompositionPrototypeObjectRef _contextRootSwCompositionRef;
        private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
        private ISwcServiceDependencyObjectRef _targetSwcServiceDependencyRef;

        public SwcServiceDependencyInSystemInstanceRef() {}
        
        public SwcServiceDependencyInSystemInstanceRef(IAutosarObjectBase parent) : base(parent) {}

        #region ISwcServiceDependencyInSystemInstanceRef Members

        /// <summary>
        /// Never null, because a first read creates an empty SystemObjectRef. Visiting, property
        /// access and XML writing therefore all instantiate it.
        /// </summary>
        public ISystemObjectRef BaseRef
        { 
            get
            { 
                if (_baseRef == null)
                {
                    _baseRef = new SystemObjectRef(this);
                }
                
                return _baseRef;
            }
        }

        public IRootSwCompositionPrototypeObjectRef ContextRootSwCompositionRef
        { 
            get
            { 
                if (_contextRootSwCompositionRef == null)
                {
                    _contextRootSwCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
                }
                
                return _contextRootSwCompositionRef;
            }
        }

        /// <summary>
        /// Created empty on first read, so callers and the visitor can test Count without a null
        /// check.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
        { 
            get
            { 
                if (_contextSwComponentPrototypeRefs == null)
                {
                    _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                
                return _contextSwComponentPrototypeRefs;
            }
        }

        public ISwcServiceDependencyObjectRef TargetSwcServiceDependencyRef
        { 
            get
            { 
                if (_targetSwcServiceDependencyRef == null)
                {
                    _targetSwcServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
                }
                
                return _targetSwcServiceDependencyRef;
            }
        }
        #endregion

        /// <summary>
        /// Accepts a visitor according to the visitor pattern.
        /// Apart from calling the AcceptVisitorXY method according to the
        /// specified flags the method will call the AcceptVisitor method on
        /// the child elements. The depth will be increased by 1 and the
        /// current level will be set to the level of the child element.
        /// </summary>
        /// <param name="visitor">The visitor </param>
        /// <param name="role">Tells the visitor the role of the calling object
        /// in its parent object. Is used only for optimization purposes.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped along with their children, and the visitor's level is
            // left untouched.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children are entered only while the raised level stays within MaxLevel. Example:
            // CurrentLevel 0 with MaxLevel 0 visits only this object, then restores 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && BaseRef != null)
            {
                ((IAutosarObjectBase)BaseRef).AcceptVisitor(visitor, "BaseRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRootSwCompositionRef != null)
            {
                ((IAutosarObjectBase)ContextRootSwCompositionRef).AcceptVisitor(visitor, "ContextRootSwCompositionRef");
            }
            // The collection is reported as a single node, and only when it is non-empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextSwComponentPrototypeRefs.Count > 0)
            {
                ((IAutosarObjectBase)ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetSwcServiceDependencyRef != null)
            {
                ((IAutosarObjectBase)TargetSwcServiceDependencyRef).AcceptVisitor(visitor, "TargetSwcServiceDependencyRef");
            }
            // Brings the level back to the caller's value for siblings visited afterwards.
            visitor.CurrentLevel--;
        }
        #region Type descriptor

        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached for all instances. The property keys must exist in the
                // interface helper's descriptor, and here the root ref's key is
                // "ContextRootSwCompositionRef".
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwcServiceDependencyInSystemInstanceRef));
                    _typeDescriptor.XsdName = @"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = @"SwcServiceDependencyInSystemInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["BaseRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwCompositionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetSwcServiceDependencyRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor that describes this object instance.</summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObject Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names the base class knows are answered there first. The rest are matched
            // case-sensitively, and reading a ref here creates it if it is missing.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName.Equals("BaseRef"))
            {
                found = true;
                return BaseRef;
            }

            if (propertyName.Equals("ContextRootSwCompositionRef"))
            {
                found = true;
                return ContextRootSwCompositionRef;
            }

            if (propertyName.Equals("ContextSwComponentPrototypeRefs"))
            {
                found = true;
                return ContextSwComponentPrototypeRefs;
            }

            if (propertyName.Equals("TargetSwcServiceDependencyRef"))
            {
                found = true;
                return TargetSwcServiceDependencyRef;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // True from the base means the name was already handled.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // Single refs are read-only by name and throw; they are edited through the returned
            // object instead.
            if (propertyName.Equals("BaseRef"))
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependencyInSystemInstanceRef.BaseRef' is readonly.");

            if (propertyName.Equals("ContextRootSwCompositionRef"))
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependencyInSystemInstanceRef.ContextRootSwCompositionRef' is readonly.");

            // Clears first and then copies the items in, so the old entries are gone even if
            // enumerating the value throws.
            if (propertyName.Equals("ContextSwComponentPrototypeRefs"))
            {
                ContextSwComponentPrototypeRefs.Clear();
                // The as-cast yields null for a null value or for any object that is not an
                // enumerable of ISwComponentPrototypeObjectRef, and the foreach then throws.
                foreach (var item in value as IEnumerable<ISwComponentPrototypeObjectRef>)
                {
                    ContextSwComponentPrototypeRefs.Add(item);
                }
                return true;
            }

            if (propertyName.Equals("TargetSwcServiceDependencyRef"))
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcServiceDependencyInSystemInstanceRef.TargetSwcServiceDependencyRef' is readonly.");

            // False reports a name unknown to both this class and its base.
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Writes children in the order BASE-REF, CONTEXT-ROOT-SW-COMPOSITION-REF,
            // CONTEXT-SW-COMPONENT-PROTOTYPE-REF, TARGET-SWC-SERVICE-DEPENDENCY-REF, which the
            // reader expects.
            base.WriteElementsAsXml(xmlWriter);

            // Skips a ref with an empty or null TargetPath, so lazily created but unfilled refs
            // leave no trace in the output.
            if (BaseRef != null && !string.IsNullOrEmpty(BaseRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BASE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)BaseRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ContextRootSwCompositionRef != null && !string.IsNullOrEmpty(ContextRootSwCompositionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextRootSwCompositionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ContextSwComponentPrototypeRefs.Count > 0)
            {
                // One element per entry, in collection order, written whether or not the entry's
                // TargetPath is set.
                foreach (var contextSwComponentPrototypeRef in ContextSwComponentPrototypeRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)contextSwComponentPrototypeRef).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (TargetSwcServiceDependencyRef != null && !string.IsNullOrEmpty(TargetSwcServiceDependencyRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-SWC-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetSwcServiceDependencyRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each part is looked for once, in writer order; an element that is absent or out of
            // that order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BASE-REF"))
            {
                ((IXmlFormat)BaseRef).ReadFromXml(xmlReader);
                // One Read after each ref moves the reader on, so the following check sees the
                // next node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPOSITION-REF"))
            {
                ((IXmlFormat)ContextRootSwCompositionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Repeated context elements are appended through AddNew after any entries already
            // present.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF"))
            {
                ((IXmlFormat)ContextSwComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-SWC-SERVICE-DEPENDENCY-REF"))
            {
                ((IXmlFormat)TargetSwcServiceDependencyRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
