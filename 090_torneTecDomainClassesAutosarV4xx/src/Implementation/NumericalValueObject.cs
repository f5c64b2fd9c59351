/*
 * Wraps a single NumericalValue string as a model object so it can sit in choice collections, and
 * connects it to the shared object machinery. The Value setter checks every assignment against the
 * numerical-value facets and reports a failure to the global validator, but stores the value
 * anyway. Comparison, name-based property access, visiting and the XML read/write pair all work
 * through Value. The property accessors and the XML methods let the AutosarObject base handle its
 * part first.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class wraps a value of simple type NumericalValue as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
  /// </summary>
  public class NumericalValueObject : AutosarObject, IValueList_ChoiceItem, IAutosarObject, IRuleArguments_ChoiceItem, ISwValues_ChoiceItem, IValueGroup_ChoiceItem, ICompuConst_ChoiceItem, INumericalValueObject
  {
    /// <summary>
    /// Null sorts before this object (returns 1), and objects that are not numerical-value objects
    /// go to the base comparison. When both Values are non-blank, the helper compares them, and
    /// only a tie falls through to the base. When just one side is blank, the non-blank side sorts
    /// after it; for example, "5" against "" gives 1. Two blank values also fall through to the
    /// base.
    /// </summary>
    public override int CompareTo(object obj)
    {
      INumericalValueObject numericalValueObject = obj as INumericalValueObject;
      if (numericalValueObject == null)
      {
        if (obj == null)
        {
          return 1;
        }
        return base.CompareTo(obj);
      }
      else
      {
        if (!string.IsNullOrWhiteSpace(this.Value) && !string.IsNullOrWhiteSpace(numericalValueObject.Value))
        {
          int result = DomainClassHelpers.NumericalValueCompareTo(this.Value, numericalValueObject.Value);
          if (result != 0)
          {
            return result;
          }
        }
        else
        {
          if (!string.IsNullOrWhiteSpace(this.Value))
          {
            return 1;
          }
          if (!string.IsNullOrWhiteSpace(numericalValueObject.Value))
          {
            return -1;
          }
        }
        return base.CompareTo(obj);
      }
    }

    public NumericalValueObject()
    {
    }

    public NumericalValueObject(IAutosarObjectBase parent) : base(parent)
    {
    }

    public string Value
    {
      get
      {
        return this._value;
      }
      set
      {
        // A failed facet check only files a pattern-constraint message and does not block the
        // assignment, so text that fails the check still ends up in _value.
        if (!DomainClassHelpers.CheckNumericalValueFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
        }
        this._value = value;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects return at once, so a visitor is never handed them.
      if (base.IsDeleted)
      {
        return;
      }
      visitor.Visit<NumericalValueObject>(this, role);
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field. The only property it lists is
        // Value, reused from the interface helper's descriptor.
        if (NumericalValueObject._typeDescriptor == null)
        {
          NumericalValueObject._typeDescriptor = new TypeDescriptor(typeof(NumericalValueObject));
          NumericalValueObject._typeDescriptor.XsdName = "NumericalValueObject";
          NumericalValueObject._typeDescriptor.QualifiedName = "NumericalValue";
          NumericalValueObject._typeDescriptor.Description = "This class wraps a value of simple type NumericalValue as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          NumericalValueObject._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          NumericalValueObject._typeDescriptor.LifeCycleStatus = "valid";
          NumericalValueObject._typeDescriptor.RealizedInterfaceDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor);
          NumericalValueObject._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          NumericalValueObject._typeDescriptor.PropertyDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return NumericalValueObject._typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return NumericalValueObject.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base gets the first claim on the name; only names it does not know reach the Value
      // check.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "Value")
      {
        found = true;
        return this.Value;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (!(propertyName == "Value"))
      {
        return false;
      }
      // A value that is not a string becomes null here, and the call still reports success.
      this.Value = (value as string);
      return true;
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Value is written as the element's text content, after whatever the base writes.
      xmlWriter.WriteString(this.Value);
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Only a text node is read into Value; an element without text leaves Value unchanged.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        this.Value = xmlReader.ReadContentAsString();
      }
    }

    private string _value;

    private static ITypeDescriptor _typeDescriptor;
  }
}
