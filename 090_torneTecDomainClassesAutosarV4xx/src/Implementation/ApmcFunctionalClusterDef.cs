using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// This class represents the entry point into the configuration of a single
/// functional cluster on the AUTOSAR adaptive
/// platform on the "definition" side.
/// [LifeCycleStatus = CANDIDATE!!!]
/// </summary>
public class ApmcFunctionalClusterDef : AutosarIdentifiableObject, IApmcFunctionalClusterDef
{
  private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
  private string _shortNamePattern;
  private IVariationPoint _variationPoint;
  private IApmcElementCreationEnum _elementCreation;
  private string _lowerMultiplicity;
  private string _upperMultiplicity;
  private string _upperMultiplicityIsInfinite;
  private IApmcFunctionalClusterDef_ContainersCollection _containers;

  private static ITypeDescriptor _typeDescriptor = null;


  #region IApmcFunctionalClusterDef
  /// <summary>
  /// The collection of blueprint policies that apply to this element.
  /// </summary>
  public  IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
  {
    get
    	{
      // The collection is created on first access, so this getter never returns null. Writing,
      // visiting and lookup see an empty collection rather than null.
      if (_blueprintPolicys == null)
        _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
      
      return _blueprintPolicys;
    		}
      }
  
  /// <summary>
  /// The pattern based on which the short name should be constructed. It contains
  /// pattern
  /// variables that specify the DEFINITION via regular expressions, constant
  /// parts that specify the IDENTIFICATION via simple strings, and
  /// delimiter to select the constant parts from the given APMC that represent the
  /// LABEL.
  /// The regular expression of a pattern variable may contain a capture group
  /// that can be referenced by its index via $$"nr"$ in the label
  /// expression.
  /// There exist default pattern variable definitions for $PARENT and
  /// $PARENTSUB that must be assigned if referenced.
  /// </summary>
  public  string ShortNamePattern
  {
    get
    	{
      return _shortNamePattern;
    		}
    set
    	{
      _shortNamePattern = value;
    		}
      }
  
  /// <summary>
  /// This variation point controls the use of adaptive platform configuration
  /// model elements (APMCs).
  /// E.g., it may be specified that a certain APMC is not to be instantiated in
  /// a certain configuration.
  /// </summary>
  public  IVariationPoint VariationPoint
  {
    get
    	{
      return _variationPoint;
    		}
    set
    	{
      _variationPoint = value;
      // Links the new child back to this element. Setting null leaves the old child's
      // ParentElement unchanged.
      if (value != null)
      	{
      	value.ParentElement = this;
      	}
    		}
      }
  
  /// <summary>
  /// This attribute controls the creation process with respect to blueprints. It
  /// may specify for the given
  /// APMC that it is mandatory (definition side value is createMandatory) or that
  /// it is controllable
  /// on the definition side (createOptional) or that the creation is not
  /// controllable on the definition side
  /// (createNotControllable). createMandatory means that an instance of the APMC
  /// has to be created and is not deletable without breaking the blueprint. The
  /// value createOptional means that an instance may or may not be created and
  /// may or may not be deleted (if not deleted, there are no further restriction
  /// in the further processing). The value for "createNotControllable" means that
  /// the instantiation process is not controlled by this definition, however in
  /// further creation, instances in the value are possible and in a blueprint
  /// derivation, a check must be performed, in order to check against the further
  /// restrictions of the original blueprint. This means in the derivation process,
  /// we must be able to detect all changes against the structure defined by this
  /// policy.
  /// </summary>
  public  IApmcElementCreationEnum ElementCreation
  {
    get
    	{
      return _elementCreation;
    		}
    set
    	{
      _elementCreation = value;
      if (value != null)
      	{
      	value.ParentElement = this;
      	}
    		}
      }
  
  /// <summary>
  /// This attribute specifies the lower bound of the occurrence multiplicity of
  /// an element.
  /// </summary>
  public  string LowerMultiplicity
  {
    get
    	{
      return _lowerMultiplicity;
    		}
    set
    	{
      // An invalid value is reported to the validator but is still stored, so the model can hold
      // and write back the bad text. The same rule applies to the other multiplicity setters.
      if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
      	{
      	FoundationMain.Validator.SubmitMessage(this, 
        		FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
          		ElementPath, "LowerMultiplicity", value, null));
      	}
      _lowerMultiplicity = value;
    		}
      }
  
  /// <summary>
  /// This attribute specifies the upper bound of the occurrence multiplicity of
  /// an element.
  /// </summary>
  public  string UpperMultiplicity
  {
    get
    	{
      return _upperMultiplicity;
    		}
    set
    	{
      if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
      	{
      	FoundationMain.Validator.SubmitMessage(this, 
        		FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
          		ElementPath, "UpperMultiplicity", value, null));
      	}
      _upperMultiplicity = value;
    		}
      }
  
  /// <summary>
  /// In case, the upper bound of an element is unlimited, this attribute is set to
  /// 'true'.
  /// </summary>
  public  string UpperMultiplicityIsInfinite
  {
    get
    	{
      return _upperMultiplicityIsInfinite;
    		}
    set
    	{
      // The check is on the boolean text form. The value stays a string so that the exact text
      // read from XML is written back unchanged.
      if (!DomainClassHelpers.CheckBooleanFacets(value))
      	{
      	FoundationMain.Validator.SubmitMessage(this, 
        		FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
          		ElementPath, "UpperMultiplicityIsInfinite", value, null));
      	}
      _upperMultiplicityIsInfinite = value;
    		}
      }
  
  /// <summary>
  /// This is the aggregation of the sub-containers (APMC-CONTAINER-DEF).
  /// </summary>
  public  IApmcFunctionalClusterDef_ContainersCollection Containers
  {
    get
    	{
      // Created lazily in the same way, so Count and the indexer can be used without a null check.
      if (_containers == null)
        _containers = new ApmcFunctionalClusterDef_ContainersCollection(this);
      
      return _containers;
    		}
      }
  
  #endregion

  #region class ApmcFunctionalClusterDef : AutosarObject, IApmcFunctionalClusterDef





  /// <summary>
  /// Initializes a new instance of the <see cref="ApmcFunctionalClusterDef"/> class.
  /// </summary>
  public ApmcFunctionalClusterDef()
  	: base()
  {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="ApmcFunctionalClusterDef"/> class
  /// with the given parent.
  /// </summary>
  /// <param name="parent">The parent for the new instance.</param>
  public ApmcFunctionalClusterDef(IAutosarObjectBase parent)
  	:base(parent)
  {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="ApmcFunctionalClusterDef"/> class
  /// with the given short name.
  /// </summary>
  /// <param name="shortName">The short name for the new instance.</param>
  public ApmcFunctionalClusterDef(string shortName)
  	: base(shortName)
  {
  }
  #endregion	// class ApmcFunctionalClusterDef : AutosarObject, IApmcFunctionalClusterDef

  #region IAutosarReferrableObject Members


  /// <summary>
  /// Gets the child with the given short name.
  /// </summary>
  /// <param name="shortName">The requested short name.</param>
  /// <returns>The requested object if it exists; otherwise <c>null</c>.</returns>
  public override IAutosarReferrableObject this[string shortName]
  {
    get
			{
      IAutosarReferrableObject obj;
      // Children are searched in a fixed order and the first match wins. A duplicate short name in
      // a later slot is never returned.
      if ((obj = Containers[shortName]) != null) return obj;
      if (Desc != null && (obj = Desc[shortName]) != null) return obj;
      if (AdminData != null && (obj = AdminData[shortName]) != null) return obj;
      if (Introduction != null && (obj = Introduction[shortName])  != null) return obj;
      if ((obj = Annotations[shortName]) != null) return obj;
      // Collection properties are queried directly because their getters never return null. Single
      // references are checked for null first.
      if ((obj = BlueprintPolicys[shortName]) != null) return obj;
      if (VariationPoint != null && (obj = VariationPoint[shortName]) != null) return obj;
      return null;
			}

    // no setter available
    }



  #endregion


	#region	// class ApmcFunctionalClusterDef : AutosarObject, IApmcFunctionalClusterDef
	/// <summary>
	/// Creates a new instance of an 'VariationPoint' class and sets the created
	/// object to the reference property 'VariationPoint'.
	/// </summary>
	/// <returns>
	/// The created object.
	/// </returns>
	public IVariationPoint CreateVariationPoint()
	{
		// Goes through the property setter so the new object gets this element as its parent.
		this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
    return this.VariationPoint;
	}

	/// <summary>
	/// Creates a new instance of an 'ApmcElementCreationEnum' class and sets the created
	/// object to the reference property 'ElementCreation'.
	/// </summary>
	/// <returns>
	/// The created object.
	/// </returns>
	public IApmcElementCreationEnum CreateElementCreation()
	{
		this.ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
    return this.ElementCreation;
	}

	#endregion
  #region visitor

  public override void AcceptVisitor(IVisitor visitor, string role = null)
  {
    // A deleted object and its whole subtree are hidden from the visitor.
    if (IsDeleted)
      return;
    visitor.Visit(this, role);
    visitor.CurrentLevel++;
    // Each child is visited only while the visitor's depth stays within MaxLevel. The depth was
    // raised just before this, so with MaxLevel 0 only this object itself is visited. Empty
    // collections and null references are skipped.
    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && ShortNameFragments.Count > 0)
		  ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && LongName != null)
		  LongName.AcceptVisitor(visitor, "LongName");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && Desc != null)
		  Desc.AcceptVisitor(visitor, "Desc");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && AdminData != null)
		  AdminData.AcceptVisitor(visitor, "AdminData");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && Introduction != null)
		  Introduction.AcceptVisitor(visitor, "Introduction");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && Annotations.Count > 0)
		  Annotations.AcceptVisitor(visitor, "Annotations");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && BlueprintPolicys.Count > 0)
		  BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && VariationPoint != null)
		  VariationPoint.AcceptVisitor(visitor, "VariationPoint");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && ElementCreation != null)
		  ElementCreation.AcceptVisitor(visitor, "ElementCreation");    if (visitor.CurrentLevel <= (int)visitor.MaxLevel && Containers.Count > 0)
		  Containers.AcceptVisitor(visitor, "Containers");

    // Restores the depth that was raised before the children were visited, so that sibling visits
    // start at the same level.
    visitor.CurrentLevel--;
  }


  #endregion
  #region type descriptor

  public static ITypeDescriptor TypeDescriptor
  {
    get
    	{
      // Built once, on first access, and shared by all instances. The initialization has no
      // locking.
      if (_typeDescriptor == null)
      	{
      	_typeDescriptor = new TypeDescriptor(typeof(ApmcFunctionalClusterDef));
        _typeDescriptor.XsdName = "APMC-FUNCTIONAL-CLUSTER-DEF";
        _typeDescriptor.QualifiedName = "ApmcFunctionalClusterDef";
        _typeDescriptor.Description = "This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the \"definition\" side. [LifeCycleStatus = CANDIDATE!!!]";
        _typeDescriptor.RecommendedPackage = "FunctionalClusterDefinitions";
        // Base properties come from the base descriptor, so the list below adds only the
        // properties declared for this type.
        _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "candidate";

        // Realized interface descriptors
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcFunctionalClusterDefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

        // Property descriptors
        _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
        _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
        _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
        _typeDescriptor.PropertyDescriptors.Add(IApmcFunctionalClusterDefHelper.TypeDescriptor.PropertyDescriptors["Containers"]);
      	}

      return _typeDescriptor;
    	}
  
  }
  
  public override ITypeDescriptor GetTypeDescriptor()
  {
    return ApmcFunctionalClusterDef.TypeDescriptor;
  }
    
  #endregion
  #region IPropertyValueAccess members

  public override object GetPropertyValue(string propertyName, ref bool found)
  {
    // Inherited properties are resolved first, so a base property with the same name hides any
    // case below.
    object value = base.GetPropertyValue(propertyName, ref found);
    if (found) return value;
    
    switch (propertyName)
    	{
      case "BlueprintPolicys":
        found = true;
        return this.BlueprintPolicys;
      case "ShortNamePattern":
        found = true;
        return this.ShortNamePattern;
      case "VariationPoint":
        found = true;
        return this.VariationPoint;
      case "ElementCreation":
        found = true;
        return this.ElementCreation;
      case "LowerMultiplicity":
        found = true;
        return this.LowerMultiplicity;
      case "UpperMultiplicity":
        found = true;
        return this.UpperMultiplicity;
      case "UpperMultiplicityIsInfinite":
        found = true;
        return this.UpperMultiplicityIsInfinite;
      case "Containers":
        found = true;
        return this.Containers;
      }
    
    // Unknown names are reported through found = false, not by an exception.
    found = false;
		return null;
  }
  
  public override bool SetPropertyValue(string propertyName, object value)
  {
    // The base class is tried first, and a name the base does not handle falls through to the
    // cases below.
    bool result = base.SetPropertyValue(propertyName, value);
    if (result) return true;
    
    switch (propertyName)
    	{
      // The collection has no setter, so it is replaced by clearing it and adding each element in
      // turn. The value must be an enumerable of policies; any other value fails on the cast.
      case "BlueprintPolicys":
        // The aggregation property is only readonly.
        this.BlueprintPolicys.Clear();
        IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
        while (enumerator.MoveNext())
        	{
          IAtpBlueprint_BlueprintPolicy newElement = enumerator.Current;
          this.BlueprintPolicys.Add(newElement);
        	}
        return true;
      case "ShortNamePattern":
        // A value of the wrong type becomes null through the 'as' cast, which clears the property
        // rather than failing.
        this.ShortNamePattern = value as string;
        return true;
      case "VariationPoint":
        this.VariationPoint = value as IVariationPoint;
        return true;
      case "ElementCreation":
        this.ElementCreation = value as IApmcElementCreationEnum;
        return true;
      case "LowerMultiplicity":
        this.LowerMultiplicity = value as string;
        return true;
      case "UpperMultiplicity":
        this.UpperMultiplicity = value as string;
        return true;
      case "UpperMultiplicityIsInfinite":
        this.UpperMultiplicityIsInfinite = value as string;
        return true;
      case "Containers":
        // The aggregation property is only readonly.
        this.Containers.Clear();
        IEnumerator<IApmcFunctionalClusterDef_Container> containerEnumerator = (value as IEnumerable<IApmcFunctionalClusterDef_Container>).GetEnumerator();
        while (containerEnumerator.MoveNext())
        	{
          IApmcFunctionalClusterDef_Container newContainer = containerEnumerator.Current;
          this.Containers.Add(newContainer);
        	}
        return true;
      }
    
		return false;
  }
    
  #endregion
  #region child management

  public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
  {
		if (objectToBeDeleted != null)
		  {
      // Passing null tells the child to clear all of its own children before it is marked deleted.
      objectToBeDeleted.DeleteChild(null);
      objectToBeDeleted.IsDeleted = true;
		  }

    // A null argument deletes every child: each branch below runs for it, and only the last one returns.
    if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      { 
      ShortNameFragments.DeleteChild(objectToBeDeleted);
      if (objectToBeDeleted != null) return;
      }
		// References are compared with ==, so only this exact instance matches.
		if (objectToBeDeleted == null || LongName == objectToBeDeleted )
      { 
      LongName = null;
      if (objectToBeDeleted != null) return;
      }
		if (objectToBeDeleted == null || Desc == objectToBeDeleted )
      { 
      Desc = null;
      if (objectToBeDeleted != null) return;
      }
		if (objectToBeDeleted == null || AdminData == objectToBeDeleted )
      { 
      AdminData = null;
      if (objectToBeDeleted != null) return;
      }
		if (objectToBeDeleted == null || Introduction == objectToBeDeleted )
      { 
      Introduction = null;
      if (objectToBeDeleted != null) return;
      }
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
		if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
      { 
      VariationPoint = null;
      if (objectToBeDeleted != null) return;
      }
		if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted )
      { 
      ElementCreation = null;
      if (objectToBeDeleted != null) return;
      }
    if (objectToBeDeleted == null || Containers.Contains(objectToBeDeleted as IApmcFunctionalClusterDef_Container))
      { 
      Containers.DeleteChild(objectToBeDeleted);
      return;
      }

    // Reached only when a non-null object belongs to none of the child slots. By this point it has
    // already been cleared and marked deleted.
    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
  }
     #endregion
  #region XML format

  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    // The base elements are written first. The order of elements after that is fixed and must
    // match ReadElementsFromXml.
    base.WriteElementsAsXml(xmlWriter);

    if (BlueprintPolicys.Count > 0)
      {
      xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

      IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
      bool movedToNext = enumerator.MoveNext();
      while (movedToNext)
        {
        // Reset on every pass. The outer loop repeats only if an inner loop advanced the
        // enumerator. If an element matches none of the three kinds, it is never advanced past, so
        // writing stops at that element.
        movedToNext = false;

        // Entries are written in runs of the same kind: all leading lists, then policies that
        // cannot be modified, then single policies. If a list comes after a non-list, the outer
        // loop starts the pass again. Each inner loop stops when Current no longer matches, and
        // that includes null once the enumerator is exhausted.
        while (enumerator.Current is IBlueprintPolicyList)
          {
          IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          movedToNext = enumerator.MoveNext();
          }
        while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
          IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          movedToNext = enumerator.MoveNext();
          }
        while (enumerator.Current is IBlueprintPolicySingle)
          {
          IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
          xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          movedToNext = enumerator.MoveNext();
          }
        }
      xmlWriter.WriteEndElement();
      }

    // A null field writes nothing. An empty string still writes an empty element.
    if (_shortNamePattern != null)
      {
      xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(ShortNamePattern);
      xmlWriter.WriteEndElement();
			}

    if (this.VariationPoint != null)
      {
      xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
      this.VariationPoint.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
      }

    if (ElementCreation != null)
      {
      xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
      ElementCreation.WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
			}

    if (_lowerMultiplicity != null)
      {
      xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(LowerMultiplicity);
      xmlWriter.WriteEndElement();
			}

    if (_upperMultiplicity != null)
      {
      xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(UpperMultiplicity);
      xmlWriter.WriteEndElement();
			}

    if (_upperMultiplicityIsInfinite != null)
      {
      xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
      xmlWriter.WriteString(UpperMultiplicityIsInfinite);
      xmlWriter.WriteEndElement();
			}
    if (Containers.Count > 0)
      {
      xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);

      IEnumerator<IApmcFunctionalClusterDef_Container> enumerator = Containers.GetEnumerator();
      bool movedToNext = enumerator.MoveNext();
      while (movedToNext)
        {
        movedToNext = false;

        // Uses the same run-by-run pass as the blueprint policies. Choice containers come first,
        // then parameter containers, and the pass is repeated while the enumerator advances. An
        // element of any other kind stops the writing.
        while (enumerator.Current is IApmcChoiceContainerDef)
          {
          IApmcChoiceContainerDef item = (IApmcChoiceContainerDef)enumerator.Current;
          xmlWriter.WriteStartElement("APMC-CHOICE-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          movedToNext = enumerator.MoveNext();
          }
        while (enumerator.Current is IApmcParamConfContainerDef)
          {
          IApmcParamConfContainerDef item = (IApmcParamConfContainerDef)enumerator.Current;
          xmlWriter.WriteStartElement("APMC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
          movedToNext = enumerator.MoveNext();
          }
        }
      xmlWriter.WriteEndElement();
      }
      
  }

  public override void ReadElementsFromXml(XmlReader xmlReader)
  {
		// The reader is expected to be positioned after the base elements. Each optional element
		// below is consumed only when it is the current node, so the elements must appear in this
		// order.
		base.ReadElementsFromXml(xmlReader);

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
      // An empty element has no content or end tag. The single Read after this block moves past it
      // either way.
      if (!xmlReader.IsEmptyElement)
        {
        // read start element
        xmlReader.Read();
        while (true)
          {
          // Each child reads its own subtree. The Read that follows moves past the child's end
          // element.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST") // default type
            {
            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
            xmlReader.Read();
            }
          else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE") // default type
            {
            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
            xmlReader.Read();
            }
          else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE") // default type
            {
            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
            xmlReader.Read();
            }
          else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            { 
            break;
					}
			    else
            {
            // Any other node is handed to this helper. The loop relies on the helper to move the
            // reader forward, or it would not terminate.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }

      // read end element
      xmlReader.Read();
      }

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
      if (!xmlReader.IsEmptyElement)
        {
        // read start element
        xmlReader.Read();

        XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
        // Goes through the setter, so malformed text is reported to the validator but is still
        // kept.
        ShortNamePattern = xmlReader.ReadContentAsString();
        }

      // read end element
      xmlReader.Read();
      }

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
      // Creating the point already sets the property and its parent, so the assignment here
      // repeats that.
      this.VariationPoint = CreateVariationPoint();
      ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
      xmlReader.Read();
      }

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
      {
      ElementCreation = CreateElementCreation();
      ((IXmlFormat)ElementCreation).ReadFromXml(xmlReader);
      xmlReader.Read();
      }

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
      if (!xmlReader.IsEmptyElement)
        {
        // read start element
        xmlReader.Read();

        XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
        LowerMultiplicity = xmlReader.ReadContentAsString();
        }

      // read end element
      xmlReader.Read();
      }

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
      if (!xmlReader.IsEmptyElement)
        {
        // read start element
        xmlReader.Read();

        XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
        UpperMultiplicity = xmlReader.ReadContentAsString();
        }

      // read end element
      xmlReader.Read();
      }

    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
      {
      if (!xmlReader.IsEmptyElement)
        {
        // read start element
        xmlReader.Read();

        XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
        UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
        }

      // read end element
      xmlReader.Read();
      }
    // Containers are read last, which matches the order in which they are written.
    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
      {
      if (!xmlReader.IsEmptyElement)
        {
        // read start element
        xmlReader.Read();
        while (true)
          {
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-CHOICE-CONTAINER-DEF") // default type
            {
            ((IXmlFormat)Containers.AddNewApmcChoiceContainerDef(null)).ReadFromXml(xmlReader);
            xmlReader.Read();
            }
          else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-PARAM-CONF-CONTAINER-DEF") // default type
            {
            ((IXmlFormat)Containers.AddNewApmcParamConfContainerDef(null)).ReadFromXml(xmlReader);
            xmlReader.Read();
            }
          else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINERS")
            { 
            break;
					}
			    else
            {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
            }
          }
        }

      // read end element
      xmlReader.Read();
      }
  }

 #endregion
  }
}
