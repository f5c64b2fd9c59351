/*
 * Models an instance reference that reaches a mode declaration through a chain of context
 * references: a list of component prototype refs, a port ref, a mode declaration group prototype
 * ref and the target mode declaration ref. Each reference object is created on the first read of
 * its property and is parented to this instance. Callers, the visitor walk, name-based property
 * access and XML reading therefore all share one lazily built set of ref objects. XML output
 * writes the elements in a fixed order, and reading expects that same order. A static type
 * descriptor publishes the four properties for generic tooling.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ModeInSwcInstanceRef : AutosarObject, IModeInSwcInstanceRef, ITimingModeInstance_ModeInstance
    {
        #region Private fields

        /// <summary>
        /// Lazily created by ContextComponentRefs. Holds the ordered context component references,
        /// which are written and read as repeated CONTEXT-COMPONENT-REF elements.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
        /// <summary>
        /// The three single refs stay null until their property is first read. After that, each
        /// getter returns the same object, which is why SetPropertyValue refuses to replace them
        /// and XML reading fills them in place.
        /// </summary>
        private IPortPrototypeObjectRef _contextPortRef;
        private IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef;
        private IModeDeclarationObjectRef _targetModeDeclarationRef;
        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public ModeInSwcInstanceRef()
            : base()
        {
        }

        /// <summary>
        /// Passes the owning object to the base so that this reference sits in the model tree under
        /// parent.
        /// </summary>
        public ModeInSwcInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Object reference properties

        public torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRefCollection ContextComponentRefs
        {
            get
            {
                // Reading the property is enough to create the collection, so a new instance
                // reports Count 0 instead of returning null.
                if (_contextComponentRefs == null)
                    _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
                return _contextComponentRefs;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeObjectRef ContextPortRef
        {
            get
            {
                if (_contextPortRef == null)
                    _contextPortRef = new PortPrototypeObjectRef(this);
                return _contextPortRef;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
        {
            get
            {
                if (_contextModeDeclarationGroupPrototypeRef == null)
                    _contextModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                return _contextModeDeclarationGroupPrototypeRef;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationObjectRef TargetModeDeclarationRef
        {
            get
            {
                if (_targetModeDeclarationRef == null)
                    _targetModeDeclarationRef = new ModeDeclarationObjectRef(this);
                return _targetModeDeclarationRef;
            }
        }

        #endregion

        #region IVisitableObject Members

        /// <summary>
        /// Visits this object, then walks its four references one level deeper, limited by the
        /// visitor's MaxLevel.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped completely: they are neither visited themselves nor
            // descended into.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children are one level deeper. With MaxLevel 0 and CurrentLevel 0 on entry, the
            // increment gives 1, every condition below fails, and only this object is visited.
            visitor.CurrentLevel++;
            // Each child gets its property name as the role string so that a visitor can tell the
            // references apart. An empty component collection is not visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextComponentRefs.Count > 0))
                ((IAutosarObjectBase)ContextComponentRefs).AcceptVisitor(visitor, "ContextComponentRefs");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextPortRef != null))
                ((IAutosarObjectBase)ContextPortRef).AcceptVisitor(visitor, "ContextPortRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextModeDeclarationGroupPrototypeRef != null))
                ((IAutosarObjectBase)ContextModeDeclarationGroupPrototypeRef).AcceptVisitor(visitor, "ContextModeDeclarationGroupPrototypeRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TargetModeDeclarationRef != null))
                ((IAutosarObjectBase)TargetModeDeclarationRef).AcceptVisitor(visitor, "TargetModeDeclarationRef");
            // Restores the level so that sibling objects visited after this one start at the same
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region ITypeDescriptorProvider Members

        /// <summary>
        /// Hides the base static descriptor. It is built on first access and cached in
        /// _typeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeInSwcInstanceRef));
                    _typeDescriptor.XsdName = "MODE-IN-SWC-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ModeInSwcInstanceRef";
                    _typeDescriptor.Description = "Instance reference to be capable of referencing a ModeDeclaration at a specific Mode Switch Port of a SW-C.";
                    // Links to AutosarObject's descriptor so that inherited properties can be
                    // found through the base chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInSwcBswInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by the same names that GetPropertyValue
                    // and SetPropertyValue switch on, so these strings must stay in step.
                    _typeDescriptor.PropertyDescriptors.Add(IModeInSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupPrototypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ModeInSwcInstanceRef.TypeDescriptor;
        }

        #endregion

        #region IPropertyAccessor Members

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with one of these names would take
            // precedence.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            switch (propertyName)
            {
                case "ContextComponentRefs":
                    found = true;
                    // Returning a reference property creates the reference if it did not exist
                    // yet.
                    return this.ContextComponentRefs;
                case "ContextPortRef":
                    found = true;
                    return this.ContextPortRef;
                case "ContextModeDeclarationGroupPrototypeRef":
                    found = true;
                    return this.ContextModeDeclarationGroupPrototypeRef;
                case "TargetModeDeclarationRef":
                    found = true;
                    return this.TargetModeDeclarationRef;
            }
            // No match in the base or here; found is reset so the caller can tell the name is
            // unknown.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true) return true;

            switch (propertyName)
            {
                case "ContextComponentRefs":
                    // Replaces the whole list. Because value is cast with as, a null value or one
                    // that is not an IEnumerable<ISwComponentPrototypeObjectRef> yields null, and
                    // the foreach then throws after the collection has already been cleared.
                    ContextComponentRefs.Clear();
                    foreach (ISwComponentPrototypeObjectRef item in (value as IEnumerable<ISwComponentPrototypeObjectRef>))
                    {
                        ContextComponentRefs.Add(item);
                    }
                    return true;
                case "ContextPortRef":
                    // The single references are fixed objects owned by this instance; they can
                    // only be modified through the object the getter returns.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeInSwcInstanceRef.ContextPortRef' is readonly.");
                case "ContextModeDeclarationGroupPrototypeRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeInSwcInstanceRef.ContextModeDeclarationGroupPrototypeRef' is readonly.");
                case "TargetModeDeclarationRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeInSwcInstanceRef.TargetModeDeclarationRef' is readonly.");
            }
            // Returning false tells the caller the name matched neither the base class nor this
            // class.
            return false;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the base elements first, then the component refs, port ref, group prototype ref
        /// and target ref. ReadElementsFromXml expects exactly this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Each collected reference becomes its own CONTEXT-COMPONENT-REF element; an empty
            // collection writes nothing.
            if (ContextComponentRefs.Count > 0)
            {
                foreach (ISwComponentPrototypeObjectRef item in ContextComponentRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)(item)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // A single ref whose TargetPath is null or empty is left out of the output.
            if ((ContextPortRef != null) && (string.IsNullOrEmpty(ContextPortRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(ContextPortRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ContextModeDeclarationGroupPrototypeRef != null) && (string.IsNullOrEmpty(ContextModeDeclarationGroupPrototypeRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(ContextModeDeclarationGroupPrototypeRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((TargetModeDeclarationRef != null) && (string.IsNullOrEmpty(TargetModeDeclarationRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(TargetModeDeclarationRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Consumes child elements in the fixed order that WriteElementsAsXml produces. Each check
        /// looks only at the current node, so an element that appears out of this order is not
        /// matched here, and the reader is left on it.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads zero or more component refs; each one is appended with AddNew and then filled
            // from the current element.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-COMPONENT-REF"))
            {
                ((IXmlFormat)(ContextComponentRefs.AddNew())).ReadFromXml(xmlReader);
                // Moves one node on before the next element name is tested.
                xmlReader.Read();
            }
            // Fills the existing, lazily created port ref in place instead of replacing it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-PORT-REF"))
            {
                ((IXmlFormat)(ContextPortRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF"))
            {
                ((IXmlFormat)(ContextModeDeclarationGroupPrototypeRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The target mode declaration is the last element this class reads; anything after it
            // is left for the caller.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF"))
            {
                ((IXmlFormat)(TargetModeDeclarationRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
