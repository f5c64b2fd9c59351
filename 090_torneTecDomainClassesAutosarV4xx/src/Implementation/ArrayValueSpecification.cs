using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is an array value built from an ordered list of element values, with an optional label,
  /// an optional variation point, and an optional count of elements intended for partial
  /// initialisation. The many interfaces let it be used in every role where a value specification
  /// is allowed.
  /// </summary>
  public class ArrayValueSpecification : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IValueSpecification, IHasVariationPoint, IArrayValueSpecification, ICompositeValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, ICompositeRuleBasedValueSpecification_Argument, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value
  {
    private IIdentifier _shortLabel;
    private IVariationPoint _variationPoint;
    private IArrayValueSpecification_ElementsCollection _elements;
    private string _intendedPartialInitializationCount;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="ArrayValueSpecification" /> class.
    /// </summary>
    public ArrayValueSpecification()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ArrayValueSpecification" /> class.
    /// </summary>
    public ArrayValueSpecification(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the ShortLabel property value (aggregation role name: shortLabel).
    /// </summary>
    public IIdentifier ShortLabel
    {
      get 
      {
        return _shortLabel;
      }

      set 
      {
        // Assigning a child also makes this object its parent. The previous child keeps its parent
        // link, and setting null does not detach it.
        _shortLabel = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the VariationPoint property value (aggregation role name: variationPoint).
    /// </summary>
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
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the Elements property value (composition role name: element).
    /// </summary>
    public IArrayValueSpecification_ElementsCollection Elements
    {
      get
      {
        if (_elements == null)
        {
          // The collection is created on first access with this object as its owner, so callers
          // never receive null from Elements.
          _elements = new ArrayValueSpecification_ElementsCollection(this);
        }
        return _elements;
      }
    }

    /// <summary>
    /// Gets or sets the IntendedPartialInitializationCount property value (aggregation role name: intendedPartialInitializationCount).
    /// </summary>
    public string IntendedPartialInitializationCount
    {
      get 
      {
        return _intendedPartialInitializationCount;
      }

      set 
      {
        // The value is stored even when it fails the positive-integer check. The failure is only
        // reported to the validator, so a string such as "-1" or "abc" is still accepted. Without
        // a referrable ancestor the path is just "/.../".
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
          FoundationMain.Validator.SubmitMessage(
            this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../",
            "IntendedPartialInitializationCount",
            value));
        _intendedPartialInitializationCount = value;
      }
    }

    /// <summary>
    /// Gets the <see cref="IAutosarReferrableObject" /> child element identified by its ShortName.
    /// </summary>
    /// <value>The child element at the specified <paramref name="shortName" />. 
    /// <c>null</c> if there is no such element with this <paramref name="shortName" />.</value>
    /// <remarks>The short name is unique within the local frame in which it is used. For collections
    /// of element types which do not contain short names, null is returned. For the moment collections 
    /// containing elements of the kind <see cref="IAdminDataGroup" /> are not considered. If 
    /// there are several elements with the same short names because local collections are introduced 
    /// with the same role names, then it is undefined which of the local collections is used to 
    /// get the object with the given short name.</remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // The variation point is searched before the elements, so when both contain the short
        // name, the match from the variation point wins.
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = Elements[shortName];
        if (result != null)
        {
          return result;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a new instance of <see cref="IIdentifier" /> and assigns it to 
    /// <see cref="ShortLabel" />.
    /// </summary>
    /// <returns>The new element.</returns>
    public IIdentifier CreateShortLabel()
    {
      ShortLabel = V4xxMain.Factory.CreateIdentifier();
      return ShortLabel;
    }

    /// <summary>
    /// Creates a new instance of <see cref="IVariationPoint" /> and assigns it to 
    /// <see cref="VariationPoint" />.
    /// </summary>
    /// <returns>The new element.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Traverses the runtime tree starting at this object according to the visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor which collaborates via double dispatch.</param>
    /// <param name="role">The role of this object at the point of visiting it.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {     
      // A deleted object and its whole subtree are skipped, so children are never visited through
      // a deleted parent.
      if (IsDeleted == true)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised once for all children and restored at the end, so every child is
      // compared against MaxLevel at the same depth. For example, with MaxLevel 0 only this object
      // is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if(this.ShortLabel!=null)
        {
        this.ShortLabel.AcceptVisitor(visitor, "ShortLabel");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if(this.VariationPoint!=null)
        {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The Count check avoids visiting an empty collection. Note that reading Elements creates
        // the collection on first access.
        if(Elements.Count>0)
        {       
        Elements.AcceptVisitor(visitor, "Elements");
        }
      }

      --visitor.CurrentLevel;
    }

    /// <summary>
    /// Gets the static type descriptor for this type.
    /// </summary>
    /// <value>The type descriptor for instances of this type.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is built lazily and cached in a static field, without locking.
          // Concurrent first calls may each build a descriptor, and the last one stored wins.
          _typeDescriptor = new TypeDescriptor(typeof(ArrayValueSpecification));
          _typeDescriptor.XsdName = "ARRAY-VALUE-SPECIFICATION";
          _typeDescriptor.QualifiedName = "ArrayValueSpecification";
          _typeDescriptor.Description = 
            "Specifies the values for an array."
          ;
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are reused from the interface helpers, so each property here
          // shares its metadata with the interface that declares it.
          _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Elements"]);
          _typeDescriptor.PropertyDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["IntendedPartialInitializationCount"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for this instance.
    /// </summary>
    /// <returns>The type descriptor for this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value of properties that are specific to this type of element.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates after the call whether the property has been found.</param>
    /// <returns>The property value. <c>null</c> if the property is not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are looked up first, so a base property with the same name hides the
      // one defined here.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if ("ShortLabel" == propertyName)
      {
        found = true;
        return ShortLabel;
      }
      if ("VariationPoint" == propertyName)
      {
        found = true;
        return VariationPoint;
      }
      if ("Elements" == propertyName)
      {
        found = true;
        return Elements;
      }
      if ("IntendedPartialInitializationCount" == propertyName)
      {
        found = true;
        return IntendedPartialInitializationCount;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value for a property that is specific to this type of element.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>True if the property was found, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if ("ShortLabel" == propertyName)
      {
        ShortLabel = value as IIdentifier;
        return true;
      }
      if ("VariationPoint" == propertyName)
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if ("Elements" == propertyName)
      {
        Elements.Clear();
        // A value that is not a sequence of array elements casts to null, and GetEnumerator then
        // throws. By that point the existing elements have already been cleared.
        var collectionToAdd = value as System.Collections.Generic.IEnumerable<IArrayValueSpecification_Element>;
        var enumeratorForAdd = collectionToAdd.GetEnumerator();
        while (enumeratorForAdd.MoveNext())
        {
          var currentToAdd = enumeratorForAdd.Current;
          Elements.Add(currentToAdd);
        }
        return true;
      }
      if ("IntendedPartialInitializationCount" == propertyName)
      {
        IntendedPartialInitializationCount = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Delete a child from this object.
    /// </summary>
    /// <param name="objectToBeDeleted">Object that is to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The deleted object first clears its own children, because it is called with null, and it
        // is then marked deleted. This happens before it is checked to be a child of this object,
        // so a foreign object is flagged even when the exception below follows.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // When the argument is null, every branch below runs: ShortLabel and VariationPoint are
      // cleared and all elements are deleted.
      if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
      {
        ShortLabel = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      // The cast yields null for objects that are not array elements, and Contains then fails, so
      // the exception below is thrown.
      if (objectToBeDeleted == null || Elements.Contains(objectToBeDeleted as IArrayValueSpecification_Element))
      {
        Elements.DeleteChild(objectToBeDeleted);
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes all sub elements of this element as XML.
    /// </summary>
    /// <param name="xmlWriter">The underlying xml writer.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);        

      if (ShortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
        ShortLabel.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Elements.Count > 0)
      {
        xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
        // The order of the type tests matters, because one element may satisfy several of these
        // interfaces. Only the first match is written, and elements that match none of them are
        // silently left out of the output.
        foreach (var current in Elements)
        {
          if (current is IApplicationAssocMapValueSpecification)
          {
            var child = (IApplicationAssocMapValueSpecification)current;
            xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is IApplicationRuleBasedValueSpecification)
          {
            var child = (IApplicationRuleBasedValueSpecification)current;
            xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is IApplicationValueSpecification)
          {
            var child = (IApplicationValueSpecification)current;
            xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is IArrayValueSpecification)
          {
            var child = (IArrayValueSpecification)current;
            xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is ICompositeRuleBasedValueSpecification)
          {
            var child = (ICompositeRuleBasedValueSpecification)current;
            xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is IConstantReference)
          {
            var child = (IConstantReference)current;
            xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is INotAvailableValueSpecification)
          {
            var child = (INotAvailableValueSpecification)current;
            xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is INumericalRuleBasedValueSpecification)
          {
            var child = (INumericalRuleBasedValueSpecification)current;
            xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is INumericalValueSpecification)
          {
            var child = (INumericalValueSpecification)current;
            xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is IRecordValueSpecification)
          {
            var child = (IRecordValueSpecification)current;
            xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is IReferenceValueSpecification)
          {
            var child = (IReferenceValueSpecification)current;
            xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (current is ITextValueSpecification)
          {
            var child = (ITextValueSpecification)current;
            xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            child.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }

      // This tests the backing field rather than the Elements-style lazy property. A null count
      // writes no element, but an empty string still writes an empty element.
      if (_intendedPartialInitializationCount != null)
      {
        xmlWriter.WriteStartElement("INTENDED-PARTIAL-INITIALIZATION-COUNT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IntendedPartialInitializationCount);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all sub elements of this element from XML.
    /// </summary>
    /// <param name="xmlReader">The underlying XML reader.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Sub-elements are read in a fixed order, SHORT-LABEL, VARIATION-POINT, ELEMENTS, then
      // INTENDED-PARTIAL-INITIALIZATION-COUNT, each guarded by a check of the current node. An
      // element that appears out of this order is not picked up here and is left for the caller to
      // handle. Each branch advances the reader past the end of the element it consumed.
      base.ReadElementsFromXml(xmlReader);            

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        // The Create method already assigns the new object to the property, so this assignment
        // only repeats the one done inside it.
        ShortLabel = CreateShortLabel();
        ShortLabel.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
      {
        if (xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
            {
              Elements.AddNewApplicationAssocMapValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
            {
              Elements.AddNewApplicationRuleBasedValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
            {
              Elements.AddNewApplicationValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
            {
              Elements.AddNewArrayValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
            {
              Elements.AddNewCompositeRuleBasedValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
            {
              Elements.AddNewConstantReference().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
            {
              Elements.AddNewNotAvailableValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
            {
              Elements.AddNewNumericalRuleBasedValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
            {
              Elements.AddNewNumericalValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
            {
              Elements.AddNewRecordValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
            {
              Elements.AddNewReferenceValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
            {
              Elements.AddNewTextValueSpecification().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENTS")
            {
               break;
            }
            else
            {
              // Any node in the ELEMENTS list other than the twelve known value kinds or the
              // closing tag is passed to the shared handler. That handler must advance the reader,
              // or this loop never ends.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
            }
          }
        }
        // This moves past the ELEMENTS end tag, or past the empty element itself when it was
        // written as a self-closing ELEMENTS tag. Without it, the next check would still see
        // ELEMENTS.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTENDED-PARTIAL-INITIALIZATION-COUNT")
      {
        // For an empty element the stored count is left unchanged and no value is assigned. For a
        // non-empty element, CheckTextNode runs first so that the content read next is text.
        if(xmlReader.IsEmptyElement == false)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INTENDED-PARTIAL-INITIALIZATION-COUNT");
          IntendedPartialInitializationCount = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); 
      }
    }
  }
}
