using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ITriggerInterface"/>
  public class TriggerInterface : AutosarIdentifiableObject, ITriggerInterface
  {
    private IBooleanValueVariationPoint _isService;
    private ISymbolPropsCollection _namespaces;
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;
    private IVariationPoint _variationPoint;
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    private static ITypeDescriptor _typeDescriptor;

    public TriggerInterface()
    {
    }

    public TriggerInterface(IAutosarObjectBase parent) : base(parent)
    {
    }

    public TriggerInterface(string shortName) : base(shortName)
    {
    }

    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      set { _isService = value; }
    }

    public ISymbolPropsCollection Namespaces
    {
      get
      {
        if (_namespaces == null)
        {
          var item = new SymbolPropsCollection();
          item.ParentElement = this;
          _namespaces = item;
        }
        return _namespaces;
      }
    }

    public ServiceProviderEnum ServiceKind
    {
      get { return _serviceKind; }
      set { _serviceKind = value; }
    }

    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      set { _hasServiceKind = value; }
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

    public IBooleanValueVariationPoint CreateIsService()
    {
      this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return this.IsService;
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
          _typeDescriptor = new TypeDescriptor(typeof(TriggerInterface));
          _typeDescriptor.XsdName = "TRIGGER-INTERFACE";
          _typeDescriptor.QualifiedName = "TriggerInterface";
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
