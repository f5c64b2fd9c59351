using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IEndToEndProtectionISignalIPdu"/>
  public class EndToEndProtectionISignalIPdu : AutosarObject, IEndToEndProtectionISignalIPdu
  {
    private System.String _dataOffset;
    private torneTec.DomainClasses.Autosar.V4xx.IISignalGroupObjectRef _iSignalGroupRef;
    private torneTec.DomainClasses.Autosar.V4xx.IISignalIPduObjectRef _iSignalIPduRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    public EndToEndProtectionISignalIPdu()
    {
    }

    public EndToEndProtectionISignalIPdu(IAutosarObjectBase parent) : base(parent)
    {
    }

    public System.String DataOffset
    {
      get { return _dataOffset; }
      set { _dataOffset = value; }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IISignalGroupObjectRef ISignalGroupRef
    {
      get
      {
        if (_iSignalGroupRef == null)
        {
          var item = new ISignalGroupObjectRef();
          item.ParentElement = this;
          _iSignalGroupRef = item;
        }
        return _iSignalGroupRef;
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IISignalIPduObjectRef ISignalIPduRef
    {
      get
      {
        if (_iSignalIPduRef == null)
        {
          var item = new ISignalIPduObjectRef();
          item.ParentElement = this;
          _iSignalIPduRef = item;
        }
        return _iSignalIPduRef;
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value; }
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
          _typeDescriptor = new TypeDescriptor(typeof(EndToEndProtectionISignalIPdu));
          _typeDescriptor.XsdName = "END-TO-END-PROTECTION-ISIGNAL-IPDU";
          _typeDescriptor.QualifiedName = "EndToEndProtectionISignalIPdu";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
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
