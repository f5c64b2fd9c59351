/*
 * Holds one data prototype node in an object tree of domain elements, with four children of its
 * own on top of what the base class holds: data-definition properties, a data-type reference, an
 * initial value and a variation point. The initial value is one of twelve value-specification
 * kinds kept in a single field. Typed properties and factory methods read and replace that field.
 * Setters link each assigned child back to this node through ParentElement. The same child set, in
 * one fixed order, drives short-name lookup, visitor traversal, access by property name, deletion,
 * and XML writing and reading. Writing and reading must stay in step, because the reader only
 * accepts elements in the order the writer emits them.
 */
#pragma warning disable 108
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 
  #region Class VariableDataPrototype
  /// <summary>
  /// Besides the fields declared here, the members used below (Desc, AdminData, Introduction,
  /// Annotations, ShortNameFragments, LongName, IsDeleted) come from the base class. Every override
  /// first delegates to the base class and only then handles this class's own children.
  /// </summary>
  public class VariableDataPrototype : AutosarIdentifiableObject, IDataPrototype, IAtpFeature, IAtpPrototype, IAutosarDataPrototype, IVariableDataPrototype, IHasVariationPoint
  {
    #region Constructors
    /// <summary>
    /// The parameterless form sets no parent and no short name; those must be assigned later, or
    /// the object must be attached through a parent's setter.
    /// </summary>
    public VariableDataPrototype() 
    {
    }
     /// <summary>Constructeur defined with a parent</summary> 
     /// <param name="parent">Parent of the element </param> 
    public VariableDataPrototype(IAutosarObjectBase parent)
      : base(parent)
    {
    }
     /// <summary>Constructeur defined with a shortname element</summary> 
     /// <param name="shortName">Shortname of current element </param> 
    public VariableDataPrototype(string shortName)
      : base(shortName)
    {
    }
    #endregion
    #region Public properties

    private ISwDataDefProps _swDataDefProps;

    /// <summary>Gets or sets the SwDataDefProps child element (data type torneTec.DomainClasses.Autosar.V4xx.Implementation.SwDataDefProps).</summary> 
    /// <remarks>The child element holds more detailed information about the SwDataDefProps.</remarks> 
    public ISwDataDefProps SwDataDefProps
    {
      get { return _swDataDefProps; }
      // The assigned child is re-parented to this node so that tree walks and deletions reach it
      // from here. Assigning null only clears the field.
      set
      {
        _swDataDefProps = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private IAutosarDataTypeObjectRef _typeTref;

    /// <summary>Gets the TypeTref child element (data type torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarDataTypeObjectRef).</summary> 
    /// <remarks>The child element holds more detailed information about the TypeTref.</remarks> 
    public IAutosarDataTypeObjectRef TypeTref
    {
      // The reference is created on first read and parented to this node, so this getter never
      // returns null and the property has no setter. Any read, including the ones in
      // AcceptVisitor, GetPropertyValue and ReadElementsFromXml, creates an empty reference if
      // none exists yet.
      get
      {
        if (_typeTref == null)
        {
	        _typeTref = new AutosarDataTypeObjectRef(this);
        }
        return _typeTref;
      }
    }

    /// <summary>
    /// Holds whichever of the twelve value-specification kinds was last assigned. The typed
    /// properties below are views of this single field, not separate storage.
    /// </summary>
    private IVariableDataPrototype_InitValue _initValue;

    /// <summary>Gets or sets the InitValue child element (data type torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototype_InitValue).</summary> 
    /// <remarks>The child element holds more detailed information about the InitValue.</remarks> 
    public IVariableDataPrototype_InitValue InitValue
    {
      get { return _initValue; }
      set
      {
        _initValue = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Each typed getter casts the shared InitValue with "as", so it returns null when a different
    /// kind is stored. For example, after CreateInitValueAsNumericalValueSpecification,
    /// NumericalValueSpecification returns that object and TextValueSpecification returns null.
    /// Every typed setter replaces InitValue itself, so assigning null through any of them clears
    /// the initial value whatever its kind.
    /// </summary>
    public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    { 
      get
      {
        return InitValue as IApplicationAssocMapValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
    { 
      get
      {
        return InitValue as IApplicationRuleBasedValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public IApplicationValueSpecification ApplicationValueSpecification
    { 
      get
      {
        return InitValue as IApplicationValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public IArrayValueSpecification ArrayValueSpecification
    { 
      get
      {
        return InitValue as IArrayValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
    { 
      get
      {
        return InitValue as ICompositeRuleBasedValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public IConstantReference ConstantReference
    { 
      get
      {
        return InitValue as IConstantReference; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public INotAvailableValueSpecification NotAvailableValueSpecification
    { 
      get
      {
        return InitValue as INotAvailableValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
    { 
      get
      {
        return InitValue as INumericalRuleBasedValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public INumericalValueSpecification NumericalValueSpecification
    { 
      get
      {
        return InitValue as INumericalValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public IRecordValueSpecification RecordValueSpecification
    { 
      get
      {
        return InitValue as IRecordValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public IReferenceValueSpecification ReferenceValueSpecification
    { 
      get
      {
        return InitValue as IReferenceValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 
    public ITextValueSpecification TextValueSpecification
    { 
      get
      {
        return InitValue as ITextValueSpecification; 
      }
      set
      {
        InitValue = value;
      }
    } 

    private IVariationPoint _variationPoint;

    /// <summary>Gets or sets the VariationPoint child element (data type torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint).</summary> 
    /// <remarks>The child element holds more detailed information about the VariationPoint.</remarks> 
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion
    #region Public indexers

    /// <summary>
    /// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
    /// SwDataDefProps, InitValue, VariationPoint. It returns the first non-null match, so when a
    /// short name occurs in more than one child, the earliest child in that order wins. Annotations
    /// is queried without a null check, unlike the others. TypeTref is not searched. The result is
    /// null when nothing matches.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject referrableObj;
        if (Desc != null)
        {
          referrableObj = Desc[shortName];
          if (referrableObj != null)
          {
            return referrableObj;
          }
        }
        if (AdminData != null)
        {
          referrableObj = AdminData[shortName];
          if (referrableObj != null)
          {
            return referrableObj;
          }
        }
        if (Introduction != null)
        {
          referrableObj = Introduction[shortName];
          if (referrableObj != null)
          {
            return referrableObj;
          }
        }
        referrableObj = Annotations[shortName];
        if (referrableObj != null)
        {
          return referrableObj;
        }
        if (SwDataDefProps != null)
        {
          referrableObj = SwDataDefProps[shortName];
          if (referrableObj != null)
          {
            return referrableObj;
          }
        }
        if (InitValue != null)
        {
          referrableObj = InitValue[shortName];
          if (referrableObj != null)
          {
            return referrableObj;
          }
        }
        if (VariationPoint != null)
        {
          referrableObj = VariationPoint[shortName];
          if (referrableObj != null)
          {
            return referrableObj;
          }
        }
        return null;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// The factory result goes through the property setter, which parents it to this node. Any
    /// previous SwDataDefProps is replaced.
    /// </summary>
    public ISwDataDefProps CreateSwDataDefProps()
    {
      SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
      return SwDataDefProps;
    }
    /// <summary>
    /// Each CreateInitValueAs method builds one kind through the factory and stores it as InitValue
    /// via the setter, which links the parent. This replaces any initial value already present,
    /// whatever its kind. The concrete object is returned so that callers can fill it in.
    /// </summary>
    public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
    {
      IApplicationAssocMapValueSpecification element = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      InitValue = element;
      return element;
    }
    public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification element = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      InitValue = element;
      return element;
    }
    public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
    {
      IApplicationValueSpecification element = V4xxMain.Factory.CreateApplicationValueSpecification();
      InitValue = element;
      return element;
    }
    public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
    {
      IArrayValueSpecification element = V4xxMain.Factory.CreateArrayValueSpecification();
      InitValue = element;
      return element;
    }
    public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification element = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      InitValue = element;
      return element;
    }
    public IConstantReference CreateInitValueAsConstantReference()
    {
      IConstantReference element = V4xxMain.Factory.CreateConstantReference();
      InitValue = element;
      return element;
    }
    public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification element = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      InitValue = element;
      return element;
    }
    public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification element = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      InitValue = element;
      return element;
    }
    public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
    {
      INumericalValueSpecification element = V4xxMain.Factory.CreateNumericalValueSpecification();
      InitValue = element;
      return element;
    }
    public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
    {
      IRecordValueSpecification element = V4xxMain.Factory.CreateRecordValueSpecification();
      InitValue = element;
      return element;
    }
    public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
    {
      IReferenceValueSpecification element = V4xxMain.Factory.CreateReferenceValueSpecification();
      InitValue = element;
      return element;
    }
    public ITextValueSpecification CreateInitValueAsTextValueSpecification()
    {
      ITextValueSpecification element = V4xxMain.Factory.CreateTextValueSpecification();
      InitValue = element;
      return element;
    }
    /// <summary>
    /// Replaces any existing variation point with a fresh factory instance parented to this node.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// A deleted node returns at once, so neither it nor its subtree is visited. The node is
    /// visited before the level is raised, and children are entered only while CurrentLevel stays
    /// at or below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, this node is visited,
    /// the level becomes 1, every child test fails, and the level drops back to 0. With MaxLevel 1,
    /// the children are visited at level 1, but their own children are not. The child order matches
    /// the XML element order.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
		  if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null)
      {
        SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
      }
      // This test is always true because the getter creates the reference; visiting therefore also
      // instantiates an empty TypeTref.
      if (visitor.CurrentLevel <= visitor.MaxLevel && TypeTref != null)
      {
        TypeTref.AcceptVisitor(visitor, "TypeTref");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && InitValue != null)
      {
        InitValue.AcceptVisitor(visitor, "InitValue");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the level so that the caller's next sibling is checked against the same depth as
      // this node.
      visitor.CurrentLevel--;
    }
    #endregion
    #region TypeDescriptor

    /// <summary>
    /// Shared by all instances. It is built on the first read of TypeDescriptor and reused
    /// afterwards.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Records the XML element name, the base descriptor, every realized interface descriptor, and
    /// the four properties added here. The property descriptors are looked up by name in the
    /// interface helper descriptors, so those names must match the keys the helpers register.
    /// </summary>
    public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(VariableDataPrototype));
          _typeDescriptor.XsdName = "VARIABLE-DATA-PROTOTYPE";
          _typeDescriptor.QualifiedName = "VariableDataPrototype";
          _typeDescriptor.Description = "A VariableDataPrototype represents a formalized generic piece of information that is typically mutable by the application software layer. VariableDataPrototype is used in various contexts and the specific context gives the otherwise generic VariableDataPrototype a dedicated semantics.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
          _typeDescriptor.PropertyDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
          _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Instance access to the static descriptor, so that callers holding a base-typed reference get
    /// this class's metadata.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion
    #region Interface IIDataObject implementation

    /// <summary>
    /// Inherited properties are resolved first; if the base reports found, its value is returned
    /// unchanged. Otherwise the four names handled here are matched exactly and case-sensitively,
    /// and any other name leaves found false with a null result. Asking for "TypeTref" creates the
    /// reference if it does not exist yet.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnObject = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnObject;
      }
      if (propertyName == "SwDataDefProps")
      {
        found = true;
        return SwDataDefProps;
      }
      if (propertyName == "TypeTref")
      {
        found = true;
        return TypeTref;
      }
      if (propertyName == "InitValue")
      {
        found = true;
        return InitValue;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      found = false;
      return null;
    }
    /// <summary>
    /// Inherited properties are tried first. For the three settable names, a value of the wrong
    /// type becomes null through "as" and the call still returns true. For example, passing a
    /// string for "InitValue" clears the initial value. TypeTref cannot be replaced, so naming it
    /// throws. Unknown names return false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "SwDataDefProps")
      {
        SwDataDefProps = value as ISwDataDefProps;
        return true;
      }
      if (propertyName == "TypeTref")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableDataPrototype.TypeTref' is readonly.");
      }
      if (propertyName == "InitValue")
      {
        InitValue = value as IVariableDataPrototype_InitValue;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion
    #region SAL implementation

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before detaching, the child's own children are cleared recursively and it is marked
      // deleted, which makes AcceptVisitor skip it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument no branch returns, so every member down to VariationPoint is cleared
      // in turn. With a non-null argument the method stops at the first member that holds it.
      // TypeTref is not among these members, so passing it ends in the exception below.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
      {
        this.SwDataDefProps = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.InitValue == objectToBeDeleted)
      {
        this.InitValue = null;
        if (objectToBeDeleted != null) return;
      }
      // Reached for a non-null argument only if no earlier member held it, so a failed match here
      // means no member held it at all.
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// The base class writes the inherited elements first. The four children follow in the order
    /// SW-DATA-DEF-PROPS, TYPE-TREF, INIT-VALUE, VARIATION-POINT, each in the AR namespace;
    /// ReadElementsFromXml expects exactly this order. Null children are omitted.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // SwDataDefProps 
      if (this.SwDataDefProps != null)
      {
        // The wrapper element is written here, and the child writes only its own contents inside
        // it.
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        this.SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // TypeTref 
      if (TypeTref != null && !String.IsNullOrEmpty(TypeTref.TargetPath))
      {
        // Because reading TypeTref creates an empty reference, it is written only when TargetPath
        // is non-empty; an unset reference produces no element.
        xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
        TypeTref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // InitValue 
      if (InitValue != null)
      {
        // INIT-VALUE wraps a second element named after the stored kind. The tests check concrete
        // classes rather than interfaces, so the inner tag depends on the runtime class of the
        // stored object.
        xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        if (InitValue is ApplicationAssocMapValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InitValue is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        // Closes INIT-VALUE after whichever inner element was written.
        xmlWriter.WriteEndElement();
      }

      // VariationPoint 
      if (this.VariationPoint != null)
      {
        // Written last, matching the position the reader checks last.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// The base class consumes the inherited elements and leaves the reader on the next node. Each
    /// of the four children is then optional but must appear in writer order. An element that
    /// arrives out of order fails its test here and is not consumed by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      
        // SwDataDefProps 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        // CreateSwDataDefProps already assigns and parents the new object, so the assignment
        // yields the same instance. The Read after ReadFromXml steps past the node where the child
        // left the reader.
        SwDataDefProps = this.CreateSwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // TypeTref 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
      {
        // The getter supplies the lazily created reference, so the parsed target is filled into
        // that existing object rather than a new one.
        TypeTref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // InitValue 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
      {
        // An empty INIT-VALUE element has no inner kind to parse, so InitValue keeps whatever it
        // held before.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the INIT-VALUE start tag onto its first inner node.
          xmlReader.Read();
      
          // The twelve kind tests run in sequence without else. If more than one inner element
          // follows in this order, each Create call replaces InitValue, so the last one parsed is
          // kept.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsArrayValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            InitValue = CreateInitValueAsConstantReference();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNotAvailableValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNumericalValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsRecordValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsReferenceValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsTextValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // After the inner element, the reader must sit on the closing INIT-VALUE tag. Anything
          // else, including an inner element of an unknown kind, is passed to the shared
          // unexpected-node handler.
          if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INIT-VALUE"))
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
          }
        }
        // Steps past either the empty INIT-VALUE element or its closing tag, so that the
        // VARIATION-POINT test sees the next sibling.
        xmlReader.Read();
      }

      // VariationPoint 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Builds a fresh, parented variation point before parsing, replacing any earlier one.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
  #endregion
}
