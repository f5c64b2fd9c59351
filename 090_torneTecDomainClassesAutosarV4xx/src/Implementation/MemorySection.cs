using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMemorySection"/>
  public class MemorySection : AutosarIdentifiableObject, IMemorySection
  {
    private string _alignment;
    private IExecutableEntityObjectRefCollection _executableEntityRefs;
    private ICIdentifier _memClassSymbol;
    private IIdentifierCollection _options;
    private ISectionNamePrefixObjectRef _prefixRef;
    private string _size;
    private ISwAddrMethodObjectRef _swAddrmethodRef;
    private IIdentifier _symbol;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    public MemorySection()
    {
    }

    public MemorySection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public MemorySection(string shortName) : base(shortName)
    {
    }

    public string Alignment
    {
      get { return _alignment; }
      set { _alignment = value; }
    }

    public IExecutableEntityObjectRefCollection ExecutableEntityRefs
    {
      get
      {
        if (_executableEntityRefs == null)
        {
          var item = new ExecutableEntityObjectRefCollection();
          item.ParentElement = this;
          _executableEntityRefs = item;
        }
        return _executableEntityRefs;
      }
    }

    public ICIdentifier MemClassSymbol
    {
      get { return _memClassSymbol; }
      set { _memClassSymbol = value; }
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

    public ISectionNamePrefixObjectRef PrefixRef
    {
      get { return _prefixRef; }
    }

    public string Size
    {
      get { return _size; }
      set { _size = value; }
    }

    public ISwAddrMethodObjectRef SwAddrmethodRef
    {
      get
      {
        if (_swAddrmethodRef == null)
        {
          var item = new SwAddrMethodObjectRef();
          item.ParentElement = this;
          _swAddrmethodRef = item;
        }
        return _swAddrmethodRef;
      }
    }

    public IIdentifier Symbol
    {
      get { return _symbol; }
      set { _symbol = value; }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value; }
    }

    public ICIdentifier CreateMemClassSymbol()
    {
      this.MemClassSymbol = V4xxMain.Factory.CreateCIdentifier();
      return this.MemClassSymbol;
    }

    public IIdentifier CreateSymbol()
    {
      this.Symbol = V4xxMain.Factory.CreateIdentifier();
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
          _typeDescriptor = new TypeDescriptor(typeof(MemorySection));
          _typeDescriptor.XsdName = "MEMORY-SECTION";
          _typeDescriptor.QualifiedName = "MemorySection";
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
