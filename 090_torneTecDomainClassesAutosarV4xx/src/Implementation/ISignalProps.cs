/*
 * Models an optional HandleOutOfRange enum setting, with a separate HasHandleOutOfRange flag
 * recording whether it is set. The setting is exposed in three ways: typed properties,
 * GetPropertyValue and SetPropertyValue lookups by name that try the base class first, and XML
 * reading and writing of a HANDLE-OUT-OF-RANGE element. That element's text is the enum member
 * name with underscores swapped for hyphens. A static type descriptor, built on first use,
 * describes the type and its one property for generic tooling.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISignalProps : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IISignalProps
  {
    #region constructor
    #region kdecorator_constructor
    public ISignalProps()
    {
    }

    public ISignalProps(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion

    #endregion

    #region IISignalProps Members
    public HandleOutOfRangeEnum HandleOutOfRange
    {
      get
      {
        // Reading before any value is assigned throws instead of returning the enum default, so
        // callers check HasHandleOutOfRange first.
        if (HasHandleOutOfRange == false)
          throw new AutosarPropertyValueNotSetException($"Getter for optional property 'ISignalProps.HandleOutOfRange' failed. A value must be assigned first.");

        return _handleOutOfRange;
      }

      set
      {
        _handleOutOfRange = value;
        // Setting any value, including the enum's default, marks the property as present.
        HasHandleOutOfRange = true;
      }
    }
    private HandleOutOfRangeEnum _handleOutOfRange;

    public bool HasHandleOutOfRange
    {
      get { return _hasHandleOutOfRange; }
      // Clearing the flag leaves the stored value untouched, but the getter then throws and the
      // element is no longer written to XML.
      set { _hasHandleOutOfRange = value; }
    }
    private bool _hasHandleOutOfRange;
    #endregion

    #region IAutosarObjectBase Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so visitors never see them.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #region kdecorator_typedescriptor
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then shared by all instances. The property descriptor is taken
        // from the interface helper's descriptor rather than created here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ISignalProps));
          _typeDescriptor.XsdName = "I-SIGNAL-PROPS";
          _typeDescriptor.QualifiedName = "ISignalProps";
          _typeDescriptor.Description = "Additional ISignal properties that may be stored in different files.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IISignalPropsHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRange"]);
        }

        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return ISignalProps.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return propertyValue; // property of base class hit, return value
      }

      if (propertyName == "HandleOutOfRange")
      {
        found = true;
        // An unset value comes back as a null Nullable instead of going through the throwing
        // getter, so generic callers can tell an unset value from a real one.
        return (HasHandleOutOfRange) ? HandleOutOfRange : (System.Nullable<HandleOutOfRangeEnum>)null;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        // property of base class hit, we're done
        return true;
      }

      if (propertyName == "HandleOutOfRange")
      {
        // Passing null unsets the property. Any other value must be a boxed HandleOutOfRangeEnum,
        // or the cast throws.
        if (value == null)
          HasHandleOutOfRange = false;
        else
          HandleOutOfRange = (HandleOutOfRangeEnum)value;
        return true;
      }

      return false;
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (HasHandleOutOfRange)
      {
        xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.ArNamespaceUrl);
        // A member written in code as X_Y appears in the XML as X-Y.
        xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Acts only when the reader is positioned on this element; otherwise the reader is left
      // where it is for other handlers.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // do not call ReadStartElement here, it would skip comment elements (which may be present)

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE");
          // The hyphen-to-underscore swap reverses the writer's mapping. If parsing fails, the
          // property keeps its previous state.
          if (XmlFormatUtilities.TryParseEnum<HandleOutOfRangeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out HandleOutOfRangeEnum localhandleOutOfRange, this, "HandleOutOfRange"))
            HandleOutOfRange = localhandleOutOfRange;
        }

        // Moves past the end tag, or past the whole element if it is empty, so the next read
        // starts after HANDLE-OUT-OF-RANGE.
        xmlReader.Read();
      }
    }
    #endregion

    #endregion
  }
}
