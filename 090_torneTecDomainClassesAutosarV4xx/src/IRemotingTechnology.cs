/*
 * Declares a remoting technology as an enum Name with a companion HasName flag, plus a Version
 * string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRemotingTechnology : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    RemotingTechnologyEnum Name { get; set; }
    bool HasName { get; set; }
    string Version { get; set; }
  }
}
