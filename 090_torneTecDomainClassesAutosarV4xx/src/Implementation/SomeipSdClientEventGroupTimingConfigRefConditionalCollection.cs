/*
 * Holds conditional entries as a typed collection. Add and Insert hide the base versions so that
 * each added item gets this collection as its parent. The short-name indexer asks each entry in
 * order and returns the first match.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SomeipSdClientEventGroupTimingConfigRefConditionalCollection : AutosarObjectCollection<ISomeipSdClientEventGroupTimingConfigRefConditional>, ISomeipSdClientEventGroupTimingConfigRefConditionalCollection
	{
		#region Constructors

		public SomeipSdClientEventGroupTimingConfigRefConditionalCollection() {}

		public SomeipSdClientEventGroupTimingConfigRefConditionalCollection(IAutosarObjectBase parent) : base(parent) {}

		#endregion

		#region Autosar Specific Collection

		/// <summary>
		/// An entry with no variation point returns null, and the search moves on to the next
		/// entry. With no match in any entry, the result is null.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (var obj in this)
				{
					IAutosarReferrableObject tmp = obj[shortName];

					if (tmp != null)
						return tmp;
				}
				return null;
			}
		}

		#endregion

		/// <summary>
		/// This method hides the base Add rather than overriding it. A call made through a
		/// base-typed reference skips the parent assignment.
		/// </summary>
		public new void Add(ISomeipSdClientEventGroupTimingConfigRefConditional item)
		{
			base.Add(item);

			item.ParentElement = this;
		}

		/// <summary>
		/// The factory builds the entry, and Add makes this collection its parent.
		/// </summary>
		public ISomeipSdClientEventGroupTimingConfigRefConditional AddNew()
		{
			ISomeipSdClientEventGroupTimingConfigRefConditional obj = V4xxMain.Factory.CreateSomeipSdClientEventGroupTimingConfigRefConditional();
			this.Add(obj);
			return obj;
		}

		public new void Insert(int index, ISomeipSdClientEventGroupTimingConfigRefConditional item)
		{
			base.Insert(index, item);

			item.ParentElement = this;
		}
	}
}
