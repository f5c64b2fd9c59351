using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IDiagnosticDoIpActivationLinePortMapping"/>
  public class DiagnosticDoIpActivationLinePortMapping : AutosarIdentifiableObject, IDiagnosticDoIpActivationLinePortMapping
  {
    private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
    private IProcessDesignObjectRef _processRef;
    private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
    private IVariationPoint _variationPoint;
    private torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    private static ITypeDescriptor _typeDescriptor;

    public DiagnosticDoIpActivationLinePortMapping()
    {
    }

    public DiagnosticDoIpActivationLinePortMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    public DiagnosticDoIpActivationLinePortMapping(string shortName) : base(shortName)
    {
    }

    public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
    {
      get { return _pPortPrototypeInExecutableIref; }
      set { _pPortPrototypeInExecutableIref = value; }
    }

    public IProcessDesignObjectRef ProcessRef
    {
      get
      {
        if (_processRef == null)
        {
          var item = new ProcessDesignObjectRef();
          item.ParentElement = this;
          _processRef = item;
        }
        return _processRef;
      }
    }

    public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
    {
      get { return _rPortPrototypeInExecutableIref; }
      set { _rPortPrototypeInExecutableIref = value; }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value; }
    }

    public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        if (_providerSoftwareClusterRef == null)
        {
          var item = new CpSoftwareClusterObjectRef();
          item.ParentElement = this;
          _providerSoftwareClusterRef = item;
        }
        return _providerSoftwareClusterRef;
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (_requesterSoftwareClusterRef == null)
        {
          var item = new CpSoftwareClusterObjectRef();
          item.ParentElement = this;
          _requesterSoftwareClusterRef = item;
        }
        return _requesterSoftwareClusterRef;
      }
    }

    public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
    {
      this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
      return this.PPortPrototypeInExecutableIref;
    }

    public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
    {
      this.RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return this.RPortPrototypeInExecutableIref;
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
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpActivationLinePortMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-PORT-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticDoIpActivationLinePortMapping";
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
