namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// Interface of a generic visitor. <br/>
  /// See also https://msdn.microsoft.com/en-us/library/ee817667.aspx
  /// </summary>
  public interface IVisitor
  {
    /// <summary>
    /// Returns or sets the level that is currently visited. The start element has level 0
    /// </summary>
    int CurrentLevel { get; set; }

    /// <summary>
    /// Maximum level that is visited, e.g. see InstanceRefPathToObject
    /// </summary>
    int MaxLevel { get; set; }

    /// <summary>
    /// The visitor acccepting method that calls the Visit Method of another visitor
    /// </summary>
    /// <typeparam name="TT">A type parameter denoting an object accessible by the visitor</typeparam>
    /// <param name="item">An element corresponding to the type parameter</param>
    /// <param name="role"> </param>
    void Visit<TT>(TT item,string role=null)
      where TT : IAutosarObjectBase;
  }
}
