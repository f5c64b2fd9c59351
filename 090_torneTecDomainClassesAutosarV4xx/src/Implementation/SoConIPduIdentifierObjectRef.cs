/*
 * Represents a reference to a socket-connection PDU identifier: a DEST kind, an optional blueprint
 * value, and the target held by the base reference class. Target hands out the referenced object
 * only when DEST names the identifier subtype, and assigning Target sets DEST to match. Both
 * values can also be reached by name through GetPropertyValue and SetPropertyValue. They are
 * written and read as XML attributes, with enum names converted between underscores and hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of the ISoConIPduIdentifierObjectRef
  /// </summary>
  public class SoConIPduIdentifierObjectRef : AutosarObjectRef, ISoConIPduIdentifierObjectRef
  {
    #region Fields

    /// <summary>
    /// Holds the default value of the enum type until set; both the Target getter and the DEST
    /// attribute depend on it.
    /// </summary>
    private SoConIPduIdentifierSubtypesEnum _dest;

    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors and Destructors

    public SoConIPduIdentifierObjectRef()
    {
    }

    public SoConIPduIdentifierObjectRef(IAutosarObjectBase parent) : 
            base(parent)
    {
    }

    #endregion
    #region ISoConIPduIdentifierObjectRef Members

    public SoConIPduIdentifierSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }

      set
      {
        _dest = value;
      }
    }

    public String BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }

      set
      {
        _blueprintValue = value;
      }
    }

    public ISoConIPduIdentifier Target
    {
      get
      {
        // Returns null when DEST names another kind, even if a target object is stored, and also
        // when the stored object is not an ISoConIPduIdentifier.
        if(Dest == SoConIPduIdentifierSubtypesEnum.SO_CON_I_PDU_IDENTIFIER)
        {
          return TargetAsReferrable as ISoConIPduIdentifier;
        }
        return null;
      }

      set 
      {
				// Target and DEST are updated together, so a later read of Target returns the
				// assigned object.
				TargetAsReferrable = value;
        Dest = SoConIPduIdentifierSubtypesEnum.SO_CON_I_PDU_IDENTIFIER; 
      } 
      }

    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      // Visits only this node: a reference has no children here, and the visitor's level is left
      // unchanged.
      visitor.Visit(this, role);
          }

    #endregion

    #region Properties

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SoConIPduIdentifierObjectRef));
          // Unlike the identifier class, the XSD name here is the class name.
          _typeDescriptor.XsdName = "SoConIPduIdentifierObjectRef";
          _typeDescriptor.QualifiedName = "SoConIPduIdentifierObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoConIPduIdentifierObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          // BlueprintValue's descriptor comes from IRefHelper, not from this reference's own
          // helper.
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    #endregion

    #region IAutosarObjectBase Members

    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObjectRef Members

    #endregion

    #region AutosarObjectBase Members

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      if (propertyName == "Dest")
      {
        found = true;
        // Dest is returned boxed even when never set, so found is true for this name whatever the
        // object's state.
        return Dest; 
      }


      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue; 
      }


      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "Dest")
      {
        // This is an unboxing cast: null, or a value of an unrelated type such as a string, throws
        // instead of leaving Dest unchanged.
        this.Dest = (SoConIPduIdentifierSubtypesEnum)value;
        return true;
      }

      if (propertyName == "BlueprintValue")
      {
        // A non-string value becomes null through the as cast.
        this.BlueprintValue = value as string;
        return true;
      }

      return false;
    }

    #endregion

    #region XmlFormat Members

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written even when never set; for example, SO_CON_I_PDU_IDENTIFIER is written as
      // SO-CON-I-PDU-IDENTIFIER.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-")); 
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted only when null; an empty string produces an empty attribute.
      if (_blueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    { 
      base.ReadAttributesFromXml(xmlReader);

      // Handles the one attribute the reader is positioned on. Hyphens are turned back into
      // underscores before parsing, and an unparsable value leaves Dest unchanged.
      if (xmlReader.LocalName == "DEST")
      {
        SoConIPduIdentifierSubtypesEnum value;
        if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
        {
          this.Dest = value;
        }

        return;
      }

      // Attribute names other than DEST and BLUEPRINT-VALUE pass through this method with no
      // effect.
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }

      }

    #endregion
  }
}
