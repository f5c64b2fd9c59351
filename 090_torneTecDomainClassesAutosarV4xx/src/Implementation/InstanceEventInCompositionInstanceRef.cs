/*
 * Models a reference to one event seen through a chain of component prototypes. It holds an
 * ordered list of context prototype references and one target event reference. Both children are
 * created on first access, so neither property returns null. The same two properties drive the
 * visitor walk, access to properties by name, and the XML round trip, in which the context
 * references come before the target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using System.Xml;

    public class InstanceEventInCompositionInstanceRef : AutosarObject, IInstanceEventInCompositionInstanceRef
    {
        #region Fields

        /// <summary>
        /// Stays null until ContextComponentPrototypeRefs is first read. The collection is then
        /// created with this object as its parent.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs = null;
        /// <summary>
        /// Created on first read of TargetEventRef and never replaced, because SetPropertyValue
        /// refuses to assign it.
        /// </summary>
        private IRteEventObjectRef _targetEventRef = null;

        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Constructors

        public InstanceEventInCompositionInstanceRef()
            : base()
        {
        }

        public InstanceEventInCompositionInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        public ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
        {
            get
            {
                if (_contextComponentPrototypeRefs == null)
                {
                    _contextComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return _contextComponentPrototypeRefs;
            }
        }

        public IRteEventObjectRef TargetEventRef
        {
            get
            {
                if (_targetEventRef == null)
                {
                    _targetEventRef = new RteEventObjectRef(this);
                }
                return _targetEventRef;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A deleted object is skipped together with its children. The level is raised before the
        /// depth checks and lowered afterwards. For example, with MaxLevel 0 and CurrentLevel
        /// starting at 0, the increment gives 1, both checks fail, and only this object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
            	return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not visited, so visitors never see an empty context role.
                if (ContextComponentPrototypeRefs.Count > 0)
                {
                    (ContextComponentPrototypeRefs as IAutosarObjectBase).AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TargetEventRef != null)
                {
                    (TargetEventRef as IAutosarObjectBase).AcceptVisitor(visitor, "TargetEventRef");
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on first access and cached in a static field shared by all instances. Both
        /// property descriptors are looked up by name in the interface helper's descriptor, so
        /// those keys must match the names handled below.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(InstanceEventInCompositionInstanceRef));

                    _typeDescriptor.XsdName = "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "InstanceEventInCompositionInstanceRef";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInstanceEventInCompositionInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IInstanceEventInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInstanceEventInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetEventRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so a base property with the same name takes precedence.
        /// found tells the caller whether the name is known at all.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            else if (propertyName == "ContextComponentPrototypeRefs")
            {
                found = true;
                return ContextComponentPrototypeRefs;
            }
            else if (propertyName == "TargetEventRef")
            {
                found = true;
                return TargetEventRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns false for names that neither this class nor the base knows. For the context
        /// list, the existing collection object is kept: it is cleared and then refilled in the
        /// order in which value enumerates its ISwComponentPrototypeObjectRef items.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            else if (propertyName == "ContextComponentPrototypeRefs")
            {
                ContextComponentPrototypeRefs.Clear();
                foreach (ISwComponentPrototypeObjectRef item in (value as IEnumerable<ISwComponentPrototypeObjectRef>))
                {
                    ContextComponentPrototypeRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "TargetEventRef")
            {
                // The target object belongs to this instance and is created by its getter, so it
                // cannot be swapped; its contents are edited through the object itself.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'InstanceEventInCompositionInstanceRef.TargetEventRef' is readonly.");
            }
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ContextComponentPrototypeRefs.Count > 0)
            {
                foreach (ISwComponentPrototypeObjectRef item in ContextComponentPrototypeRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (item as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // The getter always supplies an object, so in practice the target path decides: a
            // reference whose path is null or empty is left out of the output.
            if ((TargetEventRef != null) && 
                (!String.IsNullOrEmpty((TargetEventRef as IAutosarObjectRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("TARGET-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                (TargetEventRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the order WriteElementsAsXml produces. The loop appends one new item for each
        /// consecutive context element and stops at the first element with another name. An
        /// optional TARGET-EVENT-REF is then read into the existing target object.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            while (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF")
                {
                    (ContextComponentPrototypeRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                    // Moves the reader on after the child has read its element, so the loop tests
                    // the next node.
                    xmlReader.Read();
                    continue;
                }
                break;
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-EVENT-REF"))
            {
                (TargetEventRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
