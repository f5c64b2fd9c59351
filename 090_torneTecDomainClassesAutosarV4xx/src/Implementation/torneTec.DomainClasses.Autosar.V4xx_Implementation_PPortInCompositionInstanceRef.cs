using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Autosar 4.0.3: PPortInCompositionInstanceRef in AUTOSAR  403
    /// </summary>
    public class PPortInCompositionInstanceRef : AutosarObject, IPPortInCompositionInstanceRef, ITdEventVfbPort_PortPrototypeIref, IDelegationSwConnector_InnerPortIref
    {
        #region Private fields
        private ISwComponentPrototypeObjectRef _contextComponentRef;
        private IAbstractProvidedPortPrototypeObjectRef _targetPPortRef;
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PPortInCompositionInstanceRef"/> class.
        /// </summary>
        public PPortInCompositionInstanceRef()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PPortInCompositionInstanceRef"/> class.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        public PPortInCompositionInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        { }
        #endregion
        #region IPPortInCompositionInstanceRef Members
        /// <summary>
        /// Gets a value of <see cref="ISwComponentPrototypeObjectRef"/> for ContextComponentRef.
        /// </summary>
        /// <remarks>
        /// Types:
        /// - SwComponentPrototypeObjectRef (Required)
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRef ContextComponentRef
        {
          get
          {
            // The reference is created on first access with this object as its parent. The getter
            // therefore never returns null, and reading the property is enough to create the
            // child.
            if (_contextComponentRef == null)
            {
              _contextComponentRef = new SwComponentPrototypeObjectRef(this);
            }
            return _contextComponentRef;
          }
        }

        /// <summary>
        /// Gets a value of <see cref="IAbstractProvidedPortPrototypeObjectRef"/> for TargetPPortRef.
        /// </summary>
        /// <remarks>
        /// Types:
        /// - AbstractProvidedPortPrototypeObjectRef (Required)
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V4xx.IAbstractProvidedPortPrototypeObjectRef TargetPPortRef
        {
          get
          {
            // This is created lazily in the same way as ContextComponentRef, so the getter never
            // returns null.
            if (_targetPPortRef == null)
            {
              _targetPPortRef = new AbstractProvidedPortPrototypeObjectRef(this);
            }
            return _targetPPortRef;
          }
        }
        #endregion
        #region Methods
        #region IVisitable Members
        /// <summary>
        /// Accept method of the visitor design pattern.
        /// </summary>
        /// <param name="visitor">An object implenting the <see cref="IVisitor"/> interface.</param>
        /// <param name="role">Role of this object in the containing object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
          if (IsDeleted)
              return;

          visitor.Visit(this, role);
          // Descending one level before visiting the children lets MaxLevel cut off the traversal.
          // The decrement further down restores the level for siblings.
          visitor.CurrentLevel++;
          // The null checks always pass because the getters create the child, so in practice this
          // check is governed by the depth limit alone.
          if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRef != null)
            ContextComponentRef.AcceptVisitor(visitor, "ContextComponentRef");
          if (visitor.CurrentLevel <= visitor.MaxLevel && TargetPPortRef != null)
            TargetPPortRef.AcceptVisitor(visitor, "TargetPPortRef");
          visitor.CurrentLevel--;
        }
        #endregion
        #endregion
        #region AutosarObjectBase Members
        #region ITypeDescriptor Support
        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        /// <value>The <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> containing
        /// the meta data of this class.</value>
        public new static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(PPortInCompositionInstanceRef));
              // Unlike the object-ref type, the XSD name here is the hyphenated XML element name.
              _typeDescriptor.XsdName = "P-PORT-IN-COMPOSITION-INSTANCE-REF";
              _typeDescriptor.QualifiedName = "PPortInCompositionInstanceRef";
              _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortInCompositionInstanceRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInCompositionTypeInstanceRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRef"]);
              _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetPPortRef"]);
            }

            return _typeDescriptor;
          }
        }
      
        /// <summary>
        /// Gets the type descriptor of this object instance.
        /// </summary>
        /// <returns>The type descriptor of this object instance, <see cref="TypeDescriptor"/> for more details.</returns>
        /// <seealso cref="TypeDescriptor"/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region IPropertyAccess Interface
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">True if the property is valid for this object, false otherwise.</param>
        /// <returns>The value of the specified property on success, null otherwise.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
              case "ContextComponentRef":
                found = true;
                return ContextComponentRef;
              case "TargetPPortRef":
                found = true;
                return TargetPPortRef;
              default:
                break;
            }

            found = false;
            return null;
        }


        /// <summary>
        /// Sets the specified value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True on success, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
              case "ContextComponentRef":
                // Both reference properties are read-only through the name-based setter. Callers
                // have to change the existing reference object instead of replacing it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PPortInCompositionInstanceRef.ContextComponentRef' is readonly.");
              case "TargetPPortRef":
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PPortInCompositionInstanceRef.TargetPPortRef' is readonly.");
              default:
                break;
            }

            return false;
        }
        #endregion
        #region IXmlFormat implementation
        /// <summary>
        /// Writes all elements to the given <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The writer where all elements are written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A reference is written only if its TargetPath is non-empty. Because the getter would
            // otherwise create an empty reference, this check keeps empty elements out of the
            // output.
            if (ContextComponentRef != null && !string.IsNullOrEmpty(ContextComponentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextComponentRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetPPortRef != null && !string.IsNullOrEmpty(TargetPPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-P-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetPPortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements for the current object from the given <c>xmlReader</c>.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The child elements are expected in a fixed order: CONTEXT-COMPONENT-REF, then
            // TARGET-P-PORT-REF. An element out of that order is not matched by this call.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
            {
                ((IXmlFormat)ContextComponentRef).ReadFromXml(xmlReader);
                // This moves the reader past the end of the child element, so the next check sees
                // the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-P-PORT-REF")
            {
                ((IXmlFormat)TargetPPortRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
