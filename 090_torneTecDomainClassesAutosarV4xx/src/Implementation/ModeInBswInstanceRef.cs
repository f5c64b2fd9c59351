using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Instance reference to be capable of referencing a specific ModeDeclaration of a ModeDeclarationGroupPrototype utilized in a BSW module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
    public class ModeInBswInstanceRef : AutosarObject, IModeInBswInstanceRef, IModeInSwcBswInstanceRef, ITimingModeInstance_ModeInstance
    {
        #region Properties

        /// <summary>
        /// Context where an instance of a ModeDeclaration can be referenced by InstanceRef. &lt;br/&gt; Upper Multiplicity Justification: Ambiguity in context to mode - may also reference e.g. modes of ModeDeclarationGroupPrototypes in ApplicationSwComponentType .
        /// </summary>
        public IBswImplementationObjectRef ContextBswImplementationRef
        {
            get
            {
                if (this._contextBswImplementationRef == null)
                {
                    this._contextBswImplementationRef = new BswImplementationObjectRef(this);
                }
                return this._contextBswImplementationRef;
            }
        }

        /// <summary>
        /// This element is used to specify the context ModeDeclarationGroupPrototype the TargetModeDeclarationRef refers to.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
        {
            get
            {
                if (this._contextModeDeclarationGroupPrototypeRef == null)
                {
                    this._contextModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._contextModeDeclarationGroupPrototypeRef;
            }
        }

        /// <summary>
        /// This element is used to specify the ModeDeclaration in the context ModeDeclarationGroupPrototype that is referenced.
        /// </summary>
        public IModeDeclarationObjectRef TargetModeDeclarationRef
        {
            get
            {
                if (this._targetModeDeclarationRef == null)
                {
                    this._targetModeDeclarationRef = new ModeDeclarationObjectRef(this);
                }
                return this._targetModeDeclarationRef;
            }
        }

        #endregion Properties

        #region AcceptVisitor

        /// <summary>
        /// Implementation of IAutosarObject.AcceptVisitor.
        /// <para>
        /// Called by a concrete visitor, this method has the responsibility to traverse the object 
        /// structure in a proper way to visit all required elements. In addition, the corresponding 
        /// visitor method is called (Visitor pattern).
        /// </para>
        /// </summary>
        /// <param name="visitor">Concrete visitor.</param>
        /// <param name="role">The role of the visited element inside of a collection, list or property.</param>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextBswImplementationRef != null)
            {
                this.ContextBswImplementationRef.AcceptVisitor(visitor, "ContextBswImplementationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextModeDeclarationGroupPrototypeRef != null)
            {
                this.ContextModeDeclarationGroupPrototypeRef.AcceptVisitor(visitor, "ContextModeDeclarationGroupPrototypeRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetModeDeclarationRef != null)
            {
                this.TargetModeDeclarationRef.AcceptVisitor(visitor, "TargetModeDeclarationRef");
            }

            visitor.CurrentLevel--;
        }

        #endregion AcceptVisitor

        #region TypeDescriptor

        /// <summary>
        /// Gets the type descriptor for the class 'ModeInBswInstanceRef'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ModeInBswInstanceRef._typeDescriptor == null)
                {
                    ModeInBswInstanceRef._typeDescriptor = new TypeDescriptor(
                        typeof(ModeInBswInstanceRef));
                    ModeInBswInstanceRef._typeDescriptor.XsdName = "MODE-IN-BSW-INSTANCE-REF";
                    ModeInBswInstanceRef._typeDescriptor.QualifiedName = "ModeInBswInstanceRef";
                    ModeInBswInstanceRef._typeDescriptor.Description = "Instance reference to be capable of referencing a specific ModeDeclaration of a ModeDeclarationGroupPrototype utilized in a BSW module.";
                    ModeInBswInstanceRef._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    ModeInBswInstanceRef._typeDescriptor.LifeCycleStatus = "valid";

                    ModeInBswInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInBswInstanceRefHelper.TypeDescriptor);
                    ModeInBswInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInSwcBswInstanceRefHelper.TypeDescriptor);
                    ModeInBswInstanceRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    ModeInBswInstanceRef._typeDescriptor.PropertyDescriptors.Add(IModeInBswInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextBswImplementationRef"]);
                    ModeInBswInstanceRef._typeDescriptor.PropertyDescriptors.Add(IModeInBswInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupPrototypeRef"]);
                    ModeInBswInstanceRef._typeDescriptor.PropertyDescriptors.Add(IModeInBswInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationRef"]);
                }

                return ModeInBswInstanceRef._typeDescriptor;
            }
        }

        /// <summary>
        /// Redirects call to the static method TypeDescriptor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return ModeInBswInstanceRef.TypeDescriptor;
        }

        #endregion TypeDescriptor

        #region GetPropertyValue/SetPropertyValue

        /// <summary>
        /// Reads the property with the property name specified.
        /// </summary>
        /// <param name="propertyName">Name of the property to be read (specified in the UML model).</param>
        /// <param name="found">Indicator if property specified was found.</param>
        /// <returns>Value of the specified property, or null if not found.</returns>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return baseValue;
            }

            if (propertyName == "ContextBswImplementationRef")
            {
                found = true;
                return this.ContextBswImplementationRef;
            }
            if (propertyName == "ContextModeDeclarationGroupPrototypeRef")
            {
                found = true;
                return this.ContextModeDeclarationGroupPrototypeRef;
            }
            if (propertyName == "TargetModeDeclarationRef")
            {
                found = true;
                return this.TargetModeDeclarationRef;
            }
            found = false;
            return null;
        }

        /// <summary> 
        /// Writes the value specified to the property with the specified name.
        /// </summary>
        /// <param name="propertyName">The name of property to be written (specified in the UML model).</param>
        /// <param name="value">The value to be written to the specified property.</param>
        /// <returns>True if property value was set, false if property was not found.</returns>
        /// <exception cref="AutosarPropertyNotFoundException">The specified property was not found.</exception>
        /// <exception cref="AutosarArgumentNullException">The specified value is null.</exception>
        /// <exception cref="AutosarArgumentInvalidCastException">The specified value could not be cast to the property value type.</exception>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ContextBswImplementationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeInBswInstanceRef.ContextBswImplementationRef' is readonly.");
            }
            if (propertyName == "ContextModeDeclarationGroupPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeInBswInstanceRef.ContextModeDeclarationGroupPrototypeRef' is readonly.");
            }
            if (propertyName == "TargetModeDeclarationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeInBswInstanceRef.TargetModeDeclarationRef' is readonly.");
            }
            return false;
        }

        #endregion GetPropertyValue/SetPropertyValue

        #region Serialization

        /// <summary>
        /// Writes contained elements (according to XML format specification).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.ContextBswImplementationRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)this.ContextBswImplementationRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-BSW-IMPLEMENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ContextBswImplementationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ContextModeDeclarationGroupPrototypeRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)this.ContextModeDeclarationGroupPrototypeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ContextModeDeclarationGroupPrototypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.TargetModeDeclarationRef != null) && !string.IsNullOrEmpty(((IAutosarObjectRef)this.TargetModeDeclarationRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.TargetModeDeclarationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads contained elements (according to XML format specification).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-BSW-IMPLEMENTATION-REF"))
            {
                ((IXmlFormat)this.ContextBswImplementationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF"))
            {
                ((IXmlFormat)this.ContextModeDeclarationGroupPrototypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF"))
            {
                ((IXmlFormat)this.TargetModeDeclarationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeInBswInstanceRef"/> class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public ModeInBswInstanceRef()
                    : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeInBswInstanceRef"/> class using the specified parent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        public ModeInBswInstanceRef(IAutosarObjectBase parent)
                    : base(parent)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private IBswImplementationObjectRef _contextBswImplementationRef;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private IModeDeclarationObjectRef _targetModeDeclarationRef;
        [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
        private static ITypeDescriptor _typeDescriptor;
    }
}
