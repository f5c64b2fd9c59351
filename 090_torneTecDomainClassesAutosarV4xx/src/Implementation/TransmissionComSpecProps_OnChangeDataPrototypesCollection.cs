/*
 * Keeps a list of on-change data prototype references and sets each item's ParentElement to the
 * list itself on Add and Insert. AddNew<TT> and the two typed AddNew methods create the item
 * through V4xxMain.Factory and then go through Add, so created items get this parent too.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Generated class TransmissionComSpecProps_OnChangeDataPrototypesCollection.</summary>
	public class TransmissionComSpecProps_OnChangeDataPrototypesCollection : AutosarObjectCollection<ITransmissionComSpecProps_OnChangeDataPrototype>, ITransmissionComSpecProps_OnChangeDataPrototypesCollection
	{
		public TransmissionComSpecProps_OnChangeDataPrototypesCollection()
		{
		}
		public TransmissionComSpecProps_OnChangeDataPrototypesCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Returns a typed view of this collection for the choice type TSub, built by
		/// AutosarObjectChoiceSubcollection over this instance.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITransmissionComSpecProps_OnChangeDataPrototype
		{
			return (IAutosarObjectSubcollection<TSub>) new AutosarObjectChoiceSubcollection<TSub, ITransmissionComSpecProps_OnChangeDataPrototype>(this);
		}
		/// <summary>
		/// The parent becomes the collection, not the object owning it, and it is set only after
		/// base.Add has run.
		/// </summary>
		public void Add(ITransmissionComSpecProps_OnChangeDataPrototype item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public TT AddNew<TT>() where TT:class,ITransmissionComSpecProps_OnChangeDataPrototype
		{
			TT autosarObject = (TT) V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(autosarObject);
			return autosarObject;
		}
		public IDataPrototypeInPortInterfaceRef AddNewDataPrototypeInPortInterfaceRef()
		{
			IDataPrototypeInPortInterfaceRef autosarObject = V4xxMain.Factory.CreateDataPrototypeInPortInterfaceRef();
			Add(autosarObject);
			return autosarObject;
		}
		public IImplementationDataTypeElementInPortInterfaceRef AddNewImplementationDataTypeElementInPortInterfaceRef()
		{
			IImplementationDataTypeElementInPortInterfaceRef autosarObject = V4xxMain.Factory.CreateImplementationDataTypeElementInPortInterfaceRef();
			Add(autosarObject);
			return autosarObject;
		}
		/// <summary>
		/// Like Add, the item's parent is set to the collection after the base insertion at the
		/// given index.
		/// </summary>
		public void Insert(int index, ITransmissionComSpecProps_OnChangeDataPrototype item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
