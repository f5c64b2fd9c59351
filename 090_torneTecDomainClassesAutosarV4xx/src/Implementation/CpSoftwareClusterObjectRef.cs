/*
 * Holds a typed reference to a software cluster: Dest names the kind of target, BlueprintValue
 * holds an optional string, and the resolved target comes from the inherited TargetAsReferrable.
 * GetPropertyValue and SetPropertyValue give access to Dest and BlueprintValue by name, but only
 * after the base class has had its turn, and the static TypeDescriptor lists the same two
 * properties. The XML methods write DEST and BLUEPRINT-VALUE as attributes and read them back,
 * turning underscores in enum names into hyphens and back again.
 */
#region Using directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CpSoftwareClusterObjectRef : AutosarObjectRef, IRef, ICpSoftwareClusterObjectRef
  {
    #region Fields

    /// <summary>
    /// Kind of target the reference points at; it appears as the DEST attribute in XML and decides
    /// whether Target returns anything.
    /// </summary>
    private CpSoftwareClusterSubtypesEnum _dest;
    private string _blueprintValue;
    /// <summary>
    /// Filled on first access to TypeDescriptor, then returned unchanged and shared by every
    /// instance of this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public CpSoftwareClusterObjectRef() { }

    public CpSoftwareClusterObjectRef(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region ICpSoftwareClusterObjectRef Members

    public CpSoftwareClusterSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    public ICpSoftwareCluster Target
    {
      get
      {
        // Only the CP_SOFTWARE_CLUSTER kind yields a target; any other Dest value gives null even
        // when TargetAsReferrable is set, and the as-cast also gives null when the stored object
        // is not an ICpSoftwareCluster.
        if (Dest == CpSoftwareClusterSubtypesEnum.CP_SOFTWARE_CLUSTER)
        {
          return TargetAsReferrable as ICpSoftwareCluster;
        }
        else
        {
          return null;
        }
      }
      // Dest is set to CP_SOFTWARE_CLUSTER on every assignment, including a null value.
      set
      {
        TargetAsReferrable = value;
        Dest = CpSoftwareClusterSubtypesEnum.CP_SOFTWARE_CLUSTER;
      }
    }

    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped; the reference has no children, so only this object is
      // visited.
      if (this.IsDeleted) { return; }

      visitor.Visit(this, role);
    }

    #endregion

    #region IXmlFormat Members

    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterObjectRef));
                _typeDescriptor.XsdName = "CpSoftwareClusterObjectRef";
                _typeDescriptor.QualifiedName = "CpSoftwareClusterObjectRef";
                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                // The property list names exactly the two properties handled by GetPropertyValue
                // and SetPropertyValue below.
                _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }

            return _typeDescriptor;
        }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name wins over the cases
      // below.
      object objToReturn = base.GetPropertyValue(propertyName, ref found);

      if (found) { return objToReturn; }

      switch (propertyName)
      {
        case "Dest": 
          found = true;
          return this.Dest;
        case "BlueprintValue": 
          found = true;
          return this.BlueprintValue;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }

      switch (propertyName)
      {
        case "Dest": 
          // Unboxing cast: a value that is not a boxed CpSoftwareClusterSubtypesEnum throws
          // InvalidCastException, and null throws NullReferenceException.
          this.Dest = (CpSoftwareClusterSubtypesEnum)value; 
          return true;
        case "BlueprintValue": 
          // The as-cast turns a non-string value into null instead of throwing.
          this.BlueprintValue = value as string; 
          return true;
      }

      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, also for the default enum value; underscores become hyphens, so
      // CP_SOFTWARE_CLUSTER is written as CP-SOFTWARE-CLUSTER.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // BLUEPRINT-VALUE is left out when null, while an empty string is still written as an empty
      // attribute.
      if (this.BlueprintValue != null)
      {
         xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
         xmlWriter.WriteString(this.BlueprintValue);
         xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Acts on the attribute the reader is positioned on; attribute names not listed here are
      // ignored.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          CpSoftwareClusterSubtypesEnum destValue;
          // Hyphens are turned back into underscores before parsing, which reverses
          // WriteAttributesAsXml; when parsing fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum<CpSoftwareClusterSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out destValue, this, "Dest"))
          {
            this.Dest = destValue;
          }
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }
    #endregion
  }
}
