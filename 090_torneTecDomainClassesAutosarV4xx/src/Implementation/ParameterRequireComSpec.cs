#nullable enable
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// "Communication" specification that applies to parameters on the required side of a connection.
  /// </summary>
  public class ParameterRequireComSpec : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IParameterRequireComSpec, IRPortComSpec, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
  {
    /// <summary>
    /// This holds at most one value of any of the kinds listed below. Every typed alternative
    /// property reads and writes this same field.
    /// </summary>
    private IParameterRequireComSpec_InitValue? _initValue;
    /// <summary>
    /// This stays null until ParameterRef is first read. After that it lives as long as this
    /// object.
    /// </summary>
    private IParameterDataPrototypeObjectRef? _parameterRef;
    /// <summary>
    /// This is built once per process by the TypeDescriptor getter and shared by all instances.
    /// </summary>
    private static ITypeDescriptor? _typeDescriptor;

    /// <summary>
    /// Compares this instance to the given object and returns an integer that indicates whether this instance precedes, follows, or appears in the same position in the sort order as the given object.
    /// </summary>
    /// <param name="obj">An object that is to be compared with this instance. Can be null.</param>
    /// <returns>A signed integer that indicates whether this instance precedes, follows, or appears in the same position in the sort order as the given object param <paramref name="obj"/>.</returns>
    public override int CompareTo(object? obj)
    {
      // Anything that is not an IParameterRequireComSpec goes to the base comparison, and a null
      // argument returns 1, so null sorts before every instance.
      IParameterRequireComSpec? other = obj as IParameterRequireComSpec;

      if (other == null)
      {
        if (obj == null)
          return 1;

        return base.CompareTo(obj);
      }

      int comparisonResult;
      // ParameterRef is never null because its getter creates it on first read, so the cast and
      // call always have a target. Two specs with equal references fall through to the base
      // comparison.
      comparisonResult = ((IComparable)ParameterRef).CompareTo(other.ParameterRef);
      if (comparisonResult != 0)
        return comparisonResult;
      return base.CompareTo(obj);
    }

    /// <summary>
    /// Standard constructor
    /// </summary>
    public ParameterRequireComSpec()
      : base()
    {
    }

    /// <summary>
    /// Constructor with a parent parameter
    /// </summary>
    /// <param name="parent">The object's parent. Can be null, but only for AUTOSAR root objects.</param>
    public ParameterRequireComSpec(IAutosarObjectBase? parent)
      : base(parent)
    {
    }
    #region Association DomainProperties

    /// <summary>
    /// ISO 17352 definition of role 'InitValue' in association link 'ParameterRequireComSpec-InitValue'.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IParameterRequireComSpec_InitValue? InitValue
    {
      get { return _initValue; }
      set
      {
        // A new value is adopted by making this object its ParentElement. Assigning null only
        // clears the field.
        _initValue = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IApplicationAssocMapValueSpecification? ApplicationAssocMapValueSpecification
    {
      // This returns null whenever the current value is of another kind, even if an initial value
      // is set. Setting any typed alternative to null clears InitValue, whatever its kind.
      get { return InitValue as IApplicationAssocMapValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IApplicationRuleBasedValueSpecification? ApplicationRuleBasedValueSpecification
    {
      get { return InitValue as IApplicationRuleBasedValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IApplicationValueSpecification? ApplicationValueSpecification
    {
      get { return InitValue as IApplicationValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IArrayValueSpecification? ArrayValueSpecification
    {
      get { return InitValue as IArrayValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public ICompositeRuleBasedValueSpecification? CompositeRuleBasedValueSpecification
    {
      get { return InitValue as ICompositeRuleBasedValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IConstantReference? ConstantReference
    {
      get { return InitValue as IConstantReference; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public INotAvailableValueSpecification? NotAvailableValueSpecification
    {
      get { return InitValue as INotAvailableValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public INumericalRuleBasedValueSpecification? NumericalRuleBasedValueSpecification
    {
      get { return InitValue as INumericalRuleBasedValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public INumericalValueSpecification? NumericalValueSpecification
    {
      get { return InitValue as INumericalValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IRecordValueSpecification? RecordValueSpecification
    {
      get { return InitValue as IRecordValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public IReferenceValueSpecification? ReferenceValueSpecification
    {
      get { return InitValue as IReferenceValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// Typed alternative provider for <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </summary>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are serialized using <see cref="o:WriteAsXml"/>.<para> </para>ISO 17352 multiplicity '0..1' for association link 'ParameterRequireComSpec-InitValue'.<para> </para>
    /// </remarks>
    public ITextValueSpecification? TextValueSpecification
    {
      get { return InitValue as ITextValueSpecification; }
      set { InitValue = value; }
    }

    /// <summary>
    /// ISO 17352 definition of role 'ParameterRef' in association link 'ParameterRequireComSpec-ParameterRef-ParameterDataPrototype'.
    /// </summary>
    /// <remarks>
    /// ISO 17352 multiplicity '1' for association link 'ParameterRequireComSpec-ParameterRef-ParameterDataPrototype'.<para> </para>
    /// </remarks>
    public IParameterDataPrototypeObjectRef ParameterRef
    {
      get
      {
        // The reference is created with this object as its parent on first access. Reading it from
        // comparison, visiting or writing therefore makes it exist.
        if (_parameterRef == null)
          _parameterRef = new ParameterDataPrototypeObjectRef(this);

        return _parameterRef;
      }
    }

    #endregion //of Association DomainProperties

    #region Indexer

    /// <summary>
    /// Indexer for element type 'AutosarReferrableObject'.
    /// </summary>
    /// <param name="shortName">The unambiguous 'SHORT-NAME' of the desired object.</param>
    /// <returns>An object that has the given unambiguous short name. This object can either be a direct or indirect child of this object or it can even be a reference path that points to another element. In this case, the object itself is found below the given path. (<strong>Read-Only</strong>)</returns>
    /// <remarks>
    /// Following element(s) support the indexer:
    /// <para>
    /// 	- <see cref="IInitValue"/>: Provides access to <see cref="IParameterRequireComSpec.InitValue"/>.
    /// </para>
    /// </remarks>
    public override IAutosarReferrableObject? this[string shortName]
    {
      get
      {
        // Short names are looked up only below the initial value. ParameterRef is not searched,
        // and with no initial value the result is always null.
        if (InitValue != null)
          return InitValue[shortName];

        return null;
      }
    }

    #endregion //of Indexer

    #region Operations

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IApplicationAssocMapValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
    {
      // The new value replaces any existing initial value, and the setter makes this object its
      // parent.
      var result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IApplicationRuleBasedValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
    {
      var result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IApplicationValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
    {
      var result = V4xxMain.Factory.CreateApplicationValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IArrayValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
    {
      var result = V4xxMain.Factory.CreateArrayValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="ICompositeRuleBasedValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
    {
      var result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IConstantReference"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IConstantReference CreateInitValueAsConstantReference()
    {
      var result = V4xxMain.Factory.CreateConstantReference();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="INotAvailableValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
    {
      var result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="INumericalRuleBasedValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
    {
      var result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="INumericalValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
    {
      var result = V4xxMain.Factory.CreateNumericalValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IRecordValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
    {
      var result = V4xxMain.Factory.CreateRecordValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="IReferenceValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
    {
      var result = V4xxMain.Factory.CreateReferenceValueSpecification();
      InitValue = result;
      return result;
    }

    //Create as instance of the class
    /// <summary>
    /// Used to create an <see cref="IParameterRequireComSpec.InitValue"/> instance of type <see cref="ITextValueSpecification"/>.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>
    /// This property is required and must have a non-null value when element(s) that contain(s) this element are deserialized using <see cref="o:ReadFromXml"/>.
    /// </remarks>
    public ITextValueSpecification CreateInitValueAsTextValueSpecification()
    {
      var result = V4xxMain.Factory.CreateTextValueSpecification();
      InitValue = result;
      return result;
    }
    #endregion //of Operations

    #region VisitorSupport

    /// <summary>
    /// Invokes the visitor's Visit method for an
    /// object of static type IParameterRequireComSpec.
    /// </summary>
    /// <param name="visitor">The object visitor</param>
    /// <param name="role">The role of 'this' (optional)</param>
    public override void AcceptVisitor(IVisitor visitor, string? role = null)
    {
      // A deleted object is not reported and its children are not visited.
      if (IsDeleted)
        return; // no further processing for an already deleted object

      visitor.Visit(this, role);
      // The level is raised before the children are visited so MaxLevel limits how deep the walk
      // goes. It is lowered again at the end to restore the caller's level.
      visitor.CurrentLevel++;

      // Each child checks the level on its own. With MaxLevel equal to the level on entry, only
      // this object itself is visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (InitValue != null)
          InitValue.AcceptVisitor(visitor, "InitValue");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ParameterRef != null)
          ParameterRef.AcceptVisitor(visitor, "ParameterRef");
      }

      visitor.CurrentLevel--;
    }
    #endregion //of VisitorSupport

    #region ITypeDescriptorProvider

    /// <summary>
    /// A type descriptor describing this instance
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access instead of in a static constructor. The
        // interface descriptors it reads must be available by then.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ParameterRequireComSpec));
          _typeDescriptor.XsdName = "PARAMETER-REQUIRE-COM-SPEC";
          _typeDescriptor.QualifiedName = "ParameterRequireComSpec";
          _typeDescriptor.Description = "\"Communication\" specification that applies to parameters on the required side of a connection.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterRequireComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are taken from the interface helper, so they match the names
          // handled in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IParameterRequireComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IParameterRequireComSpecHelper.TypeDescriptor.PropertyDescriptors["ParameterRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the static <see cref="ITypeDescriptor"/> of this object. For actual AUTOSAR objects without a <see cref="ITypeDescriptor"/> this method returns a fake type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion //of ITypeDescriptorProvider

    #region PropertyHandling

    /// <summary>
    /// Retrieves a specific property from this instance. If the property does not exist <paramref name="found"/> will be set to <c>false</c>.
    /// </summary>
    /// <param name="propertyName">The name of the property to retrieve. Must match a name returned by <see cref="GetPropertyNames"/>.</param>
    /// <param name="found">Returns if the element was found or not</param>
    /// <returns>The property value.</returns>
    public override object? GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers first, so a base property with the same name wins over the cases
      // below.
      object? result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      switch (propertyName)
      {
        case "InitValue":
          found = true;
          return InitValue;
        case "ParameterRef":
          found = true;
          return ParameterRef;
      }

      // For an unknown name, found is reset to false and null is returned.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a specific property on this instance. The method returns a value indicating if the property was set or not.
    /// </summary>
    /// <param name="propertyName">The name of the property to set. Must match a name returned by <see cref="GetPropertyNames"/>.</param>
    /// <param name="value">The value to set.</param>
    /// <returns><c>true</c> if the property was set, otherwise <c>false</c>.</returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">Occurs when the value has invalid type or is a read-only property.</exception>
    public override bool SetPropertyValue(string propertyName, object? value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "InitValue":
          // A value of any other type becomes null through the cast. The initial value is then
          // cleared and true is still returned.
          InitValue = value as IParameterRequireComSpec_InitValue;
          return true;
        case "ParameterRef":
          // The reference object itself cannot be replaced. Callers change its target through the
          // object returned by ParameterRef.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterRequireComSpec.ParameterRef' is readonly.");
      }

      return false;
    }
    #endregion //of PropertyHandling

    #region DeleteChildMethod

    /// <summary>
    /// Delete the given child from my containment.
    /// </summary>
    /// <param name="objectToBeDeleted">An IAutosarObject reference receives the child that is to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase? objectToBeDeleted)
    {
      //Specifies that the callee already did all necessary deletions and processing.
      //Therefore the use of this method is strictly reserved to this purpose to avoid recursive calls of this method !
      if (objectToBeDeleted != null)
      {
        // Passing null tells the child to clear its own containment without calling back here. The
        // child is then marked deleted so holders of a reference can notice.
        objectToBeDeleted.DeleteChild(null);
        //Marks given object (child) as deleted that the caller can react in case he still has a reference.
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument means the caller has already done the cleanup, so the initial value is
      // just cleared. The only child this class can delete is its initial value.
      if (objectToBeDeleted == null || (InitValue == objectToBeDeleted))
      {
        InitValue = null;
        return;
      }

      // At this point the given object has already been cleaned up and marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion //of DeleteChildMethod

    #region WriteXmlElements

    /// <summary>
    /// Write child elements of 'ParameterRequireComSpec' according to ISO 17352.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write to.</param>
    /// <remarks>
    /// This method offers child-writing support. Overriders of this method must call the corresponding method of their respective base class.
    /// </remarks>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements are written first because the element order in the file must match the order
      // in which ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);

      // Check for author content
      if (InitValue != null)
      {
          // INIT-VALUE wraps one inner element whose name comes from the concrete class of the
          // value. The reader uses that name to decide which kind to create.
          xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);

        // Check unqualified name for non-abstract derivations
        if (InitValue is ApplicationAssocMapValueSpecification)
        {
          const string qualifiedName = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is ApplicationRuleBasedValueSpecification)
        {
          const string qualifiedName = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is ApplicationValueSpecification)
        {
          const string qualifiedName = "APPLICATION-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is ArrayValueSpecification)
        {
          const string qualifiedName = "ARRAY-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is CompositeRuleBasedValueSpecification)
        {
          const string qualifiedName = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is ConstantReference)
        {
          const string qualifiedName = "CONSTANT-REFERENCE";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is NotAvailableValueSpecification)
        {
          const string qualifiedName = "NOT-AVAILABLE-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is NumericalRuleBasedValueSpecification)
        {
          const string qualifiedName = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is NumericalValueSpecification)
        {
          const string qualifiedName = "NUMERICAL-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is RecordValueSpecification)
        {
          const string qualifiedName = "RECORD-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is ReferenceValueSpecification)
        {
          const string qualifiedName = "REFERENCE-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        // Check unqualified name for non-abstract derivations
        if (InitValue is TextValueSpecification)
        {
          const string qualifiedName = "TEXT-VALUE-SPECIFICATION";
          xmlWriter.WriteStartElement(qualifiedName, XmlFormatHelpers.ArNamespaceUrl);
          InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }


        // This closes INIT-VALUE. An initial value of a class not listed above would leave an
        // empty wrapper.
        xmlWriter.WriteEndElement();
      }

      // Check for author content
      if (ParameterRef != null && !string.IsNullOrEmpty(ParameterRef.TargetPath))
      {
          // The reference is written only when it has a non-empty target path. An unset reference
          // produces no element, even though the getter has created the object.
          xmlWriter.WriteStartElement("PARAMETER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ParameterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion //of WriteXmlElements

    #region ReadXmlChildElements

    /// <summary>
    /// Read child elements of 'ParameterRequireComSpec' as specified in ISO 17352.
    /// </summary>
    /// <param name="xmlReader">XML reader to read from.</param>
    /// <remarks>
    /// This method offers child-reading support. Overriders of this method must call the corresponding method of their respective base class.
    /// </remarks>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // The base reads its elements first and leaves the reader on the next unread node. Every
      // step below expects the reader to be positioned on a start element.
      base.ReadElementsFromXml(xmlReader);

      // Without author content force an empty read operation to avoid xml validity exceptions
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
      {
        // Handle empty xml tag
        if (!xmlReader.IsEmptyElement)
        {
          // This moves from the INIT-VALUE start tag to its first child, which names the kind of
          // value.
          xmlReader.Read();
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            // The Create method already assigns InitValue, so this assignment stores the same
            // object again.
            InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            // After the child has read itself, this moves past its end so the following checks and
            // the end-tag test see the next node.
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsApplicationValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsArrayValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            InitValue = CreateInitValueAsConstantReference();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNotAvailableValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsNumericalValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsRecordValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsReferenceValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Check qualified name for child derivations
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            InitValue = CreateInitValueAsTextValueSpecification();
            InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After one known value, the reader must be on the INIT-VALUE end tag. Anything else,
          // including an unknown value kind, is passed to the unexpected-node handler.
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");


				}
        // This consumes the INIT-VALUE end tag, or the whole tag when it is empty, which leaves
        // InitValue unchanged.
        xmlReader.Read();
      }

      // PARAMETER-REF is optional and is read into the existing reference object. Reading it
      // creates that object if it does not exist yet.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REF")
      {

        ParameterRef.ReadFromXml(xmlReader);
        // This moves past the PARAMETER-REF element so the caller continues on the next sibling.
        xmlReader.Read();
      }
    }
    #endregion //of ReadXmlChildElements

  } //ParameterRequireComSpec
} //torneTec.DomainClasses.Autosar.V4xx.Implementation
