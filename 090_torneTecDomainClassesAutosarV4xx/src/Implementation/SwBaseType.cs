/*
 * Models a software base type in an AUTOSAR model. On top of what AutosarIdentifiableObject
 * supplies, it holds size, maximum size, encoding, memory alignment, byte order and native
 * declaration values, plus blueprint policies, a short-name pattern and a variation point. Several
 * string setters run facet checks and report failures to FoundationMain.Validator, but they store
 * the value anyway. Children are reached through short-name lookup, visitor traversal, name-based
 * Get/SetPropertyValue and DeleteChild, and each of these consults the base class before its own
 * members. XML writing and reading handle the class-specific elements after the base elements, in
 * one fixed order that the reader depends on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;



  /// <summary>
  /// Domain object for the SW-BASE-TYPE element. Each property with a value-type or optional
  /// meaning keeps its own backing field, so presence can be tested during serialization without
  /// going through the public getters.
  /// </summary>
  public class SwBaseType : AutosarIdentifiableObject, ISwBaseType
  {
    #region Constructor
    /// <summary>
    /// Creates a new instance of class <see cref="SwBaseType"/>.
    /// </summary>
    public SwBaseType()
    {
    }
    /// <summary>
    /// Creates a new instance of class <see cref="SwBaseType"/>.
    /// </summary>
    /// <param name="parent">Parent of the SwBaseType.</param>
    public SwBaseType(IAutosarObjectBase parent)
    : base(parent)
    {
    }
    /// <summary>
    /// Creates a new instance of class <see cref="SwBaseType"/>.
    /// </summary>
    /// <param name="shortName">Short name of the SwBaseType.</param>
    public SwBaseType(string shortName)
    : base(shortName)
    {
    }
    #endregion

    #region Wrapped element





    /// <summary>
    /// Created on first access by the getter below, with this object passed as the collection's
    /// owner.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    /// <summary>
    /// Never returns null, because the first read allocates the collection. Reading it from the
    /// indexer or the visitor is therefore enough to create an empty collection.
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { get { return (_blueprintPolicys == null) ? (_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this)) : _blueprintPolicys; } }
    private string _shortNamePattern;
    public string ShortNamePattern { get { return _shortNamePattern; } set { _shortNamePattern = value; } }
    /// <summary>
    /// Single optional child. The setter keeps its ParentElement link pointing back at this object.
    /// </summary>
    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // A newly assigned point records this object as its parent. Assigning null only clears
          // the field.
          value.ParentElement = this;
        }
      }
    }
    private string _baseTypeSize;
    public string BaseTypeSize
    {
      get
      {
        return _baseTypeSize;
      }
      set
      {
        // The check only reports. A value that fails the facet check is still stored below and is
        // written back out to XML unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BaseTypeSize", value, null));
        }
        _baseTypeSize = value;
      }
    }
    private string _maxBaseTypeSize;
    public string MaxBaseTypeSize
    {
      get
      {
        return _maxBaseTypeSize;
      }
      set
      {
        // Same report-but-store rule as BaseTypeSize.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxBaseTypeSize", value, null));
        }
        _maxBaseTypeSize = value;
      }
    }
    /// <summary>
    /// Unlike the size and alignment properties, this string gets no facet check at all.
    /// </summary>
    private string _baseTypeEncoding;
    public string BaseTypeEncoding
    {
      get
      {
        return _baseTypeEncoding;
      }
      set
      {
        _baseTypeEncoding = value;
      }
    }
    private string _memAlignment;
    public string MemAlignment
    {
      get
      {
        return _memAlignment;
      }
      set
      {
        // Same report-but-store rule as BaseTypeSize. Reading XML goes through this setter, so
        // loaded values are checked too.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MemAlignment", value, null));
        }
        _memAlignment = value;
      }
    }
    /// <summary>
    /// An enum field cannot hold an "unset" value, so presence is tracked separately in
    /// HasByteOrder.
    /// </summary>
    private ByteOrderEnum _byteOrder;
    public ByteOrderEnum ByteOrder
    {
      get
      {
        // Throws until a value has been assigned. GetPropertyValue and WriteElementsAsXml test
        // HasByteOrder first to avoid this.
        if (!HasByteOrder)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwBaseType.ByteOrder' failed. A value must be assigned first.");
        return _byteOrder;
      }
      set
      {
        _byteOrder = value;
        // Assigning any value marks the property present. Setting HasByteOrder to false later
        // makes it absent again while leaving _byteOrder untouched; SetPropertyValue does exactly
        // this when given null.
        HasByteOrder = true;
      }
    }
    private bool _hasByteOrder;
    public bool HasByteOrder
    {
      get
      {
        return _hasByteOrder;
      }
      set
      {
        _hasByteOrder = value;
      }
    }
    private string _nativeDeclaration;
    public string NativeDeclaration
    {
      get
      {
        return _nativeDeclaration;
      }
      set
      {
        // Uses a facet check specific to native declarations instead of the positive-integer one.
        // A failed check still stores the value.
        if (!DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "NativeDeclaration", value, null));
        }
        _nativeDeclaration = value;
      }
    }

    #region Shortcuts

    /// <summary>
    /// Gets the child in the AUTOSAR model with the specified short name.
    /// </summary>
    /// <param name="shortName">Short name string of the child.</param>
    /// <returns>The corresponding child if it was found, otherwise null is returned.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches the children in the order Desc, AdminData, Introduction, Annotations,
      // BlueprintPolicys, VariationPoint, and returns the first non-null hit. ShortNameFragments
      // and LongName are not searched. Returns null when nothing matches.
      get
      {
        IAutosarReferrableObject item;
        if (Desc != null)
        {
          item = Desc[shortName];
          if (item != null) return item;
        }
        if (AdminData != null)
        {
          item = AdminData[shortName];
          if (item != null) return item;
        }
        if (Introduction != null)
        {
          item = Introduction[shortName];
          if (item != null) return item;
        }
        item = Annotations[shortName];
        if (item != null) return item;
        // No null guard is needed here, because the BlueprintPolicys getter creates the collection
        // on demand.
        item = BlueprintPolicys[shortName];
        if (item != null) return item;
        if (VariationPoint != null)
        {
          item = VariationPoint[shortName];
          if (item != null) return item;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a VARIATION-POINT and assigns it to the current object.
    /// </summary>
    /// <returns>Instance that was created.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point. It goes through the property setter, so the new
      // point's ParentElement is set to this object.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion
    /// <summary>
    /// Calls the visitor's Visit method for this object and then visits its children.
    /// Deleted objects are not visited.
    /// </summary>
    /// <param name="visitor"><see cref="IVisitor"/> instance which is visiting this object.</param>
    /// <param name="role">Role of this object in its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // Children are visited one level deeper, and every child guard below compares against
      // MaxLevel. Example: with CurrentLevel 2 and MaxLevel 2 on entry, this object is visited,
      // the level becomes 3, and no child is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restores the level so that siblings visited after this object start from the same depth.
      visitor.CurrentLevel--;
    }


    /// <summary>
    /// Built once on first read of TypeDescriptor and then shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Hides the base class's static TypeDescriptor. Code that holds only a base reference must
    /// call GetTypeDescriptor to reach this one.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwBaseType));
          _typeDescriptor.XsdName = "SW-BASE-TYPE";
          _typeDescriptor.QualifiedName = "SwBaseType";
          _typeDescriptor.Description = "This meta-class represents a base type used within ECU software.";
          _typeDescriptor.RecommendedPackage = "BaseTypes";
          // Chains to the base descriptor, so properties inherited from AutosarIdentifiableObject
          // are described there, not repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwBaseTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are borrowed from the interface helpers by name. These names
          // match the strings that GetPropertyValue and SetPropertyValue switch on below.
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["BaseTypeSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["MaxBaseTypeSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["BaseTypeEncoding"]);
          _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["MemAlignment"]);
          _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["ByteOrder"]);
          _typeDescriptor.PropertyDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor.PropertyDescriptors["NativeDeclaration"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Virtual access to the static descriptor, so the right descriptor is returned through a
    /// base-typed reference.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion


    #region Get/Set

    /// <summary>
    /// Returns the current value of a property of the current element. 
    /// For the complete list of properties see the meta-model documentation.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="found">indicates whether the property exists and has been gotten</param>
    /// <returns>current value of the property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // any property here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      // Returns the live collection, not a copy. Callers that modify the result change this
      // object.
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        return this.BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return this.ShortNamePattern;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "BaseTypeSize")
      {
        found = true;
        return this.BaseTypeSize;
      }
      if (propertyName == "MaxBaseTypeSize")
      {
        found = true;
        return this.MaxBaseTypeSize;
      }
      if (propertyName == "BaseTypeEncoding")
      {
        found = true;
        return this.BaseTypeEncoding;
      }
      if (propertyName == "MemAlignment")
      {
        found = true;
        return this.MemAlignment;
      }
      if (propertyName == "ByteOrder")
      {
        found = true;
        // Returns null when the byte order is absent instead of letting the getter throw.
        // Otherwise the enum is returned boxed.
        if (this.HasByteOrder)
          return this.ByteOrder;
        return null;
      }
      if (propertyName == "NativeDeclaration")
      {
        found = true;
        return this.NativeDeclaration;
      }
      // Signals to the caller (or to a derived override) that this class has no property by that
      // name.
      found = false;
      return null;
    }


    /// <summary>
    /// Sets a property to a new value.
    /// For the complete list of properties see the meta-model documentation.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">new value of the property</param>
    /// <returns>true if the property exists and has been set</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance. Only names it does not handle reach the branches
      // below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "BlueprintPolicys")
      {
        // Replaces the whole contents. The value must be an enumerable of
        // IAtpBlueprint_BlueprintPolicy, because `as` would yield null otherwise, and foreach over
        // null throws NullReferenceException after the collection has already been cleared.
        this.BlueprintPolicys.Clear();
        foreach (var item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
          this.BlueprintPolicys.Add(item);
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        // A non-string value becomes null through `as`, which clears the property while still
        // reporting success.
        this.ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // Goes through the setter, so a non-null point is reparented to this object.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "BaseTypeSize")
      {
        // Runs the setter's facet check, so bad input is reported to the validator but still
        // stored.
        this.BaseTypeSize = value as string;
        return true;
      }
      if (propertyName == "MaxBaseTypeSize")
      {
        this.MaxBaseTypeSize = value as string;
        return true;
      }
      if (propertyName == "BaseTypeEncoding")
      {
        this.BaseTypeEncoding = value as string;
        return true;
      }
      if (propertyName == "MemAlignment")
      {
        this.MemAlignment = value as string;
        return true;
      }
      if (propertyName == "ByteOrder")
      {
        // Null is the way to make the optional byte order absent again.
        if (value == null)
        {
          this.HasByteOrder = false;
          return true;
        }
        // The value must unbox to ByteOrderEnum; otherwise the cast throws InvalidCastException.
        this.ByteOrder = (ByteOrderEnum)value;
        return true;
      }
      if (propertyName == "NativeDeclaration")
      {
        this.NativeDeclaration = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Removes a child from the current object.
    /// Throws an <see cref="ArgumentOutOfRangeException"/> if the object is not a child of the current object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to delete.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Passing null to the child's own DeleteChild clears all of its children first. The child is
      // then flagged as deleted before it is detached here.
      if (objectToBeDeleted != null)
        objectToBeDeleted.DeleteChild(null);
      if (objectToBeDeleted != null)
        objectToBeDeleted.IsDeleted = true;
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // For a non-null argument, the first container holding the object detaches it and the
        // method returns. A null argument instead falls through every branch.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // The `as` casts yield null for objects of another type, so Contains is only asked about
      // objects of that container's element type.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        // Reached with null as the last step of clearing everything, or with the variation point
        // itself.
        VariationPoint = null;
        return;
      }
      else
      {
        // Thrown only for a non-null object found in none of the containers. By then the object
        // has already had its children deleted and been flagged IsDeleted by the first two steps.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

    }


    #endregion


    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned to serialize the current object inside the already started XML Element 'SW-BASE-TYPE'.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements come first. ReadElementsFromXml reads in the same order, so changing the
      // sequence below breaks round-tripping.
      base.WriteElementsAsXml(xmlWriter);
      // An empty collection produces no BLUEPRINT-POLICYS element at all, rather than an empty
      // one.
      if (this.BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
        // isEnd is true at once for an empty enumerator, but the Count check above already
        // excludes that case.
        bool isEnd = !enumerator.MoveNext();
        // Writes items in collection order. Each inner loop handles a consecutive run of one kind,
        // and the outer loop repeats until MoveNext fails. Example: List, Single, List is written
        // as List then Single in the first pass, then List in the second pass, after which
        // MoveNext returns false.
        while (!isEnd)
        {
          // Reset at the start of each pass. Only an inner loop that advances the enumerator can
          // set it back to false.
          isEnd = true;
          while (enumerator.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isEnd = !enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isEnd = !enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            isEnd = !enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field rather than emptiness. An empty string still produces an empty
      // SHORT-NAME-PATTERN element, while null produces none.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      // The variation point writes its own content inside the VARIATION-POINT wrapper started
      // here.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written as stored, even if the setter's facet check reported it.
      if (_baseTypeSize != null)
      {
        xmlWriter.WriteStartElement("BASE-TYPE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.BaseTypeSize);
        xmlWriter.WriteEndElement();
      }
      if (_maxBaseTypeSize != null)
      {
        xmlWriter.WriteStartElement("MAX-BASE-TYPE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxBaseTypeSize);
        xmlWriter.WriteEndElement();
      }
      if (_baseTypeEncoding != null)
      {
        xmlWriter.WriteStartElement("BASE-TYPE-ENCODING", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.BaseTypeEncoding);
        xmlWriter.WriteEndElement();
      }
      if (_memAlignment != null)
      {
        xmlWriter.WriteStartElement("MEM-ALIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MemAlignment);
        xmlWriter.WriteEndElement();
      }
      // Presence comes from HasByteOrder, because the enum field alone cannot show it.
      if (HasByteOrder)
      {
        xmlWriter.WriteStartElement("BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML uses hyphens. A member named X_Y is
        // written as "X-Y", and the reader reverses this.
        xmlWriter.WriteString(ByteOrder.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_nativeDeclaration != null)
      {
        xmlWriter.WriteStartElement("NATIVE-DECLARATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.NativeDeclaration);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // After the base class reads its elements, the reader sits on the next sibling. Each block
      // below checks the current node once, so an element appearing out of the expected order is
      // left unread by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // An empty <BLUEPRINT-POLICYS/> adds nothing; the Read after the block still moves past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the start tag to the first child. The loop then dispatches on each child's
          // name until the closing BLUEPRINT-POLICYS tag.
          xmlReader.Read();
          while (true)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              // Each AddNew call creates the matching kind of policy in the collection, which then
              // reads its own element. The Read that follows moves past that element's end.
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
        }
        // Moves past the closing tag, or past the empty element, onto the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // An empty element leaves the property at null, not an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The content must be a text node; CheckTextNode is given this object and the element
          // name for its handling.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Creates a fresh point owned by this object, replacing any earlier one. The point then
        // reads its own element, and the following Read moves past it.
        VariationPoint = this.CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASE-TYPE-SIZE");
          // Assigned through the property, so the facet check and validator report also apply to
          // values loaded from XML.
          BaseTypeSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BASE-TYPE-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BASE-TYPE-SIZE");
          MaxBaseTypeSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-ENCODING")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASE-TYPE-ENCODING");
          BaseTypeEncoding = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEM-ALIGNMENT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEM-ALIGNMENT");
          MemAlignment = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYTE-ORDER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "BYTE-ORDER");
          ByteOrderEnum enumValueFromString;
          // Reverses the writer's underscore-to-hyphen mapping before parsing. If parsing fails,
          // ByteOrder is not assigned and HasByteOrder keeps whatever value it had before.
          if (XmlFormatUtilities.TryParseEnum<ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueFromString, this, "ByteOrder"))
            ByteOrder = enumValueFromString;
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NATIVE-DECLARATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NATIVE-DECLARATION");
          // Assigned through the property, so the native-declaration facet check runs during
          // loading as well.
          NativeDeclaration = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
