/*
 * Keeps a component type's ports, which can be any of several port prototype kinds behind
 * ISwComponentType_Port. The string indexer looks up, replaces, removes or appends ports by
 * ShortName, and every path that puts an item into the list sets its ParentElement to this
 * collection. New ports come from the V4xx factory, either generically through AddNew<TT> or
 * through one AddNew method per port kind. GetSubcollection offers a typed view over the same
 * list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections;
	using System.Collections.Generic;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SwComponentType_PortsCollection
	: AutosarObjectCollection<ISwComponentType_Port>, ISwComponentType_PortsCollection
	{
		#region Constructors
		
		public SwComponentType_PortsCollection() {
		}
		
		public SwComponentType_PortsCollection(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion // Constructors
		
		#region IAutosarObjectBaseCollection Members
		/// <summary>
		/// Returns the first port whose ShortName equals the key, or null; duplicate names hide
		/// later items.
		/// </summary>
		public ISwComponentType_Port this[string shortName]
		{
			get
			{
				IEnumerator<ISwComponentType_Port> _enum = this.GetEnumerator();
				while (_enum.MoveNext())
				{
					ISwComponentType_Port item = _enum.Current;
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			// On the first match, a non-null value replaces the port in place and null removes it.
			// Without a match, a non-null value is appended, unrenamed, and null does nothing.
			set
			{
				for (int i = 0; i < Count; i++)
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(i);
						return;
					}
				if (value != null)
				{
					((List<ISwComponentType_Port>)this).Add(value);
					value.ParentElement = this;
				}					
			}
		}				
		/// <summary>
		/// Each call returns a new wrapper over this same list, typed to TSub, rather than a copy.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwComponentType_Port {
			return new AutosarObjectChoiceSubcollection<TSub, ISwComponentType_Port>(this);
		}
		#endregion // IAutosarObjectBaseCollection Members

		#region ISwComponentType_PortsCollection Members
		public new void Add(ISwComponentType_Port item) {
			((List<ISwComponentType_Port>)this).Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// The factory already receives shortName; it is set again after the add when it is not
		/// null.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT : class, ISwComponentType_Port {
			TT element = V4xx.V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			this.Add(element);
			if (shortName != null)
				element.ShortName = shortName;
			return element;
		}
		/// <summary>
		/// Same pattern for each port kind: create, add so the parent is set, then apply the
		/// optional name.
		/// </summary>
		public IPPortPrototype AddNewPPortPrototype(string shortName = null) {
			IPPortPrototype element = V4xx.V4xxMain.Factory.CreatePPortPrototype();
			this.Add(element);
			if (shortName != null)
				element.ShortName = shortName;
			return element;
		}
		public IPrPortPrototype AddNewPrPortPrototype(string shortName = null) {
			IPrPortPrototype element = V4xx.V4xxMain.Factory.CreatePrPortPrototype();
			this.Add(element);
			if (shortName != null)
				element.ShortName = shortName;
			return element;
		}
		public IRPortPrototype AddNewRPortPrototype(string shortName = null) {
			IRPortPrototype element = V4xx.V4xxMain.Factory.CreateRPortPrototype();
			this.Add(element);
			if (shortName != null)
				element.ShortName = shortName;
			return element;
		}
		public new void Insert(int index, ISwComponentType_Port item) {
			((List<ISwComponentType_Port>)this).Insert(index, item);
			item.ParentElement = this;
		}
		#endregion // ISwComponentType_PortsCollection Members

		#region ISortableCollection Members
		/// <summary>
		/// Uses List.Sort with the port type's default comparer.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<ISwComponentType_Port>)this).Sort();
		}
		#endregion // ISortableCollection Members
	}
}
