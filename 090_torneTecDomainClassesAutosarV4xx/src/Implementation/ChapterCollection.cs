/*
 * Holds a parent's chapters in order and finds them by ShortName. Add, Insert, AddNew and the name
 * indexer's setter all point the chapter's ParentElement at this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ChapterCollection: AutosarObjectCollection<IChapter>, IChapterCollection
	{
		#region Constructors
		
		public ChapterCollection()
		{
		}

		public ChapterCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// The getter returns the first chapter whose ShortName equals the key, or null. The setter
		/// replaces that first match, removes it when value is null, or appends value when nothing
		/// matches; assigning null to an absent name does nothing.
		/// </summary>
		public IChapter this[string shortName]
		{
			get
			{
				foreach (IChapter element in this)
				{
					if (element.ShortName == shortName)
					{
						return element;
					}
				}
				return null;
			}

			set
			{
				for (int i = 0; i < Count; i++)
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
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		#endregion

		#region Methods
		
		public void Add(IChapter item)
		{
			base.Add(item);
		    item.ParentElement = this;
		}

		/// <summary>
		/// The name is set after Add, so a null shortName keeps whatever name the factory gave.
		/// </summary>
		public IChapter AddNew(string shortName = null)
		{
			IChapter item = V4xxMain.Factory.CreateChapter();
			Add(item);
		    if (shortName != null)
		    {
				item.ShortName = shortName;
		    }
			return item;
		}

		public void Insert(int index, IChapter item)
		{
			base.Insert(index, item);
		    item.ParentElement = this;
		}
		
		#endregion
	}
}
