/*
 * Wraps a pair of references: a required port prototype and a mode declaration group prototype
 * reached through it, plus the AUTOSAR XML mapping for the pair. Both references are created on
 * first access and belong to this object. Visitors, the named-property accessors and the XML
 * reader and writer all go through the two public properties, so they always see an existing
 * reference. A shared, lazily built type descriptor lists the two properties for generic tooling.
 * Elements are written and read in a fixed order, CONTEXT-R-PORT-REF then TARGET-MODE-GROUP-REF.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// Defines an implementation for 'IRModeGroupInAtomicSwcInstanceRef'.
    /// </summary>
    public class RModeGroupInAtomicSwcInstanceRef : AutosarObject, IRModeGroupInAtomicSwcInstanceRef
    {
        #region Fields

        /// <summary>
        /// Stays null until ContextRPortRef is first read; code inside the class should use the
        /// property, not the field.
        /// </summary>
        private IAbstractRequiredPortPrototypeObjectRef _contextRPortRef;
        private IModeDeclarationGroupPrototypeObjectRef _targetModeGroupRef;
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of class 'RModeGroupInAtomicSwcInstanceRef'.
        /// </summary>
        public RModeGroupInAtomicSwcInstanceRef() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of class 'RModeGroupInAtomicSwcInstanceRef'.
        /// </summary>
        public RModeGroupInAtomicSwcInstanceRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// This is the type of the contained PortPrototype in the context of the AtomicSwcInstanceRef.
        /// </summary>
        public IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
        {
            // Creates the reference with this object as parent the first time it is read, so the
            // property never returns null and callers can fill in the reference directly.
            get
            {
                if (_contextRPortRef == null)
                {
                    _contextRPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
                }
                return _contextRPortRef;
            }
        }

        /// <summary>
        /// This is the reference to a ModeDeclarationGroupPrototype which is accessed in the context of the AtomicSwcInstanceRef.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef
        {
            get
            {
                if (_targetModeGroupRef == null)
                {
                    _targetModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _targetModeGroupRef;
            }
        }
        #endregion
        #region Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<RModeGroupInAtomicSwcInstanceRef>(this, role);
            // The level is raised before the children are checked so they are visited one level
            // deeper; for example, with CurrentLevel 2 and MaxLevel 2 the level becomes 3 and both
            // references are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ContextRPortRef != null)
                {
                    ContextRPortRef.AcceptVisitor(visitor, "ContextRPortRef");
                }
                if (TargetModeGroupRef != null)
                {
                    TargetModeGroupRef.AcceptVisitor(visitor, "TargetModeGroupRef");
                }
            }
            // Restores the level whether or not the children were visited, so sibling objects are
            // visited at the same depth.
            visitor.CurrentLevel--;
        }

        #endregion
        #region Serialization

        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for class 'RModeGroupInAtomicSwcInstanceRef'.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on first access and then cached in the static field, shared by
                    // all instances.
                    _typeDescriptor = new TypeDescriptor(typeof(RModeGroupInAtomicSwcInstanceRef));
                    _typeDescriptor.XsdName = "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "RModeGroupInAtomicSWCInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the property descriptors declared on the interface helper instead of
                    // defining new ones.
                    _typeDescriptor.PropertyDescriptors.Add(IRModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeGroupRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so any inherited property name takes precedence over the
        /// two names below.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Returns the lazily created reference, so a match never yields null.
            if (propertyName == "ContextRPortRef")
            {
                found = true;
                return this.ContextRPortRef;
            }

            if (propertyName == "TargetModeGroupRef")
            {
                found = true;
                return this.TargetModeGroupRef;
            }

            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Both references can only be changed through their own members; replacing them by
            // name is refused with an exception instead of returning false.
            if (propertyName == "ContextRPortRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RModeGroupInAtomicSwcInstanceRef.ContextRPortRef' is readonly.");
            }

            if (propertyName == "TargetModeGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'RModeGroupInAtomicSwcInstanceRef.TargetModeGroupRef' is readonly.");
            }

            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The getter never returns null, so the TargetPath test decides: a reference with an
            // empty or null path produces no element at all.
            if (ContextRPortRef != null && !String.IsNullOrEmpty(ContextRPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ContextRPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TargetModeGroupRef != null && !String.IsNullOrEmpty(TargetModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                TargetModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each element is checked only once and in the same order the writer uses; if
            // TARGET-MODE-GROUP-REF came before CONTEXT-R-PORT-REF, the context reference would
            // not be read here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-REF")
            {
                this.ContextRPortRef.ReadFromXml(xmlReader);
                // Moves the reader on so the following check sees the next node instead of the one
                // just consumed.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-GROUP-REF")
            {
                this.TargetModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
