/*
 * Br has no properties of its own and is a mixed content item in several paragraph and verbatim
 * containers, written as the XSD element BR. The visitor sees only Br itself, and property access
 * is handed entirely to the base class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class Br : AutosarObject, IBr, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ILVerbatim_MixedContentItem
  {
    private static ITypeDescriptor _typeDescriptor;
    
    public Br() : 
        base()
    {
    }
    
    public Br(IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      // Br has no children, so there is no level change or descent as in container types.
      visitor.Visit<Br>(this, role);
    }
    
    /// <summary>
    /// Built once on first read. No property descriptors are added because Br has no properties of
    /// its own.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(Br));
          _typeDescriptor.XsdName = "BR";
          _typeDescriptor.QualifiedName = "Br";
          _typeDescriptor.Description = "This element is the same as function here as in a HTML document i.e. it forces a li" +
              "ne break.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBrHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return Br.TypeDescriptor;
    }
    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue;
      returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }
      // Any name the base does not recognise comes back as null with found set to false.
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // base property values
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      // No property of its own can be set, so only names the base accepts return true.
      return false;
    }
  }
}
