using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///The purpose of this meta-class is to specify optional context data for
  ///framework entities subject to security event monitoring.
  ///
  ///[xml name=SECURITY-EVENT-CONTEXT-DATA][lifeCycle=REMOVED!!!]
  ///
  /// </summary>
  /// <remarks>
  ///Tags: atp.Status=removed
  /// </remarks>
  public class SecurityEventContextDataCollection :
  AutosarObjectCollection<ISecurityEventContextData>,
  ISecurityEventContextDataCollection
  {
    #region Constructors

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextDataCollection"/>.
    /// </summary>
    public SecurityEventContextDataCollection()
    {
    }

    /// <summary>
    /// Create a new instance of <see cref="SecurityEventContextDataCollection"/>.
    /// </summary>
    /// <param name="parent">
    /// The parent element of this object.
    /// </param>
    public SecurityEventContextDataCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    #endregion

    /// <inheritdoc/>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Items are searched in collection order and the first non-null match wins, so a duplicate
        // name in a later item is never returned.
        foreach (ISecurityEventContextData item in this)
        {
          IAutosarReferrableObject refObject = item[shortName];
          if (refObject != null)
          {
            return refObject;
          }
        }
        return null;
      }
    }

    /// <inheritdoc/>
    public new void Add(ISecurityEventContextData item)
    {
      base.Add(item);
      // The parent is set after insertion; a null item is passed to the base and would fail here
      // when dereferenced.
      item.ParentElement = this;
    }

    /// <inheritdoc/>
    public ISecurityEventContextData AddNew()
    {
      // The factory chooses the concrete type; Add is called so the new item's parent is set to
      // this collection.
      ISecurityEventContextData newItem = V4xxMain.Factory.CreateSecurityEventContextData();
      Add(newItem);
      return newItem;
    }
    /// <inheritdoc/>
    public new void Insert(int index, ISecurityEventContextData item)
    {
      base.Insert(index, item);
      // As with Add, the parent link is set only after the base insert succeeds, so a rejected
      // index leaves the item unchanged.
      item.ParentElement = this;
    }
  }
}
