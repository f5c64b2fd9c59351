using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ICouplingPortEnhancedTrafficShaper"/>
  public class CouplingPortEnhancedTrafficShaper : AutosarIdentifiableObject, ICouplingPortEnhancedTrafficShaper
  {
    private string _etsAvailableBandwidthInPercent;
    private string _etsAvailableBandwidthInWeightValue;
    private static ITypeDescriptor _typeDescriptor;

    public CouplingPortEnhancedTrafficShaper()
    {
    }

    public CouplingPortEnhancedTrafficShaper(IAutosarObjectBase parent) : base(parent)
    {
    }

    public CouplingPortEnhancedTrafficShaper(string shortName) : base(shortName)
    {
    }

    public string EtsAvailableBandwidthInPercent
    {
      get { return _etsAvailableBandwidthInPercent; }
      set { _etsAvailableBandwidthInPercent = value; }
    }

    public string EtsAvailableBandwidthInWeightValue
    {
      get { return _etsAvailableBandwidthInWeightValue; }
      set { _etsAvailableBandwidthInWeightValue = value; }
    }


    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortEnhancedTrafficShaper));
          _typeDescriptor.XsdName = "COUPLING-PORT-ENHANCED-TRAFFIC-SHAPER";
          _typeDescriptor.QualifiedName = "CouplingPortEnhancedTrafficShaper";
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
