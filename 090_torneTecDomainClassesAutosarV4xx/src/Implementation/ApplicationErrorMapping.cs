using System;
using System.Linq;           // LINQ extension methods
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// In client server communication, the server may return any value within the application error range. The  ApplicationError is
  /// mapped to the responseGroup. [LifeCycleStatus = REMOVED!!!]
  /// </summary>
  [Serializable]
  public class ApplicationErrorMapping : AutosarObject, IApplicationErrorMapping
  {
    # region Attributes

    private ISystemSignalObjectRef _systemSignalRef;

    # endregion

    # region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ApplicationErrorMapping()
    {
    }

    /// <summary>
    /// Constructor with specification of a parent object.
    /// </summary>
    /// <param name="parent">Parent AUTOSAR object.</param>
    public ApplicationErrorMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    # endregion

    # region Properties

    /// <summary>
    /// Reference to the SystemSignal which represents the map of a specific return value of the operation to the application error.
    /// </summary>
    public ISystemSignalObjectRef SystemSignalRef
    {
      get
      {
        // Created on first read and never replaced, so the getter never returns null and the null
        // checks that use it always pass.
        if (_systemSignalRef == null)
        {
          _systemSignalRef = new SystemSignalObjectRef(this);
        }
        return _systemSignalRef;
      }
    }

    #endregion

    #region Visitor Support

    /// <summary>
    /// Accepts an <see cref="IVisitor"/> implementation.
    /// </summary>
    /// <param name="visitor">
    /// An <see cref="IVisitor"/> implementation. Used to
    /// implement a visitor pattern.
    /// </param>
    /// <param name="role">The role of the visited collection. Can be <code>null</code>.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted mapping is skipped without visiting its reference.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      ++visitor.CurrentLevel;

      // Reading SystemSignalRef here creates an empty reference if none exists yet, so visiting
      // alters the object.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SystemSignalRef != null)
        ((IAutosarObjectBase)this.SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");

      visitor.CurrentLevel--;
    }
    #endregion

    # region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor for this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApplicationErrorMapping));
          _typeDescriptor.XsdName = "APPLICATION-ERROR-MAPPING";
          _typeDescriptor.QualifiedName = "ApplicationErrorMapping";
          _typeDescriptor.Description = "In client server communication, the server may return any value within the application error range. The ApplicationError is mapped to the responseGroup. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          // Marked as removed in the descriptor, but the class is still read and written so that
          // older models round-trip.
          _typeDescriptor.LifeCycleStatus = "removed";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationErrorMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Properties from Interfaces IApplicationErrorMapping
          _typeDescriptor.PropertyDescriptors.Add(IApplicationErrorMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Generic property access

    #region Get value for property with specified name

    /// <summary>
    /// Returns the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates if the property has been found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Check properties of direct or indirect base classes first to find proper base class for property.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

      switch (propertyName)
      {
        case "SystemSignalRef":
        {
          found = true;
          return this.SystemSignalRef;
        }
        default:
        {
          found = false;
          return null;
        }
      }
    }

    #endregion

    #region Set value of property with specified name

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns><c>true</c> if the property value can be set, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Check properties of direct or indirect base classes first to find proper base class for property.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "SystemSignalRef":
        {
          // The reference object itself cannot be replaced; callers change its target instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationErrorMapping.SystemSignalRef' is readonly.");
        }
        default:
          return false;
      }
    }

    #endregion
    # endregion

    # region XML Read/Write

    #region Write element into XML

    /// <summary>
    /// Writes all XML-elements.
    /// </summary>
    /// <param name="xmlWriter">Specified <see cref="XmlWriter"/> for serialization.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // write elements from ancestors
      base.WriteElementsAsXml(xmlWriter);

      // write elements defined within this class
      if (this.SystemSignalRef != null && !String.IsNullOrEmpty(this.SystemSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.SystemSignalRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    #endregion

    #region Read element from XML

    /// <summary>
    /// Reads all XML-elements.
    /// </summary>
    /// <param name="xmlReader">Specified <see cref="XmlReader"/> for deserialization.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read elements from ancestors
      base.ReadElementsFromXml(xmlReader);

      // read elements defined within this class
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
      {
        ((IXmlFormat)this.SystemSignalRef).ReadFromXml(xmlReader);
        // ReadFromXml leaves the reader on the reference content; this Read moves on to the next
        // element.
        xmlReader.Read();
      }
    }

    #endregion 

    # endregion

  } // end of class ApplicationErrorMapping
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
