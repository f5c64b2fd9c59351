using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Impl_ = torneTec.DomainClasses.Autosar.V4xx.Implementation;
#pragma warning disable 612
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to indicate that the counter-based
  /// debounce algorithm shall be used by the DEM for this diagnostic monitor.
  /// 
  /// This is related to set the ECUC choice container
  /// DemDebounceAlgorithmClass to DemDebounceCounterBased.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("TypeGenerator", "11.0.10.0")]
  public class DiagEventDebounceCounterBased : AutosarIdentifiableObject, IDiagEventDebounceCounterBased, IDiagEventDebounceAlgorithm, IDiagnosticEventNeeds_DiagEventDebounceAlgorithm, IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm
  {
    private string _counterBasedFdcThresholdStorageValue;
    private IIntegerValueVariationPoint _counterDecrementStepSize;
    private IIntegerValueVariationPoint _counterFailedThreshold;
    private IIntegerValueVariationPoint _counterIncrementStepSize;
    private IBooleanValueVariationPoint _counterJumpDown;
    private IIntegerValueVariationPoint _counterJumpDownValue;
    private IBooleanValueVariationPoint _counterJumpUp;
    private IIntegerValueVariationPoint _counterJumpUpValue;
    private IIntegerValueVariationPoint _counterPassedThreshold;

    public DiagEventDebounceCounterBased()
    {
    }

    /// <summary>
    /// Constructor with parent element.
    /// </summary>
    /// <param name="parent">Reference to parent element.</param>
    public DiagEventDebounceCounterBased(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor with element name.
    /// </summary>
    /// <param name="shortName">Element name.</param>
    public DiagEventDebounceCounterBased(string shortName) : base(shortName)
    {
    }

    ///<inheritdoc/> 
    public string CounterBasedFdcThresholdStorageValue
    {
      get
      {
        return _counterBasedFdcThresholdStorageValue;
      }

      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CounterBasedFdcThresholdStorageValue", value));
        _counterBasedFdcThresholdStorageValue = value;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CounterDecrementStepSize
    {
      get
      {
        return _counterDecrementStepSize;
      }

      set
      {
        _counterDecrementStepSize = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CounterFailedThreshold
    {
      get
      {
        return _counterFailedThreshold;
      }

      set
      {
        _counterFailedThreshold = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CounterIncrementStepSize
    {
      get
      {
        return _counterIncrementStepSize;
      }

      set
      {
        _counterIncrementStepSize = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IBooleanValueVariationPoint CounterJumpDown
    {
      get
      {
        return _counterJumpDown;
      }

      set
      {
        _counterJumpDown = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CounterJumpDownValue
    {
      get
      {
        return _counterJumpDownValue;
      }

      set
      {
        _counterJumpDownValue = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IBooleanValueVariationPoint CounterJumpUp
    {
      get
      {
        return _counterJumpUp;
      }

      set
      {
        _counterJumpUp = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CounterJumpUpValue
    {
      get
      {
        return _counterJumpUpValue;
      }

      set
      {
        _counterJumpUpValue = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CounterPassedThreshold
    {
      get
      {
        return _counterPassedThreshold;
      }

      set
      {
        _counterPassedThreshold = value;
        if (value != null)
          ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// Reference to an element being defined before in the defining AUTOSAR package with 
    /// the given short name.
    /// </summary>
    /// <param name="shortName">Short name of the element to be reused.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        IAutosarReferrableObject element;
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null) return element;
        }
        if (AdminData != null)
        {
          element = AdminData[shortName];
          if (element != null) return element;
        }
        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null) return element;
        }
        element = Annotations[shortName];
        if (element != null) return element;
        return null;
      }
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CreateCounterDecrementStepSize()
    {
      CounterDecrementStepSize = Impl_.V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return CounterDecrementStepSize;
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CreateCounterFailedThreshold()
    {
      CounterFailedThreshold = Impl_.V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return CounterFailedThreshold;
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CreateCounterIncrementStepSize()
    {
      CounterIncrementStepSize = Impl_.V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return CounterIncrementStepSize;
    }

    ///<inheritdoc/> 
    public IBooleanValueVariationPoint CreateCounterJumpDown()
    {
      CounterJumpDown = Impl_.V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return CounterJumpDown;
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CreateCounterJumpDownValue()
    {
      CounterJumpDownValue = Impl_.V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return CounterJumpDownValue;
    }

    ///<inheritdoc/> 
    public IBooleanValueVariationPoint CreateCounterJumpUp()
    {
      CounterJumpUp = Impl_.V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return CounterJumpUp;
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CreateCounterJumpUpValue()
    {
      CounterJumpUpValue = Impl_.V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return CounterJumpUpValue;
    }

    ///<inheritdoc/> 
    public IIntegerValueVariationPoint CreateCounterPassedThreshold()
    {
      CounterPassedThreshold = Impl_.V4xxMain.Factory.CreateIntegerValueVariationPoint();
      return CounterPassedThreshold;
    }

    /// <summary>
    /// Accepts an autosar visitor.
    /// </summary>
    /// <param name="visitor">Autosar visitor.</param> 
    /// <param name="role">Role of the current object.</param> 
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterDecrementStepSize != null)
        CounterDecrementStepSize.AcceptVisitor(visitor, "CounterDecrementStepSize");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterFailedThreshold != null)
        CounterFailedThreshold.AcceptVisitor(visitor, "CounterFailedThreshold");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterIncrementStepSize != null)
        CounterIncrementStepSize.AcceptVisitor(visitor, "CounterIncrementStepSize");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterJumpDown != null)
        CounterJumpDown.AcceptVisitor(visitor, "CounterJumpDown");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterJumpDownValue != null)
        CounterJumpDownValue.AcceptVisitor(visitor, "CounterJumpDownValue");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterJumpUp != null)
        CounterJumpUp.AcceptVisitor(visitor, "CounterJumpUp");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterJumpUpValue != null)
        CounterJumpUpValue.AcceptVisitor(visitor, "CounterJumpUpValue");
      if (visitor.CurrentLevel <= visitor.MaxLevel && CounterPassedThreshold != null)
        CounterPassedThreshold.AcceptVisitor(visitor, "CounterPassedThreshold");
      --visitor.CurrentLevel;
    }

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The descriptor for this type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor  
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagEventDebounceCounterBased));
          _typeDescriptor.XsdName = "DIAG-EVENT-DEBOUNCE-COUNTER-BASED";
          _typeDescriptor.QualifiedName = "DiagEventDebounceCounterBased";
          _typeDescriptor.Description = "This meta-class represents the ability to indicate that the counter-based debounce algorithm shall be used by the DEM for this diagnostic monitor. This is related to set the ECUC choice container DemDebounceAlgorithmClass to DemDebounceCounterBased.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterBasedFdcThresholdStorageValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterDecrementStepSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterFailedThreshold"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterIncrementStepSize"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterJumpDown"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterJumpDownValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterJumpUp"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterJumpUpValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor.PropertyDescriptors["CounterPassedThreshold"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for this type.
    /// </summary>
    /// <returns>Descriptor for this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property specified by its name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">True, if the property could be found, false otherwise.</param>
    /// <returns>Value of the specified property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return returnValue;

      if (propertyName == "CounterBasedFdcThresholdStorageValue")
      {
        found = true;
        return CounterBasedFdcThresholdStorageValue;
      }
      if (propertyName == "CounterDecrementStepSize")
      {
        found = true;
        return CounterDecrementStepSize;
      }
      if (propertyName == "CounterFailedThreshold")
      {
        found = true;
        return CounterFailedThreshold;
      }
      if (propertyName == "CounterIncrementStepSize")
      {
        found = true;
        return CounterIncrementStepSize;
      }
      if (propertyName == "CounterJumpDown")
      {
        found = true;
        return CounterJumpDown;
      }
      if (propertyName == "CounterJumpDownValue")
      {
        found = true;
        return CounterJumpDownValue;
      }
      if (propertyName == "CounterJumpUp")
      {
        found = true;
        return CounterJumpUp;
      }
      if (propertyName == "CounterJumpUpValue")
      {
        found = true;
        return CounterJumpUpValue;
      }
      if (propertyName == "CounterPassedThreshold")
      {
        found = true;
        return CounterPassedThreshold;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property specified by its name.
    /// </summary>
    /// <param name="propertyName">Property name.</param>
    /// <param name="value">Value to be set.</param>
    /// <returns>True, if the value could be set, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "CounterBasedFdcThresholdStorageValue")
      {
        CounterBasedFdcThresholdStorageValue = value as string;
        return true;
      }
      if (propertyName == "CounterDecrementStepSize")
      {
        CounterDecrementStepSize = value as IIntegerValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterFailedThreshold")
      {
        CounterFailedThreshold = value as IIntegerValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterIncrementStepSize")
      {
        CounterIncrementStepSize = value as IIntegerValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterJumpDown")
      {
        CounterJumpDown = value as IBooleanValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterJumpDownValue")
      {
        CounterJumpDownValue = value as IIntegerValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterJumpUp")
      {
        CounterJumpUp = value as IBooleanValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterJumpUpValue")
      {
        CounterJumpUpValue = value as IIntegerValueVariationPoint;
        return true;
      }
      if (propertyName == "CounterPassedThreshold")
      {
        CounterPassedThreshold = value as IIntegerValueVariationPoint;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the specified child.
    /// If the given child is null, all children will be deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">Child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
   
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterDecrementStepSize == objectToBeDeleted)
      {
        CounterDecrementStepSize = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterFailedThreshold == objectToBeDeleted)
      {
        CounterFailedThreshold = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterIncrementStepSize == objectToBeDeleted)
      {
        CounterIncrementStepSize = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterJumpDown == objectToBeDeleted)
      {
        CounterJumpDown = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterJumpDownValue == objectToBeDeleted)
      {
        CounterJumpDownValue = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterJumpUp == objectToBeDeleted)
      {
        CounterJumpUp = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterJumpUpValue == objectToBeDeleted)
      {
        CounterJumpUpValue = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CounterPassedThreshold == objectToBeDeleted)
      {
        CounterPassedThreshold = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Writes the XML representation of this instance.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used for writing.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter); // base class first

      if (_counterBasedFdcThresholdStorageValue != null)
      {
        xmlWriter.WriteStartElement("COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CounterBasedFdcThresholdStorageValue);
        xmlWriter.WriteEndElement(); 
      }
      if (CounterDecrementStepSize != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-DECREMENT-STEP-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        CounterDecrementStepSize.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterFailedThreshold != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-FAILED-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        CounterFailedThreshold.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterIncrementStepSize != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-INCREMENT-STEP-SIZE", XmlFormatHelpers.ArNamespaceUrl);
        CounterIncrementStepSize.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterJumpDown != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-JUMP-DOWN", XmlFormatHelpers.ArNamespaceUrl);
        CounterJumpDown.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterJumpDownValue != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-JUMP-DOWN-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        CounterJumpDownValue.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterJumpUp != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-JUMP-UP", XmlFormatHelpers.ArNamespaceUrl);
        CounterJumpUp.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterJumpUpValue != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-JUMP-UP-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        CounterJumpUpValue.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
      if (CounterPassedThreshold != null) 
      {
        xmlWriter.WriteStartElement("COUNTER-PASSED-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        CounterPassedThreshold.WriteAsXml(xmlWriter);  
        xmlWriter.WriteEndElement(); 
      }
    }

    /// <summary>
    /// Reads the XML representation of this instance.
    /// </summary>
    /// <param name="xmlReader">Reader to be used for reading.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader) 
    {
      base.ReadElementsFromXml(xmlReader); // base class first

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE");
          CounterBasedFdcThresholdStorageValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-DECREMENT-STEP-SIZE")
      {
        CounterDecrementStepSize = CreateCounterDecrementStepSize();
        CounterDecrementStepSize.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-FAILED-THRESHOLD")
      {
        CounterFailedThreshold = CreateCounterFailedThreshold();
        CounterFailedThreshold.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-INCREMENT-STEP-SIZE")
      {
        CounterIncrementStepSize = CreateCounterIncrementStepSize();
        CounterIncrementStepSize.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-JUMP-DOWN")
      {
        CounterJumpDown = CreateCounterJumpDown();
        CounterJumpDown.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-JUMP-DOWN-VALUE")
      {
        CounterJumpDownValue = CreateCounterJumpDownValue();
        CounterJumpDownValue.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-JUMP-UP")
      {
        CounterJumpUp = CreateCounterJumpUp();
        CounterJumpUp.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-JUMP-UP-VALUE")
      {
        CounterJumpUpValue = CreateCounterJumpUpValue();
        CounterJumpUpValue.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUNTER-PASSED-THRESHOLD")
      {
        CounterPassedThreshold = CreateCounterPassedThreshold();
        CounterPassedThreshold.ReadFromXml(xmlReader);
        
        xmlReader.Read();
      }
    }

  } // DiagEventDebounceCounterBased
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
#pragma warning restore 612
