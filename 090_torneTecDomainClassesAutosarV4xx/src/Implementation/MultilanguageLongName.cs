using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMultilanguageLongName"/>
  public class MultilanguageLongName : AutosarObject, IMultilanguageLongName
  {
    private torneTec.DomainClasses.Autosar.V4xx.ILLongNameCollection _l4s;
    private static ITypeDescriptor _typeDescriptor;

    public MultilanguageLongName()
    {
    }

    public MultilanguageLongName(IAutosarObjectBase parent) : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.V4xx.ILLongNameCollection L4s
    {
      get
      {
        if (_l4s == null)
        {
          var item = new LLongNameCollection();
          item.ParentElement = this;
          _l4s = item;
        }
        return _l4s;
      }
    }


    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MultilanguageLongName));
          _typeDescriptor.XsdName = "MULTILANGUAGE-LONG-NAME";
          _typeDescriptor.QualifiedName = "MultilanguageLongName";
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
