using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of object reference with the destination type persistency-file-storage or persistency-key-value-storage.
  /// </summary>
  public class PersistencyDeploymentObjectRef : AutosarObjectRef, IPersistencyDeploymentObjectRef
  {

    #region Member variables

    /// <summary>
    /// The backing variable for the property <see cref="Dest"/>.
    /// </summary>
    private PersistencyDeploymentSubtypesEnum _dest;

    /// <summary>
    /// The backing variable for the property <see cref="BlueprintValue"/>.
    /// </summary>
    private string _blueprintValue;

    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PersistencyDeploymentObjectRef"/> class.
    /// </summary>
    public PersistencyDeploymentObjectRef()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PersistencyDeploymentObjectRef"/> class.
    /// </summary>
    /// <param name="parent">The parent object of this sub-ordinate object.</param>
    public PersistencyDeploymentObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// The target type.
    /// </summary>
    public PersistencyDeploymentSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = (PersistencyDeploymentSubtypesEnum)value; }
    }

    /// <summary>
    /// Gets or sets the blueprint value.
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Gets or sets a <see cref="IPersistencyDeployment"/> contained in an object reference.
    /// </summary>
    public IPersistencyDeployment Target
    {
      get
      {
        switch (this.Dest)
        {
          case PersistencyDeploymentSubtypesEnum.PERSISTENCY_FILE_STORAGE:
            return this.TargetAsReferrable as IPersistencyDeployment;
          case PersistencyDeploymentSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE:
            // Every known kind resolves the same way; an unknown Dest value yields null even when
            // a target object is stored.
            return this.TargetAsReferrable as IPersistencyDeployment;          
          case PersistencyDeploymentSubtypesEnum.PERSISTENCY_DEPLOYMENT:
            return this.TargetAsReferrable as IPersistencyDeployment;          
          default:
            return null;
        }
      }

      set
      {
        // The target is stored before Dest is derived; a null value clears the target and keeps
        // Dest. Any non-null object that is neither a file store nor a key-value store gets the
        // general PERSISTENCY_DEPLOYMENT kind.
        this.TargetAsReferrable = (IAutosarReferrableObject)value;
        if (value is IPersistencyFileStorage)
          this.Dest = PersistencyDeploymentSubtypesEnum.PERSISTENCY_FILE_STORAGE;
        else if (value is IPersistencyKeyValueStorage)
          this.Dest = PersistencyDeploymentSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE;
        else if (value != null)
          this.Dest = PersistencyDeploymentSubtypesEnum.PERSISTENCY_DEPLOYMENT;        
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
      }
    }

    /// <summary>
    /// Gets or sets an <see cref="IPersistencyFileStorage"/> contained in an object reference.
    /// </summary>
    public IPersistencyFileStorage TargetAsPersistencyFileStorage
    {
      // Returns null when the target is of a different kind.
      get { return this.Target as IPersistencyFileStorage; }
      set { this.Target = value; }
    }

    /// <summary>
    /// Gets or sets an <see cref="IPersistencyKeyValueStorage"/> contained in an object reference.
    /// </summary>
    public IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage
    {
      get { return this.Target as IPersistencyKeyValueStorage; }
      set { this.Target = value; }
    }

    #endregion

    #region Visitor

    /// <summary>
    /// Applies a visitor to an object of this class. Refer to <see cref="IVisitor"/> for further
    /// explanation. 
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">The role this object plays on the visiting path.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped, so visitors never see them.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    #endregion

    #region ITypeDescriptionProvider

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and then cached in a static field. Nothing here locks, so
        // concurrent first calls may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PersistencyDeploymentObjectRef));
          _typeDescriptor.XsdName = "PersistencyDeploymentObjectRef";
          _typeDescriptor.QualifiedName = "PersistencyDeploymentObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     PersistencyFileStorage     PersistencyKeyValueStorage";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are shared with the interface helpers, so the names used here
          // must match the cases in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IPersistencyDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return PersistencyDeploymentObjectRef.TypeDescriptor;
    }

    #endregion

    #region IAutosarNodeProeprty
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence, so a base property with the same name hides the one
      // below.
      var base_result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return base_result;
      }
      switch(propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        default:
          found = false;
          return null;
      }
    }
    public override bool SetPropertyValue(String propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) {
        return true;
      }
      switch(propertyName)
      {
        case "Dest":
          // Unboxing cast: the value must be a PersistencyDeploymentSubtypesEnum, or a cast
          // exception is thrown.
          this.Dest = (PersistencyDeploymentSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // A value that is not a string is stored as null but still reported as set.
          this.BlueprintValue = value as String;
          return true;
        default:
          return false;
      }
    }
    #endregion

    #region Serialization
    /// <summary>
    /// Writes all attributes of this object as XML.
    /// </summary>
    /// <remarks>Subclasses overriding this method should call the base class'
    /// implementation.</remarks>
    /// <param name="xmlWriter">The XML writer object.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML form uses hyphens, so PERSISTENCY_FILE_STORAGE is
      // written as PERSISTENCY-FILE-STORAGE. DEST is always written, even when Dest was never set.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // A null blueprint value is left out of the XML entirely, while an empty string is still
      // written as an attribute.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads an XML attribute.
    /// </summary>
    /// <remarks>Subclasses overriding this method should call the base class' implementation.</remarks>
    /// <param name="xmlReader">The XML reader object.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Called once per attribute; the base class reads its own attributes first, and names it
      // does not handle fall through the switch unchanged.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          PersistencyDeploymentSubtypesEnum destValue;
          // Reverses the write mapping, turning hyphens back into underscores before parsing. When
          // parsing fails, Dest keeps its previous value and the failure is passed to the helper
          // along with this object and the property name.
          if (XmlFormatUtilities.TryParseEnum<PersistencyDeploymentSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
            this.Dest = destValue;
          break;
        case "BLUEPRINT-VALUE":
          this.BlueprintValue = xmlReader.ReadContentAsString();
          break;    
      }
    }
    #endregion

  }
}
