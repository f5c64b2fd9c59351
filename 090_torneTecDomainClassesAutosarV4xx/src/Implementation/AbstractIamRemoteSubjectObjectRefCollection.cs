/*
 * Holds IAM remote subject references and makes itself the parent of each item it adds or inserts,
 * so every item added through these methods points back to this collection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AbstractIamRemoteSubjectObjectRefCollection : AutosarObjectCollection<IAbstractIamRemoteSubjectObjectRef>,
		IAbstractIamRemoteSubjectObjectRefCollection
	{
		public AbstractIamRemoteSubjectObjectRefCollection()
		{
		}

		public AbstractIamRemoteSubjectObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new void Add(IAbstractIamRemoteSubjectObjectRef item)
		{
			// The item enters the list first, and only then is its ParentElement pointed at this
			// collection.
			base.Add(item);
			item.ParentElement = this;
		}

		public new IAbstractIamRemoteSubjectObjectRef AddNew()
		{
			// Created without a parent; the Add call below sets ParentElement to this collection.
			IAbstractIamRemoteSubjectObjectRef element = new AbstractIamRemoteSubjectObjectRef();
			Add(element);
			return element;
		}

		public new void Insert(int index, IAbstractIamRemoteSubjectObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}


		#region ISortableCollection Members

		/// <summary>
		/// Explicit interface member that forwards to the collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}

		#endregion
	}
}
