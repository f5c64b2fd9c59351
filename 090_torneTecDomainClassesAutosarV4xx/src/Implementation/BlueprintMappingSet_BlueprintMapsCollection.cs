/*
 * Holds a blueprint mapping set's list entries and sets each entry's ParentElement to this
 * collection whenever the entry is added or inserted. The typed AddNew methods create an entry
 * through the V4xxMain factory and route it through Add, so created entries get the same parent as
 * added ones.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

public partial class BlueprintMappingSet_BlueprintMapsCollection : AutosarObjectCollection<IBlueprintMappingSet_BlueprintMap>, IBlueprintMappingSet_BlueprintMapsCollection

{
    #region Constructor


    public BlueprintMappingSet_BlueprintMapsCollection()
    {
    }

    public BlueprintMappingSet_BlueprintMapsCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }
    #endregion // End of Constructor

    #region Methods
    /// <summary>
    /// Returns a new wrapper over this collection on every call, typed to the requested entry kind
    /// TSub.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
        where TSub : class,IBlueprintMappingSet_BlueprintMap
    {
        return new AutosarObjectChoiceSubcollection<TSub, IBlueprintMappingSet_BlueprintMap>(this);
    }

            /// <summary>
            /// The parent is set after the base add, and it points to this collection rather than
            /// to the owning set.
            /// </summary>
            public new void Add(IBlueprintMappingSet_BlueprintMap item)
            {
                    base.Add(item);
                    item.ParentElement = this;
            }

            public TT AddNew<TT>()
                    where TT : class, IBlueprintMappingSet_BlueprintMap
            {
                    // The factory is given a null parent; Add then assigns this collection as the
                    // parent.
                    TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
                    Add(item);
                    return item;
            }

            public IBlueprintMapping AddNewBlueprintMapping()
            {
                    IBlueprintMapping item = V4xxMain.Factory.CreateBlueprintMapping();
                    Add(item);
                    return item;
            }

            public IPortInterfaceBlueprintMapping AddNewPortInterfaceBlueprintMapping()
            {
                    IPortInterfaceBlueprintMapping item = V4xxMain.Factory.CreatePortInterfaceBlueprintMapping();
                    Add(item);
                    return item;
            }

            public IPortPrototypeBlueprintMapping AddNewPortPrototypeBlueprintMapping()
            {
                    IPortPrototypeBlueprintMapping item = V4xxMain.Factory.CreatePortPrototypeBlueprintMapping();
                    Add(item);
                    return item;
            }

            /// <summary>
            /// Mirrors Add for a given position, setting the parent after the base insert.
            /// </summary>
            public new void Insert(int index, IBlueprintMappingSet_BlueprintMap item)
            {
                    base.Insert(index, item);
                    item.ParentElement = this;
            }

    #endregion // End of Methods
}
