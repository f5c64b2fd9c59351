namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>This meta class represents the ability to attach an imposition time and standard name information to a particular set of elements.</summary>
  [global::torneTec.DomainClasses.Autosar.Foundation.AutosarVersionSpecificAttribute("4.2.1")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("conAFrame", "2025-B")]
  public partial class ApplicabilityInfoSet : AutosarIdentifiableObject, IApplicabilityInfoSet
  {
    /// <summary>Variation information of a model element.</summary>
    /// <remarks>This aggregation models the ability to include variation information in the model element.</remarks>
    private IVariationPoint _variationPoint;
    /// <summary>Sequence of subordinated ApplicabilityInfos.</summary>
    /// <remarks>Specifies the applicability information for a set of objects.The applicability is determined by the fulfillment of the condition defined in this imposition time definition.</remarks>
    private IApplicabilityInfoCollection _applicabilityInfos;
    /// <summary>Aggregates the standard names that are applied in relation to the element that is to be validated.</summary>
    /// <remarks>Specifies which standard names are to be applied in relation to the ApplicabilityInfoSet when it is validated.If the ApplicabilityInfoSet is not applicable, this association has no meaning.</remarks>
    private IAppliedStandardCollection _appliedStandards;
    /// <summary>Reference to an imposition time definition group that is used for this ApplicabilityInfoSet.</summary>
    /// <remarks>If this is specified, target element Refs must be applied and also imposition time information must be used from the specified group.</remarks>
    private IImpositionTimeDefinitionGroupObjectRef _usedImpositionTimeDefinitionGroupRef;
    /// <summary>The static type descriptor for this type.</summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Constructor for class ApplicabilityInfoSet.
    /// </summary>
    public ApplicabilityInfoSet()
    {
    }
    /// <summary>
    /// Constructor for class ApplicabilityInfoSet.
    /// </summary>
    /// <param name="parent">
    /// Parent for this object instance.
    /// </param>
    public ApplicabilityInfoSet(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    /// <summary>
    /// Constructor for class ApplicabilityInfoSet.
    /// </summary>
    /// <param name="shortName">
    /// The initial value for the ShortName property.
    /// </param>
    public ApplicabilityInfoSet(string shortName) : 
        base(shortName)
    {
    }
    /// <summary>Variation information of a model element.</summary>
    /// <remarks>This aggregation models the ability to include variation information in the model element.</remarks>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null clears the child without touching the old child's parent link.
        _variationPoint = value;
        if ((value != null))
        {
          // A non-null value is adopted, so the same instance should not also stay attached to
          // another owner.
          value.ParentElement = this;
        }
      }
    }
    /// <summary>Sequence of subordinated ApplicabilityInfos.</summary>
    /// <remarks>Specifies the applicability information for a set of objects.The applicability is determined by the fulfillment of the condition defined in this imposition time definition.</remarks>
    public IApplicabilityInfoCollection ApplicabilityInfos
    {
      get
      {
        // The collection is created on first read, so this getter never returns null; merely
        // reading it allocates an empty collection.
        if (_applicabilityInfos == null)
        {
          _applicabilityInfos = new ApplicabilityInfoCollection(this);
        }
        return _applicabilityInfos;
      }
    }
    /// <summary>Aggregates the standard names that are applied in relation to the element that is to be validated.</summary>
    /// <remarks>Specifies which standard names are to be applied in relation to the ApplicabilityInfoSet when it is validated.If the ApplicabilityInfoSet is not applicable, this association has no meaning.</remarks>
    public IAppliedStandardCollection AppliedStandards
    {
      get
      {
        if (_appliedStandards == null)
        {
          _appliedStandards = new AppliedStandardCollection(this);
        }
        return _appliedStandards;
      }
    }
    /// <summary>Reference to an imposition time definition group that is used for this ApplicabilityInfoSet.</summary>
    /// <remarks>If this is specified, target element Refs must be applied and also imposition time information must be used from the specified group.</remarks>
    public IImpositionTimeDefinitionGroupObjectRef UsedImpositionTimeDefinitionGroupRef
    {
      get
      {
        if (_usedImpositionTimeDefinitionGroupRef == null)
        {
          // The reference is created on first read and is never null afterwards; an unset
          // reference is recognized by an empty TargetPath rather than by null.
          _usedImpositionTimeDefinitionGroupRef = new ImpositionTimeDefinitionGroupObjectRef(this);
        }
        return _usedImpositionTimeDefinitionGroupRef;
      }
    }
    /// <summary>
    /// Gets the first child object with the given short name.
    /// </summary>
    /// <param name="shortName">
    /// The short name to look for.
    /// </param>
    /// <remarks>Returns <span class="keyword">null</span> if there is no child object with the given short name.</remarks>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // The search order sets precedence when several children share a short name: applied
        // standards first, then the description, admin data, introduction, annotations, the
        // variation point and finally the applicability infos.
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result = this.AppliedStandards[shortName];
        if ((result != null))
        {
          return result;
        }
        if ((this.Desc != null))
        {
          result = this.Desc[shortName];
          if ((result != null))
          {
            return result;
          }
        }
        if ((this.AdminData != null))
        {
          result = this.AdminData[shortName];
          if ((result != null))
          {
            return result;
          }
        }
        if ((this.Introduction != null))
        {
          result = this.Introduction[shortName];
          if ((result != null))
          {
            return result;
          }
        }
        // Annotations is dereferenced without a null check, unlike the optional single children
        // above.
        result = this.Annotations[shortName];
        if ((result != null))
        {
          return result;
        }
        if ((this.VariationPoint != null))
        {
          result = this.VariationPoint[shortName];
          if ((result != null))
          {
            return result;
          }
        }
        // Reaching this point allocates the lazily created collection even when it was never used.
        result = this.ApplicabilityInfos[shortName];
        if ((result != null))
        {
          return result;
        }
        return null;
      }
    }
    /// <summary>Creates a new instance of type <see cref="IVariationPoint"/> and sets it in the VariationPoint property.</summary>
    /// <returns>The new instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    /// <summary>Implements the Visitor pattern.</summary>
    /// <param name="visitor">
    /// The visitor instance.
    /// </param>
    /// <param name="role">
    /// The role of this object within its parent.
    /// </param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, and the level counter is left
      // untouched.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so a MaxLevel of N lets children at
      // level N through; every child check compares against this raised value.
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0)))
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null)))
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null)))
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null)))
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null)))
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0)))
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null)))
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Reading Count here creates the lazy collection if it did not yet exist.
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ApplicabilityInfos.Count > 0)))
      {
        this.ApplicabilityInfos.AcceptVisitor(visitor, "ApplicabilityInfos");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AppliedStandards.Count > 0)))
      {
        this.AppliedStandards.AcceptVisitor(visitor, "AppliedStandards");
      }
      // This test is always true because the getter creates the reference, so the reference is
      // visited even when its target is empty.
      if (((visitor.CurrentLevel <= visitor.MaxLevel) && (this.UsedImpositionTimeDefinitionGroupRef != null)))
      {
        this.UsedImpositionTimeDefinitionGroupRef.AcceptVisitor(visitor, "UsedImpositionTimeDefinitionGroupRef");
      }
      // The decrement keeps the level balanced for sibling objects visited after this one.
      visitor.CurrentLevel--;
    }
    /// <summary>Gets a type descriptor that represents the type of this instance.</summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // The descriptor is built once and cached, with no locking; two threads on first access
          // may each build one.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApplicabilityInfoSet));
          _typeDescriptor.XsdName = "APPLICABILITY-INFO-SET";
          _typeDescriptor.QualifiedName = "ApplicabilityInfoSet";
          _typeDescriptor.Description = "This meta class represents the ability to attach an imposition time and standard " +
            "name information to a particular set of elements.";
          _typeDescriptor.RecommendedPackage = "ImpositionTimeInfoSet";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicabilityInfoSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The VariationPoint descriptor comes from the variation-point helper, while the other
          // three come from this type's own helper.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoSetHelper.TypeDescriptor.PropertyDescriptors["ApplicabilityInfos"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoSetHelper.TypeDescriptor.PropertyDescriptors["AppliedStandards"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoSetHelper.TypeDescriptor.PropertyDescriptors["UsedImpositionTimeDefinitionGroupRef"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>Implements torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.GetTypeDescriptor().</summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <summary>Gets the value of a given property as an object.</summary>
    /// <param name="propertyName">
    /// The name of the property in question.
    /// </param>
    /// <param name="found">
    /// Returns a value indicating whether a property with the given identifier exists in this <span class="keyword">AutosarObject.</span>
    /// </param>
    /// <returns>
    /// The value of the requested property.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are checked first, so a base property with the same name hides any entry
      // below.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }
      if ((propertyName == "VariationPoint"))
      {
        found = true;
        return this.VariationPoint;
      }
      if ((propertyName == "ApplicabilityInfos"))
      {
        found = true;
        return this.ApplicabilityInfos;
      }
      if ((propertyName == "AppliedStandards"))
      {
        found = true;
        return this.AppliedStandards;
      }
      if ((propertyName == "UsedImpositionTimeDefinitionGroupRef"))
      {
        found = true;
        return this.UsedImpositionTimeDefinitionGroupRef;
      }
      // Resetting found to false makes the result independent of the value the caller passed in.
      found = false;
      return null;
    }
    /// <summary>Sets the value of a given property.</summary>
    /// <param name="propertyName">
    /// The name of the property in question.
    /// </param>
    /// <param name="value">
    /// The value to be set.
    /// </param>
    /// <returns>
    /// <span class="keyword">True</span> if the property identifier could be found; <span class="keyword">false</span> otherwise.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if ((propertyName == "VariationPoint"))
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if ((propertyName == "ApplicabilityInfos"))
      {
        // The collection is cleared before the cast, so a value of the wrong type still leaves it
        // emptied.
        this.ApplicabilityInfos.Clear();
        global::System.Collections.Generic.IEnumerable<IApplicabilityInfo> enumerableValue = value as global::System.Collections.Generic.IEnumerable<IApplicabilityInfo>;
        // A null value or one that is not an enumerable of IApplicabilityInfo casts to null, and
        // enumerating it then throws a NullReferenceException.
        foreach (IApplicabilityInfo item in enumerableValue)
        {
          this.ApplicabilityInfos.Add(item);
        }
        return true;
      }
      if ((propertyName == "AppliedStandards"))
      {
        this.AppliedStandards.Clear();
        global::System.Collections.Generic.IEnumerable<IAppliedStandard> enumerableValue = value as global::System.Collections.Generic.IEnumerable<IAppliedStandard>;
        foreach (IAppliedStandard item in enumerableValue)
        {
          this.AppliedStandards.Add(item);
        }
        return true;
      }
      if ((propertyName == "UsedImpositionTimeDefinitionGroupRef"))
      {
        // The reference object is owned and created by the getter, so it is edited in place rather
        // than replaced.
        throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'ApplicabilityInfoSet.UsedImpositionTimeDefinitionGroupRe" +
            "f\' is readonly.");
      }
      return false;
    }
    /// <summary>
    /// Deletes the child <span class="parameter">objectToBeDeleted</span>.
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// A child object of type <span class="keyword">IAutosarObjectBase</span>. This child object is removed from the current <span class="keyword">AutosarObject</span> instance.
    /// </param>
    public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      if ((objectToBeDeleted != null))
      {
        // A null argument is passed down so that the child deletes all of its own children before
        // it is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (((objectToBeDeleted == null) 
                  || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || (this.LongName == objectToBeDeleted)))
      {
        this.LongName = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || (this.Desc == objectToBeDeleted)))
      {
        this.Desc = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || (this.AdminData == objectToBeDeleted)))
      {
        this.AdminData = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || (this.Introduction == objectToBeDeleted)))
      {
        this.Introduction = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || (this.VariationPoint == objectToBeDeleted)))
      {
        this.VariationPoint = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || this.ApplicabilityInfos.Contains((objectToBeDeleted as IApplicabilityInfo))))
      {
        this.ApplicabilityInfos.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
                  || this.AppliedStandards.Contains((objectToBeDeleted as IAppliedStandard))))
      {
        this.AppliedStandards.DeleteChild(objectToBeDeleted);
        return;
      }
      // The reference cannot be deleted as a child and falls through to this exception, as does
      // any object not owned here.
      throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes the object as an XML element.
    /// </summary>
    /// <param name="xmlWriter">
    /// The <span class="keyword">XmlWriter</span> in use.
    /// </param>
    /// <remarks>
    /// This method writes the XML elements describing this instance.
    /// </remarks>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The base elements are written first; the element order written here must match the order
      // that ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((this.ApplicabilityInfos.Count > 0))
      {
        xmlWriter.WriteStartElement("APPLICABILITY-INFOS", XmlFormatHelpers.ArNamespaceUrl);
        // The loop casts each item to the concrete type, so an IApplicabilityInfo from another
        // implementation throws an InvalidCastException.
        foreach (ApplicabilityInfo item in this.ApplicabilityInfos)
        {
          xmlWriter.WriteStartElement("APPLICABILITY-INFO", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((this.AppliedStandards.Count > 0))
      {
        xmlWriter.WriteStartElement("APPLIED-STANDARDS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (AppliedStandard item in this.AppliedStandards)
        {
          xmlWriter.WriteStartElement("APPLIED-STANDARD", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A reference with a null or empty target path is left out, so the lazily created empty
      // reference never produces an element.
      if (((this.UsedImpositionTimeDefinitionGroupRef != null) 
                  && (string.IsNullOrEmpty(this.UsedImpositionTimeDefinitionGroupRef.TargetPath) == false)))
      {
        xmlWriter.WriteStartElement("USED-IMPOSITION-TIME-DEFINITION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.UsedImpositionTimeDefinitionGroupRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads the object from an XML element.
    /// </summary>
    /// <param name="xmlReader">
    /// The <span class="keyword">XmlReader</span> in use.
    /// </param>
    /// <remarks>
    /// This method reads the XML elements describing this instance.
    /// </remarks>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // The reader is expected to be on the next sibling after the base elements; each optional
      // block tests the current node and is skipped if that node does not match.
      base.ReadElementsFromXml(xmlReader);
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        // The factory call already assigns the property, so this assignment sets the same instance
        // a second time.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // This moves past the child's end element; ReadFromXml is expected to leave the reader on
        // that node.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "APPLICABILITY-INFOS")))
      {
        // An empty element such as <APPLICABILITY-INFOS/> has no end tag, so the loop is skipped
        // and only the final Read advances.
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (true)
          {
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "APPLICABILITY-INFO")))
            {
              // The item is added before it is read, so a read failure leaves a partly filled item
              // in the collection.
              IApplicabilityInfo newItem = this.ApplicabilityInfos.AddNew();
              newItem.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                          && (xmlReader.LocalName == "APPLICABILITY-INFOS")))
              {
                break;
              }
              // Any node other than an item or the closing tag is handed to the shared handler,
              // which must advance the reader or the loop never ends.
              torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLICABILITY-INFOS");
            }
          }
        }
        // This consumes either the end tag or the empty element itself.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "APPLIED-STANDARDS")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (true)
          {
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "APPLIED-STANDARD")))
            {
              // The null argument is passed through as shown; its meaning belongs to the
              // collection's AddNew.
              IAppliedStandard newItem = this.AppliedStandards.AddNew(null);
              newItem.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                          && (xmlReader.LocalName == "APPLIED-STANDARDS")))
              {
                break;
              }
              torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLIED-STANDARDS");
            }
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "USED-IMPOSITION-TIME-DEFINITION-GROUP-REF")))
      {
        this.UsedImpositionTimeDefinitionGroupRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
