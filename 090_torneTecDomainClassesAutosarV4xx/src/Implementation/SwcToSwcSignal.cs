namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using Foundation;
  using Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;


  /// <summary>
  /// This class represents a specific data element in a communication connection between two SW-C.
  /// </summary>
  public class SwcToSwcSignal : AutosarObject, ISwcToSwcSignal
  {
    #region Fields

    private IVariableDataPrototypeInSystemInstanceRefCollection _dataElementIrefs;

    #endregion

    #region Constructor(s)

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcToSwcSignal"/> class.
    /// </summary>
    public SwcToSwcSignal()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcToSwcSignal"/> class.
    /// </summary>
    /// <param name="parent">The parent object, to which this object is attached.</param>
    public SwcToSwcSignal(IAutosarObjectBase parent)
            : base(parent)
    { }
    #endregion

    #region Properties

    /// <summary>
    /// Provides the references to the data elements describing the signal (if not yet existent, the collection will be created). Corresponds to the &lt;DATA-ELEMENT-IREFS&gt; xml-element.
    /// </summary>
    public IVariableDataPrototypeInSystemInstanceRefCollection DataElementIrefs
    {
      get
      {
        // Created on first access with this signal as parent, so even a getter call allocates.
        if (_dataElementIrefs == null)
        {
          _dataElementIrefs = new VariableDataPrototypeInSystemInstanceRefCollection(this);
        }
        return _dataElementIrefs;
      }
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Applies the specified visitor to this object.
    /// </summary>
    /// <param name="visitor">The visitor to be applied</param>
    /// <param name="role">the role of the current object (e.g. if it is a property)</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their subtrees are skipped entirely.
      if (this.IsDeleted) return;

      visitor.Visit(this, role);

      // The level is raised before checking MaxLevel, so children are visited only while depth
      // stays within MaxLevel. It is restored afterwards so sibling visits see the same depth.
      visitor.CurrentLevel++;
      // An empty collection is not visited, and reading the property here creates it on demand.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.DataElementIrefs.Count > 0) this.DataElementIrefs.AcceptVisitor(visitor, "DataElementIrefs");
      visitor.CurrentLevel--;
    }
    #endregion

    #region IAutosarObject Members
    /// <summary>
    /// Built lazily without locking; concurrent first access may build it twice, and the last write
    /// wins.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwcToSwcSignal));
          _typeDescriptor.XsdName = "SWC-TO-SWC-SIGNAL";
          _typeDescriptor.QualifiedName = "SwcToSwcSignal";
          _typeDescriptor.Description = "The SwcToSwcSignal describes the information (data element) that is exchanged between two SW Components. On the SWC Level it is possible that a SW Component sends one data element from one P-Port to two different SW Components (1:n Communication). The SwcToSwcSignal describes exactly the information which is exchanged between one P-Port of a SW Component and one R-Port of another SW Component.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToSwcSignalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Reuses the interface's property descriptor, so the name must match an entry in
          // ISwcToSwcSignalHelper.TypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(ISwcToSwcSignalHelper.TypeDescriptor.PropertyDescriptors["DataElementIrefs"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the property with the specified name.
    /// If the name does not correspond to a property false is returned.
    /// In contrast to the C# GetValue-Mechanism the name of the property
    /// is not hardcoded but is given by a parameter of type System.String.
    /// </summary>
    /// <param name="propertyName">Name of the property which should be returned</param>
    /// <param name="found">True if the property has been found, false otherwise</param>
    /// <returns>Value of the property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties win over a same-named property here. found is overwritten on every
      // path.
      var returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return returnValue;
      switch (propertyName)
      {
        case "DataElementIrefs":
          found = true;
          return DataElementIrefs;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// In contrast to the C# SetValue-Mechanism the name of the property
    /// is not hardcoded but is given by a parameter of type System.String.
    /// </summary>
    /// <param name="propertyName">Name of the property which should be set</param>
    /// <param name="value">Value of the property</param>
    /// <returns>True if the property has been set by the base class, false otherwise</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      switch (propertyName)
      {
        case "DataElementIrefs":
          DataElementIrefs.Clear();
          // A value that is not a sequence of IVariableDataPrototypeInSystemInstanceRef becomes
          // null here, and the foreach then throws NullReferenceException after the collection has
          // already been cleared.
          foreach (var item in (value as IEnumerable<IVariableDataPrototypeInSystemInstanceRef>))
          {
            DataElementIrefs.Add(item);
          }
          return true;
      }
      return false;
    }

    /// <summary>
    /// Removes the specified child elements from the parent.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null child first clears its own children (null means all of them) and is marked
      // deleted before membership is checked. A non-member is therefore marked deleted even though
      // an exception follows.
      if (objectToBeDeleted != null)
      {
        (objectToBeDeleted as IAutosarObjectBase).DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument means delete all children and is forwarded to the collection as null.
      if (objectToBeDeleted == null || this.DataElementIrefs.Contains(objectToBeDeleted as IVariableDataPrototypeInSystemInstanceRef))
      {
        this.DataElementIrefs.DeleteChild(objectToBeDeleted);
        return;
      }


      // Reached only when a non-null object is not in DataElementIrefs.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // An empty collection writes no wrapper element at all, so a read-back then leaves the
      // collection empty (created only on access).
      if (DataElementIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-ELEMENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IVariableDataPrototypeInSystemInstanceRef item in DataElementIrefs)
        {
          xmlWriter.WriteStartElement("DATA-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
          (item as VariableDataPrototypeInSystemInstanceRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Reading is positional: base.ReadElementsFromXml must leave the reader on the next child
      // element, and this block only runs if that element is DATA-ELEMENT-IREFS.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && xmlReader.LocalName == "DATA-ELEMENT-IREFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && xmlReader.LocalName == "DATA-ELEMENT-IREF")
            {
              (DataElementIrefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              // Moves past the end of the DATA-ELEMENT-IREF just read by ReadFromXml.
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "DATA-ELEMENT-IREFS")
                break;
              // Any other node inside the wrapper, such as a comment, whitespace or a foreign
              // element, is passed here. The loop has no exit other than the closing wrapper tag,
              // so this call must advance the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENT-IREFS");
            }
          }
        }
        // Steps past the closing DATA-ELEMENT-IREFS tag, or past the empty element when
        // IsEmptyElement was true, so the caller sees the next sibling.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
