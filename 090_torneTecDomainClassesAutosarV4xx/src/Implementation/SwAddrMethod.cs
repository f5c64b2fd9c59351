using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ISwAddrMethod"/>
  public class SwAddrMethod : AutosarIdentifiableObject, ISwAddrMethod
  {
    private MemoryAllocationKeywordPolicyType _memoryAllocationKeywordPolicy;
    private bool _hasMemoryAllocationKeywordPolicy;
    private IIdentifierCollection _options;
    private string _sectionInitializationPolicy;
    private MemorySectionType _sectionType;
    private bool _hasSectionType;
    private IVariationPoint _variationPoint;
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    private static ITypeDescriptor _typeDescriptor;

    public SwAddrMethod()
    {
    }

    public SwAddrMethod(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SwAddrMethod(string shortName) : base(shortName)
    {
    }

    public MemoryAllocationKeywordPolicyType MemoryAllocationKeywordPolicy
    {
      get { return _memoryAllocationKeywordPolicy; }
      set { _memoryAllocationKeywordPolicy = value; }
    }

    public bool HasMemoryAllocationKeywordPolicy
    {
      get { return _hasMemoryAllocationKeywordPolicy; }
      set { _hasMemoryAllocationKeywordPolicy = value; }
    }

    public IIdentifierCollection Options
    {
      get
      {
        if (_options == null)
        {
          var item = new IdentifierCollection();
          item.ParentElement = this;
          _options = item;
        }
        return _options;
      }
    }

    public string SectionInitializationPolicy
    {
      get { return _sectionInitializationPolicy; }
      set { _sectionInitializationPolicy = value; }
    }

    public MemorySectionType SectionType
    {
      get { return _sectionType; }
      set { _sectionType = value; }
    }

    public bool HasSectionType
    {
      get { return _hasSectionType; }
      set { _hasSectionType = value; }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value; }
    }

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        if (_blueprintPolicys == null)
        {
          var item = new AtpBlueprint_BlueprintPolicysCollection();
          item.ParentElement = this;
          _blueprintPolicys = item;
        }
        return _blueprintPolicys;
      }
    }

    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }

    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwAddrMethod));
          _typeDescriptor.XsdName = "SW-ADDR-METHOD";
          _typeDescriptor.QualifiedName = "SwAddrMethod";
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
