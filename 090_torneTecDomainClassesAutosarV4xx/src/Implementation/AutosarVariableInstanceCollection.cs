using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	
	/// <summary>
	/// Collection of instances of <see cref="IAutosarVariableInstance"/>.
	/// </summary>
		public class AutosarVariableInstanceCollection : AutosarObjectCollection<IAutosarVariableInstance>, IAutosarVariableInstanceCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AutosarVariableInstanceCollection"/> class.
		/// </summary>
		public AutosarVariableInstanceCollection() : base()
		{ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AutosarVariableInstanceCollection"/> class that is a child object of another object.
		/// </summary>
		/// <param name="parent">The parent (container) of this collection.</param>
		public AutosarVariableInstanceCollection(IAutosarObjectBase parent) : base(parent)
		{ }
		
		#endregion
		
		/// <summary>
		/// Returns the object that corresponds to a given short name.
		/// </summary>
		public IAutosarVariableInstance this[string shortName]
		{	get
			{	foreach (IAutosarVariableInstance o in this)
				{	if (o.ShortName == shortName)
						return o;
				}
				// The first match wins, so with duplicate names the later items cannot be reached
				// by name. A null shortName matches an unnamed item.
				return null;
			}
			// Replaces the first item with this name, or removes it when value is null. If no item
			// has the name, a non-null value is appended and a null value is ignored. The value's
			// own ShortName is not checked against the key.
			set
			{	for (int i = 0; i < this.Count; i++)
				{	if (this[i].ShortName == shortName)
					{	if (value != null)
						{	this[i] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(i);
						return;
					}
				}	
				if (value != null)
				{	this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added to the end of the collection.</param>
		public void Add(IAutosarVariableInstance item)
		{	base.Add(item);
			// The collection becomes the parent, so ElementPath passes through it to the owning
			// object. A null item throws here after it has already been added.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Creates an object and adds it to the end of the child collection.
		/// </summary>
		/// <returns>Created object.</returns>
		/// <param name="shortName">If not null then the newly created object will get this short name.</param>
		public IAutosarVariableInstance AddNew(string shortName=null)
		{	IAutosarVariableInstance o = V4xxMain.Factory.CreateAutosarVariableInstance();
			// Added before it is named, so any validator message for the name can already include
			// the element path.
			this.Add(o);
			if (shortName != null)
				o.ShortName = shortName;
			return o;
		}
		
		/// <summary>
		/// Inserts an object into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert. The value can be <c>null</c>.</param>
		public void Insert(int index, IAutosarVariableInstance item)
		{	base.Insert(index, item);
			// Despite the documentation, a null item throws here after it has already been
			// inserted.
			item.ParentElement = this;
		}
	}
}
