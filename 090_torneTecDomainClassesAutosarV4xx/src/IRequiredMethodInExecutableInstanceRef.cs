/*
 * Declares an instance reference that reaches a client-server operation through a context path.
 * The path is a root component prototype, a collection of component prototypes and an R-port
 * prototype, and every reference is read-only.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRequiredMethodInExecutableInstanceRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAtpInstanceRef
  {
    IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef { get; }
    ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs { get; }
    IRPortPrototypeObjectRef ContextRPortPrototypeRef { get; }
    IClientServerOperationObjectRef TargetMethodRef { get; }
  }
}
