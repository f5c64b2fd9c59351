/*
 * Gives EcucDefinitionElementObjectRef a distinct concrete type. It inherits unchanged the base
 * class's Dest and BlueprintValue handling, XML attribute reading and writing, and target
 * resolution. Its own code adds only type metadata chained to the base descriptor and a visitor
 * entry under its own type. Property lookups go straight to the base class.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class EcucDefinitionElementConfigElementDefLocalObjectRef : EcucDefinitionElementObjectRef, IEcucQueryExpression_MixedContentItem, IEcucDefinitionElementConfigElementDefLocalObjectRef
  {
    /// <summary>
    /// Cached descriptor for this type, built lazily by TypeDescriptor and kept apart from the base
    /// class's own cached field.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors/Destructor/Factory

    public EcucDefinitionElementConfigElementDefLocalObjectRef()
    {
    }

    public EcucDefinitionElementConfigElementDefLocalObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion // Constructors/Destructor/Factory

    /// <summary>
    /// Deleted objects are skipped entirely. Otherwise the visitor is called with this concrete
    /// type, so visitors can tell this wrapper apart from a plain EcucDefinitionElementObjectRef.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<EcucDefinitionElementConfigElementDefLocalObjectRef>(this, role);
    }

    /// <summary>
    /// Hides the base static TypeDescriptor and is built on first read, then reused.
    /// BaseTypeDescriptor points at the base descriptor. It has no property descriptors of its own,
    /// because Dest and BlueprintValue are described by the base type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(EcucDefinitionElementConfigElementDefLocalObjectRef));
          _typeDescriptor.XsdName = "EcucDefinitionElementConfigElementDefLocalObjectRef";
          _typeDescriptor.QualifiedName = "EcucDefinitionElementConfigElementDefLocalObjectRef";
          _typeDescriptor.Description = "This class wraps a value of type EcucDefinitionElementObjectRef as an object. This class is needed in choice collections to provide a unique type for ConfigElementDefLocalRef elements. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = EcucDefinitionElementObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementConfigElementDefLocalObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Adds no properties of its own. Whatever the base resolves is returned; for any other name,
    /// found ends as false and the result is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      return base.SetPropertyValue(propertyName, value);
    }
  }
}
