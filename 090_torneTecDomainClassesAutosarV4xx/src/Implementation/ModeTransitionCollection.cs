using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class representing a collection of Autosar objects of type <i>ModeTransition</i>.
	/// </summary>
	public class ModeTransitionCollection: torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IModeTransition>, IModeTransitionCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ModeTransitionCollection"/> class.
		/// </summary>
		public ModeTransitionCollection()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ModeTransitionCollection"/> class with
		/// the given <paramref name="parent"/>.
		/// </summary>
		public ModeTransitionCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Special Member Operations

		/// <summary>
		/// Gets or sets the object with the given short name.
		/// </summary>
		/// <remarks>
		/// Setting such an object with <see langword="null"/> removes the first matching item.
		/// </remarks>
		/// <param name="shortName">The short name of the object.</param>
		public IModeTransition this[String shortName]
		{
			get
			{
				// This is a linear search that returns the first match. A null shortName matches
				// items whose ShortName is null.
				foreach(IModeTransition o in this)
				{
					if(o.ShortName == shortName)
					{
						return o;
					}
				}
				return null;
			}
			set
			{
				// Only the first item with this short name is affected. The item is replaced in
				// place, keeping its index, or removed when value is null.
				for(int i = 0; i < Count; i++)
				{
					if(this[i].ShortName == shortName)
					{
						if(value != null)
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
				// When no item matches, a non-null value is appended; a null value changes
				// nothing.
				if(value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Autosar Member Operations

		/// <summary>
		/// Adds an <i>Autosar</i> object.
		/// </summary>
		public void Add(IModeTransition item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new Autosar object and adds it to the collection.
		/// </summary>
		/// <param name="shortName">If not <see langword="null"/>, it is used for the short name. Defaults to <see langword="null"/>.</param>
		public IModeTransition AddNew(String shortName = null)
		{
			// The factory is given no parent; Add below sets the parent to this collection.
			IModeTransition tmp = V4xxMain.Factory.CreateModeTransition (null);
			this.Add(tmp);
			// The short name is assigned after the item has been added, and only when one was
			// supplied.
			if(shortName != null) tmp.ShortName = shortName;
			return tmp;
		}

		/// <summary>
		/// Inserts an <i>Autosar</i> object at the specified index.
		/// </summary>
		public void Insert(int index, IModeTransition item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

		#region ISortableCollection Members

		/// <summary>
		/// This uses List.Sort with the default comparer, which throws InvalidOperationException if
		/// the items do not implement IComparable.
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
			((List<IModeTransition>)this).Sort();
		}

		#endregion
	}
}
