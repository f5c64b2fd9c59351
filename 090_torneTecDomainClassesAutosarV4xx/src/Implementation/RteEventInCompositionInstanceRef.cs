using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element is used to refer to an RTE event in a component instance. The path of this ref is made up
  /// of the list of component prototypes
  ///
  /// Tags: atp.Status=draft
  /// </summary>
  public class RteEventInCompositionInstanceRef : AutosarObject, IRteEventInCompositionInstanceRef
  {
    private ISwComponentPrototypeObjectRefCollection _contextSwComponentRefs;
    private IRteEventObjectRef _targetRteEventRef;

    /// <summary>
    /// Creates a new <see cref="RteEventInCompositionInstanceRef"/> instance.
    /// </summary>
    public RteEventInCompositionInstanceRef() : base()
    {
    }

    /// <summary>
    /// Creates a new <see cref="RteEventInCompositionInstanceRef"/> instance.
    /// </summary>
    public RteEventInCompositionInstanceRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    ///
    ///
    /// Tags: atp.Status=draft
    /// </summary>
    public ISwComponentPrototypeObjectRefCollection ContextSwComponentRefs
    {
      get
      {
        if (_contextSwComponentRefs == null)
        {
          // The collection is created on first access, so this getter never returns null.
          _contextSwComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
        }

        return _contextSwComponentRefs;
      }
    }

    /// <summary>
    /// This is a reference to the only event of the corresponding component.
    ///
    /// Tags: atp.Status=draft
    /// </summary>
    public IRteEventObjectRef TargetRteEventRef
    {
      get
      {
        if (_targetRteEventRef == null)
        {
          // The reference object is created on first access, so TargetRteEventRef is never null
          // once read.
          _targetRteEventRef = new RteEventObjectRef(this);
        }

        return _targetRteEventRef;
      }
    }

    /// <summary>
    /// Accept of a ModelTraversal Visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit<RteEventInCompositionInstanceRef>(this, role);

      // The level is raised before the children are visited and lowered afterwards, so MaxLevel
      // limits how deep the traversal goes.
      ++visitor.CurrentLevel;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty collection is not visited, but reading Count already creates it.
        if (ContextSwComponentRefs.Count > 0)
        {
          ((IAutosarObjectBase)ContextSwComponentRefs).AcceptVisitor(visitor, "ContextSwComponentRefs");
        }


        // Reading this property creates the reference, so the check always passes.
        if (TargetRteEventRef != null)
        {
          ((IAutosarObjectBase)TargetRteEventRef).AcceptVisitor(visitor, "TargetRteEventRef");
        }
      }

      // Must run even when the depth limit skipped the children, to keep the visitor's level
      // balanced.
      --visitor.CurrentLevel;
    }


    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// returns a <see cref="TypeDescriptor"/> object describing the features of this class
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RteEventInCompositionInstanceRef));
          _typeDescriptor.XsdName = "RTE-EVENT-IN-COMPOSITION-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "RteEventInCompositionInstanceRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInCompositionInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IRteEventInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IRteEventInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRteEventRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns a <see cref="TypeDescriptor"/> object describing the features of the current instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Get/Set property value

    /// <summary>
    /// Returns the property value for the given property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Returns true if the given property was found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseValue;

      if (propertyName == "ContextSwComponentRefs")
      {
        found = true;
        return ContextSwComponentRefs;
      }
      if (propertyName == "TargetRteEventRef")
      {
        found = true;
        return TargetRteEventRef;
      }

      found = false;
      return null;
    }


    /// <summary>
    /// Sets the value of the property "propertyName"
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }


      if (propertyName == "ContextSwComponentRefs")
      {
        // The existing items are replaced, not merged; a null value or one of another type makes
        // the loop throw after the clear.
        ContextSwComponentRefs.Clear();
        foreach (var tmp in value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>)
        {
          ContextSwComponentRefs.Add(tmp);
        }
        return true;
      }
      // The reference object itself cannot be swapped; callers change its target path instead.
      if (propertyName == "TargetRteEventRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RteEventInCompositionInstanceRef.TargetRteEventRef' is readonly.");
      }

      return false;
    }

    #endregion


    #region XmlReaderWriter Members

    /// <summary>
    /// Converts a M2 object to its XML representation (writer).
    /// </summary>
    /// <param name="xmlWriter">XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (ContextSwComponentRefs.Count > 0)
      {
        foreach (var tmp in ContextSwComponentRefs as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>)
        {
          xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)tmp).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      // A reference with an empty target path is treated as unset and is not written.
      if (TargetRteEventRef != null && !string.IsNullOrEmpty((TargetRteEventRef as IAutosarObjectRef).TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-RTE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TargetRteEventRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Converts an XML fragment into a M2 fragment (reader for unsorted elements).
    /// </summary>
    /// <param name="xmlReader">XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The references repeat as sibling elements, and each one read adds a new item in document
      // order.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-REF") // reading an ordinary collection
      {
        ((IXmlFormat)ContextSwComponentRefs.AddNew()).ReadFromXml(xmlReader);
        // Moves past the end tag of the reference just read.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-RTE-EVENT-REF")
      {
        (TargetRteEventRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

     }

    #endregion
  }
}
