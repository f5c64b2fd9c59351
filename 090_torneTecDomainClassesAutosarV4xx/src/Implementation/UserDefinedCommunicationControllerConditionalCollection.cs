/*
 * Keeps an ordered collection of conditional variants, points each added item's parent link at the
 * collection itself, and can search every item for a short name.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class UserDefinedCommunicationControllerConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IUserDefinedCommunicationControllerConditional>, IUserDefinedCommunicationControllerConditionalCollection
	{
		public UserDefinedCommunicationControllerConditionalCollection()
		{
		}

		public UserDefinedCommunicationControllerConditionalCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Properties


		/// <summary>
		/// Asks each item in insertion order and returns the first non-null result, so an earlier
		/// variant wins; an empty collection yields null.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				IEnumerator<IUserDefinedCommunicationControllerConditional> e = GetEnumerator();
				while (e.MoveNext())
				{
					result = (e.Current as IUserDefinedCommunicationControllerConditional)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		#endregion
		#region Added-by-extension

		/// <summary>
		/// Besides storing the item, this sets the item's parent to the collection rather than to
		/// the owning controller.
		/// </summary>
		public void Add(IUserDefinedCommunicationControllerConditional item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a conditional through the factory and adds it through Add, so it is parented
		/// before it is returned for the caller to fill.
		/// </summary>
		public IUserDefinedCommunicationControllerConditional AddNew()
		{
			IUserDefinedCommunicationControllerConditional newUserDefinedCommunicationControllerConditional = V4xxMain.Factory.CreateUserDefinedCommunicationControllerConditional();

			Add(newUserDefinedCommunicationControllerConditional);

			return newUserDefinedCommunicationControllerConditional;
		}

		/// <summary>
		/// Works like Add, but places the item at the given position through the base Insert.
		/// </summary>
		public void Insert(int index, IUserDefinedCommunicationControllerConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
