/*
 * Models a reference to an RTE event in the system context, made of a root composition reference,
 * an ordered list of software component prototype references and the target RTE event reference.
 * All three are created lazily on first read with this object as parent, so the getters never
 * return null and the null checks in visiting and writing always pass. The static type descriptor,
 * GetPropertyValue and SetPropertyValue give access to the three properties by name, but only
 * after the base class has had the first chance. The two single references can only be changed in
 * place, because setting them by name throws. WriteElementsAsXml and ReadElementsFromXml emit and
 * expect the child elements in the same fixed order, after the base class elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RteEventInSystemInstanceRef : AutosarObject, IRteEventInSystemInstanceRef, IAtpInstanceRef
    {
        /// <summary>
        /// Backing field for the root composition reference; it stays null until
        /// ContextRootCompositionRef is first read.
        /// </summary>
        private IRootSwCompositionPrototypeObjectRef _contextRootCompositionRef;

        public RteEventInSystemInstanceRef()
        {
        }

        public RteEventInSystemInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }

                /// <summary>
        /// This aggregation is targeted at the root SW composition which used by the system.
        /// </summary>
        public IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef
        {
            get
            {
                // First access builds the reference with this object as its parent, so callers get
                // the same instance every time and fill it in place, since there is no setter.
                if (_contextRootCompositionRef == null)
                {
                    _contextRootCompositionRef = new RootSwCompositionPrototypeObjectRef(this); 
                }
                return _contextRootCompositionRef;
            }
        }

        /// <summary>
        /// Created on demand like the other references, with this object passed to the collection
        /// as parent.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextSwComponentRefs;
        public ISwComponentPrototypeObjectRefCollection ContextSwComponentRefs
        {
            get
            {
                if (_contextSwComponentRefs == null)
                {
                    _contextSwComponentRefs = new SwComponentPrototypeObjectRefCollection(this); 
                }
                return _contextSwComponentRefs;
            }
        }

        private IRteEventObjectRef _targetRteEventRef;

                /// <summary>
        /// This is the target which constrains the instance within a certain context. In this way we get complete reference to an instance.
        /// </summary>
        public IRteEventObjectRef TargetRteEventRef
        {
            get
            {
                // Same on-demand pattern: the target reference exists from its first read on,
                // which is why SetPropertyValue refuses to replace it.
                if (_targetRteEventRef == null)
                {
                    _targetRteEventRef = new RteEventObjectRef(this); 
                }
                return _targetRteEventRef;
            }
        }

        /// <summary>
        /// Visits this object first, then its children one level deeper, each under its property
        /// name as role. A deleted object returns at once, so its subtree is skipped. Because the
        /// getters create missing references, visiting also instantiates them.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before the children and lowered at the end, so the depth limit
            // applies to them. Example: starting at level 0 with MaxLevel 0, this object is
            // visited, the level becomes 1 and no child is visited; with MaxLevel 1 the children
            // are visited too.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ContextRootCompositionRef != null)
                {
                    ((IAutosarObjectBase)ContextRootCompositionRef).AcceptVisitor(visitor, "ContextRootCompositionRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty list is not passed to the visitor at all.
                if (ContextSwComponentRefs.Count > 0)
                {
                    ((IAutosarObjectBase)ContextSwComponentRefs).AcceptVisitor(visitor, "ContextSwComponentRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TargetRteEventRef != null)
                {
                    ((IAutosarObjectBase)TargetRteEventRef).AcceptVisitor(visitor, "TargetRteEventRef");
                }
            }
            // Restores the caller's level; without this step depth would accumulate across
            // siblings.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Cached descriptor shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {

                    // Built once: XSD element name, qualified name, base descriptor, lifecycle
                    // status, the realized interfaces, and the property descriptors looked up by
                    // name in the interface helper's descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(RteEventInSystemInstanceRef));

                    _typeDescriptor.XsdName = "RTE-EVENT-IN-SYSTEM-INSTANCE-REF";

                    _typeDescriptor.QualifiedName = "RteEventInSystemInstanceRef";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";


                    // Realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInSystemInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);      
                    

                    // Properties.
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootCompositionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRteEventInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRteEventRef"]);

                    
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// Resolves a property by name. The base class is asked first, and only names it does not
        /// know fall through to the three properties here. found tells the caller whether the name
        /// was recognised.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = null;

            // Is one of the properties of the base class or one of its base interfaces?
            value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }


            switch (propertyName)
            {
                case "ContextRootCompositionRef":
                    found = true;
                    return this.ContextRootCompositionRef;
                case "ContextSwComponentRefs":
                    found = true;
                    return this.ContextSwComponentRefs;
                case "TargetRteEventRef":
                    found = true;
                    return this.TargetRteEventRef;
                // found is set to false explicitly, so an unknown name is reported as such even
                // after the base call.
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the named property; true when it was set.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base class properties take precedence; a name the base handles never reaches the
            // switch below.
            bool found = base.SetPropertyValue(propertyName, value);

            if (found)
            {
                return true;
            }

            switch (propertyName)
            {
                case "ContextRootCompositionRef":
                    // Single references cannot be replaced by name; they are edited through the
                    // object the getter returns.
                    throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'RteEventInSystemInstanceRef.ContextRootCompositionRef' is readonly.");
                case "ContextSwComponentRefs":
                    // The list is replaced, not merged: it is cleared first and then filled from
                    // value in enumeration order. If value is not an enumerable of these
                    // references, the as-cast gives null and GetEnumerator throws after the list
                    // was already emptied.
                    this.ContextSwComponentRefs.Clear();
                    IEnumerator<ISwComponentPrototypeObjectRef> enumerator =
                        (value as IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ISwComponentPrototypeObjectRef item = enumerator.Current;
                        this.ContextSwComponentRefs.Add(item);
                    }
                    return true;
                case "TargetRteEventRef":
                    throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'RteEventInSystemInstanceRef.TargetRteEventRef' is readonly.");
               

            }

            // Reached only for names that neither the base class nor the switch above knows.
            return false;
        }

        /// <summary>
        /// Writes the child elements after the base elements, in the order root composition,
        /// component references, target, which is the order ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty. The null test always
            // passes because the getter creates the object, so an unset reference is simply left
            // out.
            if (ContextRootCompositionRef != null && !String.IsNullOrEmpty(ContextRootCompositionRef.TargetPath))
            {
                xmlWriter.WriteStartElement(
                    @"CONTEXT-ROOT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ContextRootCompositionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each component reference gets its own CONTEXT-SW-COMPONENT-REF element directly
            // under this one, with no wrapping list element; an empty list writes nothing.
            if (ContextSwComponentRefs.Count > 0)
            {

                foreach (ISwComponentPrototypeObjectRef item in ContextSwComponentRefs)
                {
                    xmlWriter.WriteStartElement(
                        @"CONTEXT-SW-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                
            }
            if (TargetRteEventRef != null && !String.IsNullOrEmpty(TargetRteEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement(
                    @"TARGET-RTE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                TargetRteEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the children in the order they are written, after the base class has consumed its
        /// own elements. Each element is recognised only when the reader stands on it, so one that
        /// appears out of this order is not picked up here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Subelement CONTEXT-ROOT-COMPOSITION-REF     
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-COMPOSITION-REF"))
            {
                // Fills the lazily created reference in place; the following Read moves the reader
                // on so the next check sees the next node.
                ContextRootCompositionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Subelement CONTEXT-SW-COMPONENT-REF     
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-REF")
            {
                // Each repeated element adds a new entry. For example, two
                // CONTEXT-SW-COMPONENT-REF elements in a row yield two list entries in document
                // order.
                ISwComponentPrototypeObjectRef value = ContextSwComponentRefs.AddNew();
                ((IXmlFormat)value).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Subelement TARGET-RTE-EVENT-REF     
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-RTE-EVENT-REF"))
            {
                // Same in-place fill as the root composition reference, followed by one Read to
                // move on.
                TargetRteEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

          
        }
    }
}
