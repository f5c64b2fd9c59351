/*
 * Models an instance reference made of two object references, a context required port and a target
 * trigger, and connects them to the framework's generic property, visitor and XML machinery. Both
 * references are created lazily on first read and are never replaced, so by-name access can read
 * them but setting them by name throws. Visitors walk this object and then the two references
 * within a depth limit. XML writing and reading handle the two reference elements in one fixed
 * order, CONTEXT-R-PORT-REF before TARGET-TRIGGER-REF.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class RTriggerInAtomicSwcInstanceRef : AutosarObject, IRTriggerInAtomicSwcInstanceRef, IAtpInstanceRef, ITriggerInAtomicSwcInstanceRef 
    {
        
        public RTriggerInAtomicSwcInstanceRef()
        {
        }
              
        public RTriggerInAtomicSwcInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        private IAbstractRequiredPortPrototypeObjectRef _contextRPortRef;
        /// <summary>
        /// Reading this property creates the reference, with this object as parent, if none exists
        /// yet, so the getter never returns null and has a side effect on first use.
        /// </summary>
        public IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
        {
            get
            {
                if (_contextRPortRef == null)
                {
                    _contextRPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
                }
                return _contextRPortRef;
            }
        }
        
        private ITriggerObjectRef _targetTriggerRef;
        /// <summary>
        /// Built the same way as ContextRPortRef: created lazily on first read, owned by this
        /// object and never swapped for another instance.
        /// </summary>
        public ITriggerObjectRef TargetTriggerRef
        {
            get
            {
                if (_targetTriggerRef == null)
                {
                    _targetTriggerRef = new TriggerObjectRef(this);
                }
                return _targetTriggerRef;
            }
        }
        
        #region Visitor support
        
        /// <summary>
        /// Deleted objects are skipped together with their children. The level is raised before the
        /// children and lowered afterwards so sibling calls see the same depth; with CurrentLevel 0
        /// and MaxLevel 0 on entry, the level becomes 1, exceeds the limit, and only this object
        /// itself is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            
            visitor.Visit(this, role);
            
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the properties here creates any missing reference, so a visit can add
                // both child references to an object that had none.
                if (ContextRPortRef != null)
                {
                    ((IAutosarObjectBase)ContextRPortRef).AcceptVisitor(visitor, "ContextRPortRef");
                }
                if (TargetTriggerRef != null)
                {
                    ((IAutosarObjectBase)TargetTriggerRef).AcceptVisitor(visitor, "TargetTriggerRef");
                }
            }
            visitor.CurrentLevel--;
        }
        
        #endregion
        
        #region Type descriptor support
        
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built once on first access and cached in the static field, so later calls return the
        /// same descriptor. Its two property descriptors are looked up by name on the interface
        /// helper's descriptor, so those names must exist there.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor (typeof (RTriggerInAtomicSwcInstanceRef));
                    _typeDescriptor.XsdName = "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "RTriggerInAtomicSwcInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IRTriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ITriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);

                    //Initialize attribute AttributeDescriptors
                    //Initialize association AttributeDescriptors
                    _typeDescriptor.PropertyDescriptors.Add (IRTriggerInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add (IRTriggerInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetTriggerRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        
        #endregion
                
        #region Properties support
        
        /// <summary>
        /// The base class is asked first, so a name it knows is answered there and never reaches
        /// the checks below; a name neither level knows returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found) return retVal;

            if (propertyName == "ContextRPortRef")
            {
                found = true;
                return ContextRPortRef;
            }
            if (propertyName == "TargetTriggerRef")
            {
                found = true;
                return TargetTriggerRef;
            }
            
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the base class handled the name and false for a name neither level
        /// knows; the two reference names throw because these properties have no setter.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            { 
                return true;
            }

            if (propertyName == "ContextRPortRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RTriggerInAtomicSwcInstanceRef.ContextRPortRef' is readonly.");
            }
            if (propertyName == "TargetTriggerRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RTriggerInAtomicSwcInstanceRef.TargetTriggerRef' is readonly.");
            }
            
            return false;
        }
        
        #endregion
        
        #region XML Format support
        
        /// <summary>
        /// A reference is written only when its TargetPath is non-empty, so a reference created
        /// lazily but never pointed anywhere leaves no element behind.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Object reference
            if ((ContextRPortRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)ContextRPortRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextRPortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Object reference
            if ((TargetTriggerRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)TargetTriggerRef).TargetPath)))
            {
                xmlWriter.WriteStartElement("TARGET-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetTriggerRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each element is recognised only at the reader's current position and in this order, so a
        /// TARGET-TRIGGER-REF placed before a CONTEXT-R-PORT-REF leaves the latter unread here; an
        /// absent element is simply skipped.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Object reference
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-REF") // minOccurs: 0
            {
                ((IXmlFormat)ContextRPortRef).ReadFromXml(xmlReader);
                // Advances the reader past the consumed element so the next check looks at the
                // following node.
                xmlReader.Read();
            }
            // Object reference
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-TRIGGER-REF") // minOccurs: 1
            {
                ((IXmlFormat)TargetTriggerRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
