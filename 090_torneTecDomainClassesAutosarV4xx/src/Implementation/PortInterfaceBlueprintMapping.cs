using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to map two PortInterfaces of which one acts as the blueprint for the other. [LifeCycleStatus = REMOVED!!!]
    /// </summary>
    public class PortInterfaceBlueprintMapping : AutosarObject, IPortInterfaceBlueprintMapping, IBlueprintMappingSet_BlueprintMap
    {
        /// <summary>
        /// Created on first access. Like the derived reference, it is never null once read.
        /// </summary>
        private IPortInterfaceObjectRef _portInterfaceBlueprintRef;
        private IPortInterfaceObjectRef _derivedPortInterfaceRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PortInterfaceBlueprintMapping()
            : base()
        {
        }

        /// <summary>
        /// Secondary constructor
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public PortInterfaceBlueprintMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Provides access to the PortInterfaceBlueprintRef reference property
        /// </summary>
        public IPortInterfaceObjectRef PortInterfaceBlueprintRef
        {
            get
            {
                if (_portInterfaceBlueprintRef == null)
                {
                    _portInterfaceBlueprintRef = new PortInterfaceObjectRef(this);
                }
                return _portInterfaceBlueprintRef;
            }
        }

        /// <summary>
        /// Provides access to the DerivedPortInterfaceRef reference property
        /// </summary>
        public IPortInterfaceObjectRef DerivedPortInterfaceRef
        {
            get
            {
                if (_derivedPortInterfaceRef == null)
                {
                    _derivedPortInterfaceRef = new PortInterfaceObjectRef(this);
                }
                return _derivedPortInterfaceRef;
            }
        }

        /// <summary>
        /// Calls the general Visit method of the visitor for this AUTOSAR object and considers
        /// the container/containee and reference relationships of the object 
        /// in the visiting traversal (depending on the MaxLevel value of the visitor).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role of the object within its parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped without error, so a repeated visit is harmless.
            if (IsDeleted)
            {
                return; // double deletion: keep silent
            }

            visitor.Visit(this, role);
            // The level is raised once for both child references and restored at the end. Keep the
            // increment and decrement paired.
            visitor.CurrentLevel++;

            // The getter creates the reference, so the null check always passes. Only the level
            // comparison can stop the visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortInterfaceBlueprintRef != null)
            {
                PortInterfaceBlueprintRef.AcceptVisitor(visitor, "PortInterfaceBlueprintRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DerivedPortInterfaceRef != null)
            {
                DerivedPortInterfaceRef.AcceptVisitor(visitor, "DerivedPortInterfaceRef");
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Provides static access to type information of this metaclass.
        /// </summary>
        /// <exclude />
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in a static field, without
                // locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortInterfaceBlueprintMapping));
                    _typeDescriptor.XsdName = @"PORT-INTERFACE-BLUEPRINT-MAPPING";
                    _typeDescriptor.QualifiedName = @"PortInterfaceBlueprintMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to map two PortInterfaces of which one acts as the blueprint for the other. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    // The type is marked as removed in its metadata but is still fully readable
                    // and writable below.
                    _typeDescriptor.LifeCycleStatus = @"removed";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Own properties
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["PortInterfaceBlueprintRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["DerivedPortInterfaceRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides a collection of type information objects of the meta attributes of this type.
        /// </summary>
        /// <returns>
        /// A collection of meta information objects of meta attributes.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return PortInterfaceBlueprintMapping.TypeDescriptor;
        }

        /// <summary>
        /// Provides property values to clients who do not know about specific UML properties and associations.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property (UML rolename of the association end, UML attribute name or
        /// specially treated (AUTOSAR end)point name) whose value is to be retrieved.
        /// </param>
        /// <param name="found">
        /// The flag returned to indicate whether the property name was found.
        /// </param>
        /// <returns>The corresponding property value as an object.</returns>
        /// <remarks>You may pass any propertyname; if it is unknown, the <i>found</i> flag will be <c>false</c> and the return value is <c>null</c>.</remarks>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "PortInterfaceBlueprintRef":
                    found = true;
                    return this.PortInterfaceBlueprintRef;
                case "DerivedPortInterfaceRef":
                    found = true;
                    return this.DerivedPortInterfaceRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Allows clients to modify property values without knowing about specific UML properties and associations.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property (UML rolename of the association end, UML attribute name or
        /// specially treated (AUTOSAR end)point name) whose value is to be set.
        /// </param>
        /// <param name="value">
        /// The new value which is to be set.
        /// </param>
        /// <returns>
        /// <c>true</c> if the property could be found/set, <c>false</c> otherwise.
        /// </returns>
        /// <remarks>
        /// Essentially this method will be used by a command to do/undo or execute/revert any action on the model.
        /// From outside the model code (i.e. from menu commands, addins) it is recommended to use one of the fully type-safe methods
        /// instead of this method.
        /// </remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "PortInterfaceBlueprintRef":
                    // Both references can only be changed through their existing reference
                    // objects. Setting either one as a whole throws rather than returning false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'PortInterfaceBlueprintMapping.PortInterfaceBlueprintRef' is readonly.");
                case "DerivedPortInterfaceRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'PortInterfaceBlueprintMapping.DerivedPortInterfaceRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// Responsible for writing the elements of this AUTOSAR object to XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The reference objects always exist once read, so an empty TargetPath is what marks a
            // reference as unset and suppresses the element.
            if (this.PortInterfaceBlueprintRef != null && !string.IsNullOrEmpty(this.PortInterfaceBlueprintRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-INTERFACE-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.PortInterfaceBlueprintRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DerivedPortInterfaceRef != null && !string.IsNullOrEmpty(this.DerivedPortInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DERIVED-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DerivedPortInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Responsible for reading the elements of this AUTOSAR object from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The blueprint reference must come before the derived one. Each element is read at
            // most once, and an element out of that order is left unconsumed.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-BLUEPRINT-REF")
            {
                this.PortInterfaceBlueprintRef.ReadFromXml(xmlReader);
                // This moves past the consumed element, so the next check sees its sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVED-PORT-INTERFACE-REF")
            {
                this.DerivedPortInterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
