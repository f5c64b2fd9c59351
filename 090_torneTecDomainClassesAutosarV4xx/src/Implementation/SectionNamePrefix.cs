using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ISectionNamePrefix"/>
  public class SectionNamePrefix : AutosarReferrableObject, ISectionNamePrefix
  {
    private IDependencyOnArtifactObjectRef _implementedInRef;
    private ICIdentifier _symbol;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    public SectionNamePrefix()
    {
    }

    public SectionNamePrefix(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SectionNamePrefix(string shortName) : base(shortName)
    {
    }

    public IDependencyOnArtifactObjectRef ImplementedInRef
    {
      get
      {
        if (_implementedInRef == null)
        {
          var item = new DependencyOnArtifactObjectRef();
          item.ParentElement = this;
          _implementedInRef = item;
        }
        return _implementedInRef;
      }
    }

    public ICIdentifier Symbol
    {
      get { return _symbol; }
      set { _symbol = value; }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value; }
    }

    public ICIdentifier CreateSymbol()
    {
      this.Symbol = V4xxMain.Factory.CreateCIdentifier();
      return this.Symbol;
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
          _typeDescriptor = new TypeDescriptor(typeof(SectionNamePrefix));
          _typeDescriptor.XsdName = "SECTION-NAME-PREFIX";
          _typeDescriptor.QualifiedName = "SectionNamePrefix";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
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
