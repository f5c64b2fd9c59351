/*
 * A typed list of crypto signature scheme references. Its Add and Insert methods make the
 * collection the parent of every item added through them, and AddNew creates an empty reference
 * and appends it that way.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CryptoSignatureSchemeObjectRefCollection : AutosarObjectCollection<ICryptoSignatureSchemeObjectRef>, ICryptoSignatureSchemeObjectRefCollection
	{

    	public CryptoSignatureSchemeObjectRefCollection() : base()
    	{
    	}

    	public CryptoSignatureSchemeObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    	{
    	}

		public void Add(ICryptoSignatureSchemeObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public ICryptoSignatureSchemeObjectRef AddNew()
		{
			ICryptoSignatureSchemeObjectRef newItem = new CryptoSignatureSchemeObjectRef();
			this.Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Because new hides the base Insert, a call made through a reference typed as the base
		/// collection skips the parent assignment.
		/// </summary>
		public new void Insert(int index, ICryptoSignatureSchemeObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Being an explicit implementation, this is reachable only through an ISortableCollection
		/// reference.
		/// </summary>
		void ISortableCollection.Sort()
		{
		    base.Sort();
		}
	}
}
