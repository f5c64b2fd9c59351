using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IServiceInterface"/>
  public class ServiceInterface : AutosarIdentifiableObject, IServiceInterface
  {
    private string _majorVersion;
    private string _minorVersion;
    private IVariableDataPrototypeCollection _events;
    private IFieldCollection _fields;
    private IClientServerOperationCollection _methods;
    private ITriggerCollection _triggers;
    private IVariationPoint _variationPoint;
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    private IBooleanValueVariationPoint _isService;
    private ISymbolPropsCollection _namespaces;
    private ServiceProviderEnum _serviceKind;
    private bool _hasServiceKind;
    private static ITypeDescriptor _typeDescriptor;

    public ServiceInterface()
    {
    }

    public ServiceInterface(IAutosarObjectBase parent) : base(parent)
    {
    }

    public ServiceInterface(string shortName) : base(shortName)
    {
    }

    public string MajorVersion
    {
      get { return _majorVersion; }
      set { _majorVersion = value; }
    }

    public string MinorVersion
    {
      get { return _minorVersion; }
      set { _minorVersion = value; }
    }

    public IVariableDataPrototypeCollection Events
    {
      get
      {
        if (_events == null)
        {
          var item = new VariableDataPrototypeCollection();
          item.ParentElement = this;
          _events = item;
        }
        return _events;
      }
    }

    public IFieldCollection Fields
    {
      get
      {
        if (_fields == null)
        {
          var item = new FieldCollection();
          item.ParentElement = this;
          _fields = item;
        }
        return _fields;
      }
    }

    public IClientServerOperationCollection Methods
    {
      get
      {
        if (_methods == null)
        {
          var item = new ClientServerOperationCollection();
          item.ParentElement = this;
          _methods = item;
        }
        return _methods;
      }
    }

    public ITriggerCollection Triggers
    {
      get
      {
        if (_triggers == null)
        {
          var item = new TriggerCollection();
          item.ParentElement = this;
          _triggers = item;
        }
        return _triggers;
      }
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

    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public IBooleanValueVariationPoint CreateIsService()
    {
      this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return this.IsService;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ServiceInterface));
          _typeDescriptor.XsdName = "SERVICE-INTERFACE";
          _typeDescriptor.QualifiedName = "ServiceInterface";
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
