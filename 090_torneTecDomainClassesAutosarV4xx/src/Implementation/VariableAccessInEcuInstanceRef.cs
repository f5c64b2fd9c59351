/*
 * Models an AUTOSAR instance reference built from three sub-references: a root composition
 * context, an atomic component context and a target variable access. It also provides a typed
 * collection of these references. Each sub-reference is created on first read of its property,
 * owned by this object, and then shared by property lookup, the visitor walk and XML reading and
 * writing. XML writing emits a child element only for a reference with a non-empty TargetPath.
 * Reading expects the three elements in the order in which they are written. The collection sets
 * the ParentElement of every item it adds or inserts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class VariableAccessInEcuInstanceRef : AutosarObject, IVariableAccessInEcuInstanceRef
    {
        /// <summary>
        /// These fields stay null until the matching property getter is first read, and only those
        /// getters assign them.
        /// </summary>
        private IRootSwCompositionPrototypeObjectRef _contextRootCompositionRef;
        private ISwComponentPrototypeObjectRef _contextAtomicComponentRef;
        private IVariableAccessObjectRef _targetVariableAccessRef;

        public VariableAccessInEcuInstanceRef()
            : base()
        {
        }

        public VariableAccessInEcuInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef
        {
            get
            {
                // The first read creates an empty reference with this object as parent, so even a
                // read from GetPropertyValue, the visitor or the XML writer allocates it, and
                // later reads return the same instance.
                if (this._contextRootCompositionRef == null) this._contextRootCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
                return this._contextRootCompositionRef;
            }
        }

        public ISwComponentPrototypeObjectRef ContextAtomicComponentRef
        {
            get
            {
                if (this._contextAtomicComponentRef == null) this._contextAtomicComponentRef = new SwComponentPrototypeObjectRef(this);
                return this._contextAtomicComponentRef;
            }
        }

        public IVariableAccessObjectRef TargetVariableAccessRef
        {
            get
            {
                if (this._targetVariableAccessRef == null) this._targetVariableAccessRef = new VariableAccessObjectRef(this);
                return this._targetVariableAccessRef;
            }
        }

        /// <summary>
        /// Visits this object first, then its three sub-references in a fixed order, passing each
        /// property name as the role. A child is visited only while CurrentLevel is within
        /// MaxLevel. For example, with MaxLevel 0, CurrentLevel is 1 after the increment, so no
        /// child is visited. A deleted object is skipped together with its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextRootCompositionRef != null) this.ContextRootCompositionRef.AcceptVisitor(visitor, "ContextRootCompositionRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextAtomicComponentRef != null) this.ContextAtomicComponentRef.AcceptVisitor(visitor, "ContextAtomicComponentRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetVariableAccessRef != null) this.TargetVariableAccessRef.AcceptVisitor(visitor, "TargetVariableAccessRef");
            // Restores the depth so that siblings visited after this object start at the same
            // level.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Built on first read and cached in the static field. It links to the AutosarObject base
        /// descriptor and lists the three realized interfaces.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VariableAccessInEcuInstanceRef));
                    _typeDescriptor.XsdName = "VARIABLE-ACCESS-IN-ECU-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "VariableAccessInEcuInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableAccessInEcuInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors come from the interface helper's descriptor by name, so
                    // these keys must match the names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IVariableAccessInEcuInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootCompositionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariableAccessInEcuInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextAtomicComponentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariableAccessInEcuInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetVariableAccessRef"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base-class properties are checked first and take precedence. An unknown name sets found
        /// to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            if (propertyName == "ContextRootCompositionRef") { found = true; return this.ContextRootCompositionRef; }
            if (propertyName == "ContextAtomicComponentRef") { found = true; return this.ContextAtomicComponentRef; }
            if (propertyName == "TargetVariableAccessRef") { found = true; return this.TargetVariableAccessRef; }
            found = false; return null;
        }

        /// <summary>
        /// The three references can be read but not replaced here. Naming one of them throws
        /// instead of returning false, while an unknown name still returns false. The referenced
        /// objects themselves stay editable through their getters.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "ContextRootCompositionRef") throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'VariableAccessInEcuInstanceRef.ContextRootCompositionRef' is readonly.");
            if (propertyName == "ContextAtomicComponentRef") throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'VariableAccessInEcuInstanceRef.ContextAtomicComponentRef' is readonly.");
            if (propertyName == "TargetVariableAccessRef") throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'VariableAccessInEcuInstanceRef.TargetVariableAccessRef' is readonly.");
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A null or empty TargetPath writes nothing, so an unset reference produces no empty
            // element.
            if (this.ContextRootCompositionRef != null && !string.IsNullOrEmpty(this.ContextRootCompositionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-ROOT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ContextRootCompositionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ContextAtomicComponentRef != null && !string.IsNullOrEmpty(this.ContextAtomicComponentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-ATOMIC-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ContextAtomicComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.TargetVariableAccessRef != null && !string.IsNullOrEmpty(this.TargetVariableAccessRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-VARIABLE-ACCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TargetVariableAccessRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each element is read only if the reader is positioned on it. The Read() call after each
        /// element moves on so that the next check sees the following node. An element that appears
        /// after a later one in this sequence is not matched by these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-COMPOSITION-REF") { this.ContextRootCompositionRef.ReadFromXml(xmlReader); xmlReader.Read(); }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ATOMIC-COMPONENT-REF") { this.ContextAtomicComponentRef.ReadFromXml(xmlReader); xmlReader.Read(); }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-VARIABLE-ACCESS-REF") { this.TargetVariableAccessRef.ReadFromXml(xmlReader); xmlReader.Read(); }
        }
    }

    public class VariableAccessInEcuInstanceRefCollection : AutosarObjectCollection<IVariableAccessInEcuInstanceRef>, IVariableAccessInEcuInstanceRefCollection
    {
        public VariableAccessInEcuInstanceRefCollection()
            : base()
        {
        }

        public VariableAccessInEcuInstanceRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hides the base Add so the item's parent becomes this collection. Because it is declared
        /// with new, a call through a base-typed reference does not run this code.
        /// </summary>
        public new void Add(IVariableAccessInEcuInstanceRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates the item through V4xxMain.Factory and adds it through Add, so its parent is set
        /// before it is returned.
        /// </summary>
        public IVariableAccessInEcuInstanceRef AddNew()
        {
            IVariableAccessInEcuInstanceRef obj = V4xxMain.Factory.CreateVariableAccessInEcuInstanceRef();
            this.Add(obj);
            return obj;
        }

        /// <summary>
        /// Sets the parent exactly as Add does.
        /// </summary>
        public new void Insert(int index, IVariableAccessInEcuInstanceRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
