/*
 * Holds an ordered list of conditional entries and sets the collection as parent of every item
 * passed to Add, AddNew or Insert. A short-name lookup asks each entry in list order and returns
 * the first hit.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable()]
	public class SoConIPduIdentifierRefConditionalCollection : AutosarObjectCollection<ISoConIPduIdentifierRefConditional>, ISoConIPduIdentifierRefConditionalCollection
		{
		#region Constructors
		public SoConIPduIdentifierRefConditionalCollection() : base()
		{
		}

		public SoConIPduIdentifierRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion Constructors

		#region IReferrableCollection Members
		public IAutosarReferrableObject this[string shortName] {
			get {
				IAutosarReferrableObject referrableObject;
				var enumerator = this.GetEnumerator();
				while (enumerator.MoveNext()) {
					// Each entry passes the lookup on to its variation point; the first non-null
					// result wins, and an empty collection or no match yields null.
					referrableObject = ((IAutosarObject)enumerator.Current)[shortName];
					if (referrableObject != null)
						return referrableObject;
				}
				return null;
			}
		}

		#endregion IReferrableCollection Members

		#region IList<ISoConIPduIdentifierRefConditional> Members
		public new void Add(ISoConIPduIdentifierRefConditional item)
		{
			// The item is stored first and then linked to the collection as its parent.
			base.Add(item);
			item.ParentElement = this;
		}

		public ISoConIPduIdentifierRefConditional AddNew()
		{
			// Goes through Add so the newly created entry gets its parent set like any other item.
			var newAutosarObject = V4xxMain.Factory.CreateSoConIPduIdentifierRefConditional();
			Add(newAutosarObject);
			return newAutosarObject;
		}

		public new void Insert(int index, ISoConIPduIdentifierRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion IList<ISoConIPduIdentifierRefConditional> Members
	}
}
