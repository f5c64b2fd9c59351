using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMultidimensionalTime"/>
  public class MultidimensionalTime : AutosarObject, IMultidimensionalTime
  {
    private uint _cseCode;
    private bool _hasCseCode;
    private string _cseCodeFactor;
    private static ITypeDescriptor _typeDescriptor;

    public MultidimensionalTime()
    {
    }

    public MultidimensionalTime(IAutosarObjectBase parent) : base(parent)
    {
    }

    public uint CseCode
    {
      get { return _cseCode; }
      set { _cseCode = value; }
    }

    public bool HasCseCode
    {
      get { return _hasCseCode; }
      set { _hasCseCode = value; }
    }

    public string CseCodeFactor
    {
      get { return _cseCodeFactor; }
      set { _cseCodeFactor = value; }
    }


    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MultidimensionalTime));
          _typeDescriptor.XsdName = "MULTIDIMENSIONAL-TIME";
          _typeDescriptor.QualifiedName = "MultidimensionalTime";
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
