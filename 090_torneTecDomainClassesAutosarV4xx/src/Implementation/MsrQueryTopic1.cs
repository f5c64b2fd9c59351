using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMsrQueryTopic1"/>
  public class MsrQueryTopic1 : AutosarObject, IMsrQueryTopic1
  {
    private torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps _msrQueryProps;
    private torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 _msrQueryResultTopic1;
    private string _si;
    private string _view;
    private ChapterEnumBreak _break;
    private bool _hasBreak;
    private KeepWithPreviousEnum _keepWithPrevious;
    private bool _hasKeepWithPrevious;
    private static ITypeDescriptor _typeDescriptor;

    public MsrQueryTopic1()
    {
    }

    public MsrQueryTopic1(IAutosarObjectBase parent) : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps MsrQueryProps
    {
      get { return _msrQueryProps; }
      set { _msrQueryProps = value; }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 MsrQueryResultTopic1
    {
      get { return _msrQueryResultTopic1; }
      set { _msrQueryResultTopic1 = value; }
    }

    public string Si
    {
      get { return _si; }
      set { _si = value; }
    }

    public string View
    {
      get { return _view; }
      set { _view = value; }
    }

    public ChapterEnumBreak Break
    {
      get { return _break; }
      set { _break = value; }
    }

    public bool HasBreak
    {
      get { return _hasBreak; }
      set { _hasBreak = value; }
    }

    public KeepWithPreviousEnum KeepWithPrevious
    {
      get { return _keepWithPrevious; }
      set { _keepWithPrevious = value; }
    }

    public bool HasKeepWithPrevious
    {
      get { return _hasKeepWithPrevious; }
      set { _hasKeepWithPrevious = value; }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps CreateMsrQueryProps()
    {
      this.MsrQueryProps = V4xxMain.Factory.CreateMsrQueryProps();
      return this.MsrQueryProps;
    }

    public torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 CreateMsrQueryResultTopic1()
    {
      this.MsrQueryResultTopic1 = V4xxMain.Factory.CreateMsrQueryResultTopic1();
      return this.MsrQueryResultTopic1;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MsrQueryTopic1));
          _typeDescriptor.XsdName = "MSR-QUERY-TOPIC1";
          _typeDescriptor.QualifiedName = "MsrQueryTopic1";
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
