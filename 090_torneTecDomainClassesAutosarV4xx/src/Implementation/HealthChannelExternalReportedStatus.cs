using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element defines a health channel representing the status of an external
  /// health channel. [LifeCycleStatus = REMOVED!!!]
  /// </summary>
  public class HealthChannelExternalReportedStatus 
    : AutosarObject, IHealthChannelExternalReportedStatus
  {
    #region Fields 
      
    private string _statusId;
    private IPhmHealthChannelStatusObjectRef _statusRef;
      
    #endregion

    #region Constructors
      
      #region Without parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelExternalReportedStatus"/> class.
    /// </summary>
    public HealthChannelExternalReportedStatus()
    {
      // Intentionally does nothing.
    }

      #endregion

      #region With parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelExternalReportedStatus"/> class.
    /// </summary>
    /// <param name="parent">Owning parent of the object.</param>
    public HealthChannelExternalReportedStatus(IAutosarObjectBase parent) : base(parent) {}

      #endregion

    #endregion

    #region Properties

    /// <summary>
    /// Unlike the StatusRef which references a health channel of a BSW module the instance
    /// of the health channel on which the status is referenced via the StatusId, corresponds
    /// to an SWC instance of the same SwComponentType as the SWC, this EcuInstance is intended
    /// to be used for. The StatusId is defined in the dataTypeMappingSet via a constant mapping.
    /// </summary>
    public string StatusId
    {
      get { return _statusId; }
      set 
      { 
        // A value that fails the positive-integer check is reported to the validator but still
        // stored, so invalid text can be kept and written back out.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, 
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "StatusId", value));
        _statusId = value; 
      }
    }

    /// <summary>
    /// Unlike the StatusRef which references a health channel of a BSW module the instance
    /// of the health channel on which the status is referenced via the StatusId, corresponds
    /// to an SWC instance of the same SwComponentType as the SWC, this EcuInstance is intended
    /// to be used for.
    /// </summary>
    public IPhmHealthChannelStatusObjectRef StatusRef
    {
      get 
      {
        // The reference is created on first read, so StatusRef is never null and the null checks
        // in the visitor and the writer always pass.
        if (_statusRef == null)
          _statusRef = new PhmHealthChannelStatusObjectRef(this);
        return _statusRef;
      }
    }

    #endregion

      
    #region Methods

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">PropertyDescriptor name of the property under which the object is referenced.
    /// Usually it corresponds with the name of a PropertyDescriptor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && StatusRef != null)
      {
        StatusRef.AcceptVisitor(visitor, "StatusRef");
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor and Property Value Handling

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for class HealthChannelExternalReportedStatus.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(HealthChannelExternalReportedStatus));
          _typeDescriptor.XsdName = "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS";
          _typeDescriptor.QualifiedName = "HealthChannelExternalReportedStatus";
          _typeDescriptor.Description = "This element defines a health channel representing the status of an external health channel. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          // The status is "removed" but the type stays fully readable and writable.
          _typeDescriptor.LifeCycleStatus = "removed";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelExternalReportedStatusHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHealthChannelExternalReportedStatusHelper.TypeDescriptor.PropertyDescriptors["StatusId"]);
          _typeDescriptor.PropertyDescriptors.Add(IHealthChannelExternalReportedStatusHelper.TypeDescriptor.PropertyDescriptors["StatusRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the class' type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property or collection.
    /// This is a helper function that allows type-independent access
    /// to properties or collections of a class.
    /// </summary>
    /// <param name="propertyName">Name of the property or collection.</param>
    /// <param name="found">Flag reporting whether the property was found.</param>
    /// <returns>Value of the property, or <c>null</c> if the property was not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object foundPropertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return foundPropertyValue; }
      if (propertyName == "StatusId")
      {
        found = true;
        return StatusId;
      }
      if (propertyName == "StatusRef")
      {
        found = true;
        return StatusRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Assigns a value to a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value to be assigned.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      if (propertyName == "StatusId")
      {
        StatusId = value as string;
        return true;
      }
      if (propertyName == "StatusRef")
      {
        // The reference object can only be changed through its own members, never replaced through
        // this setter.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'HealthChannelExternalReportedStatus.StatusRef' is readonly.");
      }
      return false;
    }
    #endregion

    #region I/O
      
    /// <summary>
    /// Writes all child elements of this element in 
    /// ARXML format to the given <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="xmlWriter">An <see cref="XmlWriter"/> where the object is to
    /// be written to, in ARXML format.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (_statusId != null) 
      {
        xmlWriter.WriteStartElement("STATUS-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(StatusId);
        xmlWriter.WriteEndElement();
      }

      // Reading StatusRef here creates an empty reference if none existed; an empty TargetPath
      // suppresses STATUS-REF.
      if (StatusRef != null && !string.IsNullOrEmpty(StatusRef.TargetPath))
      {
        xmlWriter.WriteStartElement("STATUS-REF", XmlFormatHelpers.ArNamespaceUrl);
        StatusRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all child elements of this element in 
    /// ARXML format from the given <see cref="XmlReader"/>.
    /// </summary>
    /// <param name="xmlReader">An <see cref="XmlReader"/> where the object is to
    /// be read from, in ARXML format.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element 
        && xmlReader.LocalName == "STATUS-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-ID");
          StatusId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element 
        && xmlReader.LocalName == "STATUS-REF")
      {
        // The reference reads its own content; the Read after it steps past the end tag of
        // STATUS-REF.
        StatusRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
