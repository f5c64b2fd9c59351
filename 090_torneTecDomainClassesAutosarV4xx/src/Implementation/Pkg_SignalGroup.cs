using torneTec.DomainClasses.Autosar.V4xx.Implementation;

//----------------------------------------------------------
// Declaration Part
//----------------------------------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  //--------------------------------------------------------
  // ISignalObjectRef class
  //--------------------------------------------------------
  [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
  public class ISignalObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IISignalObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
  {

    private ISignalSubtypesEnum _dest;
    private string _blueprintValue;

    public ISignalObjectRef(): base()
    {
    }

    public ISignalObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): base(parent)
    {
    }

    public ISignalSubtypesEnum Dest
    {
      get
      {
        return this._dest;
      }

      set
      {
        this._dest = value;
      }
    }

    public string BlueprintValue
    {
      get
      {
        return this._blueprintValue;
      }

      set
      {
        this._blueprintValue = value;
      }
    }

    public IISignal Target
    {
      get
      {
        IISignal localTarget;
        if ((this.Dest == ISignalSubtypesEnum.I_SIGNAL))
        {
          localTarget = (this.TargetAsReferrable as IISignal);
        }
        else
        {
          localTarget = default(IISignal);
        }
        return localTarget;
      }

      set
      {
        this.TargetAsReferrable = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)(value));
        this.Dest = ISignalSubtypesEnum.I_SIGNAL;
      }
    }

    public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      if ((this.IsDeleted == true))
      {
        return;
      }

      visitor.Visit((this), role);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((ISignalObjectRef._typeDescriptor == null))
        {
          ISignalObjectRef._typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalObjectRef));
          ISignalObjectRef._typeDescriptor.XsdName = "ISignalObjectRef";
          ISignalObjectRef._typeDescriptor.QualifiedName = "ISignalObjectRef";
          ISignalObjectRef._typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          ISignalObjectRef._typeDescriptor.LifeCycleStatus =  "valid" ;
          ISignalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor);
          ISignalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          ISignalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          ISignalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          ISignalObjectRef._typeDescriptor.PropertyDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          ISignalObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return ISignalObjectRef._typeDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return ISignalObjectRef.TypeDescriptor;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object localGetPropertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return localGetPropertyValue;
      }
      else if ((propertyName == "Dest"))
      {
        found = true;
        return this.Dest;
      }

      else if ((propertyName == "BlueprintValue"))
      {
        found = true;
        return this.BlueprintValue;
      }

      else
      {
        found = false;
        return null;
      }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      else if ((propertyName == "Dest"))
      {
        this.Dest = ((ISignalSubtypesEnum)(value));
        return true;
      }

      else if ((propertyName == "BlueprintValue"))
      {
        this.BlueprintValue = (value as string);
        return true;
      }

      return false;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    public override void WriteAttributesAsXml(global::System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if ((this.BlueprintValue != null))
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
    public override void ReadAttributesFromXml(global::System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if ((xmlReader.LocalName == "DEST"))
      {
        ISignalSubtypesEnum enumValue;
        if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
        {
          this.Dest = enumValue;
        }

        return;
      }
      else if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }

    }
  }
  // ISignalObjectRefCollection class

  [System.CodeDom.Compiler.GeneratedCodeAttribute("PetalsDotNet", "20.0.2.4")]
  public class ISignalObjectRefCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IISignalObjectRef>, IISignalObjectRefCollection
  {

    public ISignalObjectRefCollection(): base()
    {
    }

    public ISignalObjectRefCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): base(parent)
    {
    }

    public void Add(IISignalObjectRef item)
    {
      ((System.Collections.Generic.List<IISignalObjectRef>)(this)).Add(item);
      ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(item)).ParentElement = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this));
    }

    public IISignalObjectRef AddNew()
    {
      IISignalObjectRef newItem = new ISignalObjectRef();
      this.Add(newItem);
      return newItem;
    }

    public void Insert(int index, IISignalObjectRef item)
    {
      ((System.Collections.Generic.List<IISignalObjectRef>)(this)).Insert(index, item);
      ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(item)).ParentElement = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this));
    }
  }
}
