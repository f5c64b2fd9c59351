using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Description of an EcucDestinationUriDef that is used as target of EcucUriReferenceDefs.
	/// </summary>
	public class EcucDestinationUriDefCollection : AutosarObjectCollection<IEcucDestinationUriDef>, IEcucDestinationUriDefCollection
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EcucDestinationUriDefCollection class.
		/// </summary>
		public EcucDestinationUriDefCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the EcucDestinationUriDefCollection class.
		/// </summary>
		/// <param name="parent">Parent object (or null).</param>
		public EcucDestinationUriDefCollection(IAutosarObjectBase parent) : 
				base( parent)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets or sets an IAutosarReferrableObject providing a shortName property.
		/// </summary>
		/// <param name="shortName">Name of the referrable object.</param>
		public IEcucDestinationUriDef this[string shortName]
		{
			get
			{
				// A linear scan that returns the first match, so with duplicate short names the
				// later items cannot be reached by name.
				foreach (IEcucDestinationUriDef item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}
			set
			{
				// Only the first item with a matching name is replaced; a null value removes that
				// item, and a null value with no match changes nothing.
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null) 
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					// Appends when no item has the name; this.Add sets the parent, so the next
					// line sets it a second time.
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds an object.
		/// </summary>
		public void Add(IEcucDestinationUriDef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object of type EcucDestinationUriDef.
		/// </summary>
		/// <param name="shortName">Short name of the new object (or null).</param>
		public IEcucDestinationUriDef AddNew(string shortName = null)
		{
			// The short name is set after Add, so the item already has its parent when the name is
			// assigned.
			IEcucDestinationUriDef item = V4xxMain.Factory.CreateEcucDestinationUriDef(null);
			this.Add(item);
			if (shortName != null) item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Inserts an item to the list at a specified position.
		/// </summary>
		/// <param name="index">The index to insert.</param>
		/// <param name="item">The item to insert into the list.</param>
		public new void Insert(int index, IEcucDestinationUriDef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The explicit implementation exposes Sort only through ISortableCollection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion

	} // class EcucDestinationUriDefCollection

}
