/*
 * Holds a typed reference to a software-cluster resource: Dest records which of three resource
 * kinds the target is, and BlueprintValue holds an optional string. The Target setter derives Dest
 * from the runtime type of the object it is given, and the getter returns the stored target for
 * each of the three kinds. TargetAsCpSoftwareClusterCommunicationResource and
 * TargetAsCpSoftwareClusterServiceResource narrow Target further by casting. Access by property
 * name, the static TypeDescriptor and the DEST and BLUEPRINT-VALUE XML attributes work the same
 * way as in the software-cluster reference, with underscores in enum names written as hyphens.
 */
#region Using directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CpSoftwareClusterResourceObjectRef : AutosarObjectRef, IRef, ICpSoftwareClusterResourceObjectRef
  {
    #region Fields

    /// <summary>
    /// Set by the Target setter or read from the DEST attribute; the Target getter returns nothing
    /// unless it holds one of the three resource kinds.
    /// </summary>
    private CpSoftwareClusterResourceSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public CpSoftwareClusterResourceObjectRef() { }

    public CpSoftwareClusterResourceObjectRef(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region ICpSoftwareClusterResourceObjectRef Members

    public CpSoftwareClusterResourceSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    public ICpSoftwareClusterResource Target
    {
      get
      {
        // All three known kinds return the same cast. An unknown Dest value gives null, and the
        // cast also gives null when the stored object is not an ICpSoftwareClusterResource.
        if (Dest == CpSoftwareClusterResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE)
        {
          return TargetAsReferrable as ICpSoftwareClusterResource;
        }
        else if (Dest == CpSoftwareClusterResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE)
        {
          return TargetAsReferrable as ICpSoftwareClusterResource;
        }
        else if (Dest == CpSoftwareClusterResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_RESOURCE)
        {
          return TargetAsReferrable as ICpSoftwareClusterResource;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // The target is assigned before the type check, so a null value stores null and leaves
        // Dest as it was.
        TargetAsReferrable = value;

        // Order matters: an object that implements both the communication and the service
        // interface is recorded as a communication resource. Any other non-null object falls back
        // to the general CP_SOFTWARE_CLUSTER_RESOURCE kind.
        if (value is ICpSoftwareClusterCommunicationResource)
        {
          Dest = CpSoftwareClusterResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCE;
        }
        else if (value is ICpSoftwareClusterServiceResource)
        {
          Dest = CpSoftwareClusterResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE;
        }
        else if (value != null)
        {
          Dest = CpSoftwareClusterResourceSubtypesEnum.CP_SOFTWARE_CLUSTER_RESOURCE;
        }
        else
        {
          // A null value only clears the target and leaves Dest as it was.
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
        }
      }
    }

    public ICpSoftwareClusterCommunicationResource TargetAsCpSoftwareClusterCommunicationResource
    {
      // Returns null when the target is a service or general resource, because the cast fails.
      get { return this.Target as ICpSoftwareClusterCommunicationResource; }
      // Passing a null value ends in the null branch of the Target setter and clears the target.
      set { this.Target = value as ICpSoftwareClusterResource; }
    }

    public ICpSoftwareClusterServiceResource TargetAsCpSoftwareClusterServiceResource
    {
      // Returns null unless the stored target implements ICpSoftwareClusterServiceResource.
      get { return this.Target as ICpSoftwareClusterServiceResource; }
      set { this.Target = value as ICpSoftwareClusterResource; }
    }
    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped; there are no children to visit.
      if (this.IsDeleted) { return; }

      visitor.Visit(this, role);
    }

    #endregion

    #region IXmlFormat Members

    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            // Filled once on first access and cached in the static field for all instances.
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterResourceObjectRef));
                _typeDescriptor.XsdName = "CpSoftwareClusterResourceObjectRef";
                _typeDescriptor.QualifiedName = "CpSoftwareClusterResourceObjectRef";
                _typeDescriptor.Description = "Object reference class. Valid target types are:     CpSoftwareClusterCommunicationResource     CpSoftwareClusterServiceResource";
                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      // Base class properties take precedence over Dest and BlueprintValue.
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
          // Unboxing cast: anything but a boxed CpSoftwareClusterResourceSubtypesEnum throws, null
          // included.
          this.Dest = (CpSoftwareClusterResourceSubtypesEnum)value; 
          return true;
        case "BlueprintValue": 
          this.BlueprintValue = value as string; 
          return true;
      }

      return false;
    }

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // For example, CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE is written as
      // CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE; DEST is written even when Dest holds its default
      // value.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // The attribute is absent when the value is null, so reading such XML leaves BlueprintValue
      // untouched.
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

      switch (xmlReader.LocalName)
      {
        case "DEST":
          CpSoftwareClusterResourceSubtypesEnum destValue;
          // Hyphens go back to underscores before parsing; a value that does not parse leaves Dest
          // unchanged.
          if (XmlFormatUtilities.TryParseEnum<CpSoftwareClusterResourceSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out destValue, this, "Dest"))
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
