using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IHwElementRefConditional"/>
  public class HwElementRefConditional : AutosarObject, IHwElementRefConditional
  {
    private torneTec.DomainClasses.Autosar.V4xx.IHwElementObjectRef _hwElementRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    public HwElementRefConditional()
    {
    }

    public HwElementRefConditional(IAutosarObjectBase parent) : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.V4xx.IHwElementObjectRef HwElementRef
    {
      get
      {
        if (_hwElementRef == null)
        {
          var item = new HwElementObjectRef();
          item.ParentElement = this;
          _hwElementRef = item;
        }
        return _hwElementRef;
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
          _typeDescriptor = new TypeDescriptor(typeof(HwElementRefConditional));
          _typeDescriptor.XsdName = "HW-ELEMENT-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "HwElementRefConditional";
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
