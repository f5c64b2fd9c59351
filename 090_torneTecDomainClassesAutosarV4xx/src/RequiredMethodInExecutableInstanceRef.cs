using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  namespace Implementation
  {
    /// <summary>
    /// Implementation of class RequiredMethodInExecutableInstanceRef.
    /// </summary>
    public class RequiredMethodInExecutableInstanceRef : AutosarObject, IRequiredMethodInExecutableInstanceRef
    {
      private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
      private ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs;
      private IRPortPrototypeObjectRef _contextRPortPrototypeRef;
      private IClientServerOperationObjectRef _targetMethodRef;

      /// <summary>
      /// Built once on first access of TypeDescriptor and shared by all instances; nothing here
      /// locks that first build.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance of the 
      /// <see cref="RequiredMethodInExecutableInstanceRef"/> class.
      /// </summary>
      public RequiredMethodInExecutableInstanceRef()
      {
      }

      /// <summary>
      /// Initializes a new instance of the 
      /// <see cref="RequiredMethodInExecutableInstanceRef"/> class.
      /// </summary>
      public RequiredMethodInExecutableInstanceRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <inheritdoc />
      public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
      {
        get
        {
          // The reference object is created on first read with this instance as its parent, so
          // this getter never returns null.
          if (_contextRootSwComponentPrototypeRef == null)
          {
            _contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
          }
          return _contextRootSwComponentPrototypeRef;
        }
      }

      /// <inheritdoc />
      public ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
      {
        get
        {
          // Created on first read with this instance as its parent; the collection itself is never
          // replaced, only its contents change.
          if (_contextComponentPrototypeRefs == null)
          {
            _contextComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
          }
          return _contextComponentPrototypeRefs;
        }
      }

      /// <inheritdoc />
      public IRPortPrototypeObjectRef ContextRPortPrototypeRef
      {
        get
        {
          // Created on first read, as for the other reference properties, so this getter never
          // returns null.
          if (_contextRPortPrototypeRef == null)
          {
            _contextRPortPrototypeRef = new RPortPrototypeObjectRef(this);
          }
          return _contextRPortPrototypeRef;
        }
      }

      /// <inheritdoc />
      public IClientServerOperationObjectRef TargetMethodRef
      {
        get
        {
          // Created on first read, as for the other reference properties, so this getter never
          // returns null.
          if (_targetMethodRef == null)
          {
            _targetMethodRef = new ClientServerOperationObjectRef(this);
          }
          return _targetMethodRef;
        }
      }

      /// <summary>
      /// Implementation of visitor pattern.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A deleted object and its children are neither reported to the visitor nor traversed.
        if (IsDeleted)
        {
          return;
        }

        visitor.Visit(this, role);

        // Children are one level deeper than this object; the level is restored at the end so
        // siblings visited afterwards see the same depth.
        visitor.CurrentLevel++;

        // The getter never returns null, so only MaxLevel decides here, and reading the getter
        // creates the reference object if it was absent.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextRootSwComponentPrototypeRef != null))
        {
          ((IAutosarObjectBase)ContextRootSwComponentPrototypeRef).AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
        }

        // An empty collection is not passed to the visitor at all.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextComponentPrototypeRefs.Count > 0))
        {
          ((IAutosarObjectBase)ContextComponentPrototypeRefs).AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextRPortPrototypeRef != null))
        {
          ((IAutosarObjectBase)ContextRPortPrototypeRef).AcceptVisitor(visitor, "ContextRPortPrototypeRef");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TargetMethodRef != null))
        {
          ((IAutosarObjectBase)TargetMethodRef).AcceptVisitor(visitor, "TargetMethodRef");
        }

        visitor.CurrentLevel--;
      }

      /// <summary>
      /// The static <see cref="ITypeDescriptor"/> instance being initialized 
      /// with information about object properties, interfaces and super ordinated
      /// types. It is e.g. used by object handles, which represent attribute
      /// values of type <see cref="System.Type"/>.
      /// </summary>
      /// <value>
      /// More detailed information about types are available at 
      /// <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor"/>.
      /// </value>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          // The first caller builds and fills the descriptor; a later caller gets the same
          // instance back.
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(RequiredMethodInExecutableInstanceRef));
            // Element name used to match this object in the AUTOSAR XML exchange format.
            _typeDescriptor.XsdName = "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REF";
            _typeDescriptor.QualifiedName = "RequiredMethodInExecutableInstanceRef";
            _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
            // Registers the interfaces this class realizes so type queries against any of them
            // match this class.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMethodInExecutableInstanceRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            // Property descriptors are taken from the interface helper by name, so a renamed
            // property there must be renamed in these four lookups too.
            _typeDescriptor.PropertyDescriptors.Add(IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
            _typeDescriptor.PropertyDescriptors.Add(IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortPrototypeRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetMethodRef"]);
          }
          return _typeDescriptor;
        }
      }

      /// <summary>
      /// Obtains the <see cref="ITypeDescriptor"/> instance for the associated
      /// class. Hereby you get additional information about the properties of
      /// the class.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }

      /// <summary>
      /// Obtains the value of a property addressed by its name. If there is
      /// no such property <c>null</c> is returned and <paramref name="found"/>
      /// is set to <c>false</c>.
      /// </summary>
      /// <param name="propertyName">
      /// Name of property to be queried.
      /// </param>
      /// <param name="found">
      /// <c>true</c> is returned, if a matching property has been found and the
      /// the value could be returned. Otherwise <c>false</c>.
      /// </param>
      /// <returns>
      /// Value of requested property.
      /// </returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        // Names known to the base class are resolved first, so they take precedence over the names
        // below.
        object propertyValue = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
          return propertyValue;
        }

        if (propertyName == "ContextRootSwComponentPrototypeRef")
        {
          found = true;
          return ContextRootSwComponentPrototypeRef;
        }

        if (propertyName == "ContextComponentPrototypeRefs")
        {
          found = true;
          return ContextComponentPrototypeRefs;
        }

        if (propertyName == "ContextRPortPrototypeRef")
        {
          found = true;
          return ContextRPortPrototypeRef;
        }

        if (propertyName == "TargetMethodRef")
        {
          found = true;
          return TargetMethodRef;
        }

        // Unknown names are reported through found, not by throwing.
        found = false;
        return null;
      }

      /// <summary> 
      /// Sets the value of a property addressed by its name. If the property
      /// is readonly an exception is thrown.
      /// </summary>
      /// <param name="propertyName">
      /// Name of property to be set.
      /// </param>
      /// <param name="value">
      /// Value of requested property.
      /// </param>
      /// <returns>
      /// <c>true</c> is returned, if a matching property has been found and be
      /// set to the new value. Otherwise <c>false</c>.
      /// </returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
        // The base class handles its own names first; only names it rejects reach the checks
        // below.
        if (base.SetPropertyValue(propertyName, value))
        {
          return true;
        }

        // Single references can only be changed through the object the getter returns, never
        // replaced by name.
        if (propertyName == "ContextRootSwComponentPrototypeRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredMethodInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly.");
        }

        // Value must be an enumerable of ISwComponentPrototypeObjectRef; the existing list is
        // cleared before value is enumerated.
        if (propertyName == "ContextComponentPrototypeRefs")
        {
          // Remove all list elements. It's not possible to remove the 
          // complete list, because it is readonly.
          ContextComponentPrototypeRefs.Clear();

          // Set new list elements.
          foreach (ISwComponentPrototypeObjectRef listelem in (value as IEnumerable<ISwComponentPrototypeObjectRef>))
          {
            ContextComponentPrototypeRefs.Add(listelem);
          }
          return true;
        }

        if (propertyName == "ContextRPortPrototypeRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredMethodInExecutableInstanceRef.ContextRPortPrototypeRef' is readonly.");
        }

        if (propertyName == "TargetMethodRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredMethodInExecutableInstanceRef.TargetMethodRef' is readonly.");
        }

        // False signals that no property of this name exists on this class.
        return false;
      }

      /// <summary>
      /// Writes child objects and object attributes of the associated object
      /// via the passed <see cref="System.Xml.XmlWriter"/> in AUTOSAR XML format.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
        // Write base class data.
        base.WriteElementsAsXml(xmlWriter);

        // A reference with a null or empty TargetPath is left out of the output, so an untouched
        // lazily created reference writes nothing.
        if ((ContextRootSwComponentPrototypeRef != null) && !string.IsNullOrEmpty(ContextRootSwComponentPrototypeRef.TargetPath))
        {
          xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)ContextRootSwComponentPrototypeRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // The elements are written in a fixed order: root prototype, component prototypes, port
        // prototype, target method. ReadElementsFromXml expects the same order.
        if (ContextComponentPrototypeRefs.Count > 0)
        {
          foreach (ISwComponentPrototypeObjectRef obj in ContextComponentPrototypeRefs)
          {
            // Each collection entry becomes its own repeated element, without a wrapping list
            // element.
            xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)obj).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }

        if ((ContextRPortPrototypeRef != null) && !string.IsNullOrEmpty(ContextRPortPrototypeRef.TargetPath))
        {
          xmlWriter.WriteStartElement("CONTEXT-R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)ContextRPortPrototypeRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        if ((TargetMethodRef != null) && !string.IsNullOrEmpty(TargetMethodRef.TargetPath))
        {
          xmlWriter.WriteStartElement("TARGET-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)TargetMethodRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      /// <summary>
      /// Reads child objects and object attributes of the associated object
      /// via the passed <see cref="System.Xml.XmlReader"/> from AUTOSAR XML format.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
        // Read base class data.
        base.ReadElementsFromXml(xmlReader);

        // Each child is optional; if the current element does not match, the reader is left where
        // it is for the next check.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF"))
        {
          ((IXmlFormat)ContextRootSwComponentPrototypeRef).ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        // Repeated elements are read until a different node appears, with one new collection entry
        // added per element.
        while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF"))
        {
          ((IXmlFormat)ContextComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        // An element that appears out of the expected order is not consumed here and stays unread
        // by this method.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-R-PORT-PROTOTYPE-REF"))
        {
          ((IXmlFormat)ContextRPortPrototypeRef).ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-METHOD-REF"))
        {
          ((IXmlFormat)TargetMethodRef).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }
    }
  }
}
