/*
 * Holds one optional string identifier for a network segment and checks it as a positive integer
 * whenever it is set. A failed check only submits a validator message, and the value is stored
 * anyway. Reading by property name, setting by property name and XML reading all go through the
 * NetworkSegmentId setter, so they get the same check. The type descriptor is built once and then
 * shared.
 */
using System;
using System.Xml;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to identify the PhysicalChannel on a
  /// system scope in a numerical way.  One possible application of this approach
  /// is the Time Validation.
  /// </summary>
  public class NetworkSegmentIdentification : AutosarObject, INetworkSegmentIdentification
  {
    #region Constructors

    /// <summary>
    /// Default constructor of the class.
    /// </summary>
    public NetworkSegmentIdentification () { }

    /// <summary>
    /// Constructor with owner parameter.
    /// </summary>
    /// <param name="parent">The owner instance.</param>
    public NetworkSegmentIdentification (IAutosarObjectBase parent) : base(parent) { }

    #endregion // Constructors



    /// <summary>
    /// Unique identification of a network segment based on OICC/2/pub/positiveInteger.
    /// </summary>
    public string NetworkSegmentId
    {
      get { return _networkSegmentId; }
      set
      {
        // Failed validation only reports. It neither throws nor rejects, so the invalid text is
        // still assigned below.
        if (! (DomainClassHelpers.CheckPositiveIntegerFacets(value)))
        {
          // The message path is the nearest referrable ancestor's ElementPath plus "/.../". With
          // no such ancestor, the null-conditional gives null and the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NetworkSegmentId", value ));
        }
        _networkSegmentId = value;
      }
    }
    /// <summary>
    /// Null means the id is absent, and WriteElementsAsXml then emits no NETWORK-SEGMENT-ID
    /// element.
    /// </summary>
    private string _networkSegmentId = null;
    

    /// <inheritdoc />
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // Deleted objects are invisible to visitors, so traversals skip them silently.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
    }



    #region TypeDescriptor

    /// <summary>
    /// Type descriptor containing information about the class NetworkSegmentIdentification.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is created on first access and cached in a static field, so every
        // instance returns the same object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NetworkSegmentIdentification));
          _typeDescriptor.XsdName = "NETWORK-SEGMENT-IDENTIFICATION";
          _typeDescriptor.QualifiedName = "NetworkSegmentIdentification";
          _typeDescriptor.Description = @"This meta-class represents the ability to identify the PhysicalChannel on a system scope in a numerical way. One possible application of this approach is the Time Validation.";
          // Linking the base descriptor lets inherited metadata be found through this type.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkSegmentIdentificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Add all properties of the type descriptors of implemented interfaces.
          _typeDescriptor.PropertyDescriptors.Add(INetworkSegmentIdentificationHelper.TypeDescriptor.PropertyDescriptors["NetworkSegmentId"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    private static ITypeDescriptor _typeDescriptor = null;

    #endregion



    #region Reflective access to properties

    /// <inheritdoc />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are checked first, so a base property with the same name would
      // shadow this one.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      if(propertyName == "NetworkSegmentId" )
      {
        found = true;
        return NetworkSegmentId;
      }

      // Unknown names reset found to false even if the caller passed true.
      found = false;
      return null;
    }

    /// <inheritdoc />
    public override Boolean SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if(propertyName == "NetworkSegmentId")
      {
        // The "as" cast turns any non-string value into null. That clears the id while still
        // reporting success.
        NetworkSegmentId = value as string;
        return true;
      }

      return false;
    }

    #endregion // Reflective access to properties



    #region Serialization

    /// <inheritdoc />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The field is tested rather than the getter, though both give the same value here.
      if (_networkSegmentId != null)
      {
        xmlWriter.WriteStartElement("NETWORK-SEGMENT-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NetworkSegmentId);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The element is consumed only when the reader is already positioned on it. Otherwise the
      // reader is left where it is for other readers.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-SEGMENT-ID")
      {
        // An empty element leaves the current id unchanged rather than clearing it.
        if (!xmlReader.IsEmptyElement)
        {
          // This moves into the content. ReadContentAsString then stops on the end tag.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NETWORK-SEGMENT-ID");
          NetworkSegmentId = xmlReader.ReadContentAsString();
        }
        // This advances past the end tag, or past the empty element itself, so the next sibling is
        // ready.
        xmlReader.Read();
      }

    }
    #endregion // Serialization
  }
}
