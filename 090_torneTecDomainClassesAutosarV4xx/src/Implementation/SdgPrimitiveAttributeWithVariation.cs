using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ISdgPrimitiveAttributeWithVariation"/>
  public class SdgPrimitiveAttributeWithVariation : AutosarIdentifiableObject, ISdgPrimitiveAttributeWithVariation
  {
    private string _gid;
    private string _lowerMultiplicity;
    private string _upperMultiplicity;
    private string _upperMultiplicityInfinite;
    private ILimitValue _max;
    private string _maxLength;
    private ILimitValue _min;
    private string _minLength;
    private string _pattern;
    private string _variation;
    private System.Collections.Generic.IList<FullBindingTimeEnum> _validBindingTimes;
    private static ITypeDescriptor _typeDescriptor;

    public SdgPrimitiveAttributeWithVariation()
    {
    }

    public SdgPrimitiveAttributeWithVariation(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SdgPrimitiveAttributeWithVariation(string shortName) : base(shortName)
    {
    }

    public string Gid
    {
      get { return _gid; }
      set { _gid = value; }
    }

    public string LowerMultiplicity
    {
      get { return _lowerMultiplicity; }
      set { _lowerMultiplicity = value; }
    }

    public string UpperMultiplicity
    {
      get { return _upperMultiplicity; }
      set { _upperMultiplicity = value; }
    }

    public string UpperMultiplicityInfinite
    {
      get { return _upperMultiplicityInfinite; }
      set { _upperMultiplicityInfinite = value; }
    }

    public ILimitValue Max
    {
      get { return _max; }
      set { _max = value; }
    }

    public string MaxLength
    {
      get { return _maxLength; }
      set { _maxLength = value; }
    }

    public ILimitValue Min
    {
      get { return _min; }
      set { _min = value; }
    }

    public string MinLength
    {
      get { return _minLength; }
      set { _minLength = value; }
    }

    public string Pattern
    {
      get { return _pattern; }
      set { _pattern = value; }
    }

    public string Variation
    {
      get { return _variation; }
      set { _variation = value; }
    }

    public System.Collections.Generic.IList<FullBindingTimeEnum> ValidBindingTimes
    {
      get { return _validBindingTimes; }
    }

    public ILimitValue CreateMax()
    {
      this.Max = V4xxMain.Factory.CreateLimitValue();
      return this.Max;
    }

    public ILimitValue CreateMin()
    {
      this.Min = V4xxMain.Factory.CreateLimitValue();
      return this.Min;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SdgPrimitiveAttributeWithVariation));
          _typeDescriptor.XsdName = "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION";
          _typeDescriptor.QualifiedName = "SdgPrimitiveAttributeWithVariation";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
  }
}
