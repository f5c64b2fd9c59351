/*
 * Keeps the ordered field values of a record value specification and makes each item added or
 * inserted through this class a child of the collection by setting its ParentElement. The typed
 * AddNew methods and the generic AddNew build an item through the V4xxMain factory, append it with
 * Add and return it; the record's XML reader fills the list this way. Name lookup scans the items
 * in list order and returns the first hit.
 */
using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The element type is the shared field interface, so different value-specification kinds can be
  /// mixed in one list; the AddNew methods cover twelve of them.
  /// </summary>
  public class RecordValueSpecification_FieldsCollection : AutosarObjectCollection<IRecordValueSpecification_Field>, IRecordValueSpecification_FieldsCollection
  {
    public RecordValueSpecification_FieldsCollection()
    {
    }
    public RecordValueSpecification_FieldsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Delegates to each item's own indexer in list order, so a match nested inside an earlier
    /// field hides one in a later field. Null means no item found the name.
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        using (var enumerator = GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            obj = enumerator.Current[shortName];
            if (!ReferenceEquals(obj, null))
            {
              return obj;
            }
          }
        }
        return null;
      }
    }
    /// <summary>
    /// Each call returns a new wrapper over this collection, typed to a single field kind TSub.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
        where TSub : class, IRecordValueSpecification_Field
    {
      return new AutosarObjectChoiceSubcollection<TSub, IRecordValueSpecification_Field>(this);
    }
    /// <summary>
    /// Appends first, then makes this collection, not the owning record, the item's parent.
    /// </summary>
    public void Add(IRecordValueSpecification_Field item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Generic form of the typed AddNew methods, where TT chooses which kind the factory builds.
    /// </summary>
    public TT AddNew<TT>() where TT : class, IRecordValueSpecification_Field
    {
      var item = V4xxMain.Factory.CreateInstanceOf<TT>() as IRecordValueSpecification_Field;
      Add(item);
      return item as TT;
    }
    public IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification()
    {
      IApplicationAssocMapValueSpecification newObject=V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      Add(newObject);
      return newObject;
    }
    public IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification newObject=V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      Add(newObject);
      return newObject;
    }
    public IApplicationValueSpecification AddNewApplicationValueSpecification()
    {
      IApplicationValueSpecification newObject=V4xxMain.Factory.CreateApplicationValueSpecification();
      Add(newObject);
      return newObject;
    }
    public IArrayValueSpecification AddNewArrayValueSpecification()
    {
      IArrayValueSpecification newObject=V4xxMain.Factory.CreateArrayValueSpecification();
      Add(newObject);
      return newObject;
    }
    public ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification newObject=V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      Add(newObject);
      return newObject;
    }
    public IConstantReference AddNewConstantReference()
    {
      IConstantReference newObject=V4xxMain.Factory.CreateConstantReference();
      Add(newObject);
      return newObject;
    }
    public INotAvailableValueSpecification AddNewNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification newObject=V4xxMain.Factory.CreateNotAvailableValueSpecification();
      Add(newObject);
      return newObject;
    }
    public INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification newObject=V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      Add(newObject);
      return newObject;
    }
    public INumericalValueSpecification AddNewNumericalValueSpecification()
    {
      INumericalValueSpecification newObject=V4xxMain.Factory.CreateNumericalValueSpecification();
      Add(newObject);
      return newObject;
    }
    public IRecordValueSpecification AddNewRecordValueSpecification()
    {
      IRecordValueSpecification newObject=V4xxMain.Factory.CreateRecordValueSpecification();
      Add(newObject);
      return newObject;
    }
    public IReferenceValueSpecification AddNewReferenceValueSpecification()
    {
      IReferenceValueSpecification newObject=V4xxMain.Factory.CreateReferenceValueSpecification();
      Add(newObject);
      return newObject;
    }
    public ITextValueSpecification AddNewTextValueSpecification()
    {
      ITextValueSpecification newObject=V4xxMain.Factory.CreateTextValueSpecification();
      Add(newObject);
      return newObject;
    }
    /// <summary>
    /// Declared with new rather than override, so a call made through an AutosarObjectCollection
    /// reference runs only base.Insert and leaves ParentElement unset. Index rules are those of the
    /// base Insert.
    /// </summary>
    public new void Insert(int index, IRecordValueSpecification_Field item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
