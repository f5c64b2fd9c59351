/*
 * Declares a variation point that holds an unlimited-integer value as mixed content, together with
 * the ordered collection of its items. The variation point also takes part as IFormulaExpression
 * and IAttributeValueVariationPoint, and it exposes MixedContentItems read-only. New items are
 * created through the collection, either generically with AddNew<TT> or through one of its three
 * typed AddNew methods. GetSubcollection<TSub> returns a subcollection typed to one item kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IUnlimitedIntegerValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAttributeValueVariationPoint, IFormulaExpression, IVariationPointProxy_ValueAccess
	{
		#region Properties
		/// <summary>
		/// Callers cannot replace the collection through this interface. They change only its
		/// contents, through its IList members or its AddNew methods.
		/// </summary>
		IUnlimitedIntegerValueVariationPoint_MixedContentItemsCollection MixedContentItems
		{
			get;
		}

		#endregion
	}
	public interface IUnlimitedIntegerValueVariationPoint_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IUnlimitedIntegerValueVariationPoint_MixedContentItem>, System.Collections.Generic.IList<IUnlimitedIntegerValueVariationPoint_MixedContentItem>, System.Collections.Generic.ICollection<IUnlimitedIntegerValueVariationPoint_MixedContentItem>, System.Collections.Generic.IEnumerable<IUnlimitedIntegerValueVariationPoint_MixedContentItem>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		#region Instance methods
		/// <summary>
		/// TSub must be a reference type that implements the mixed-content item interface. The
		/// compiler rejects any other type argument.
		/// </summary>
		torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, IUnlimitedIntegerValueVariationPoint_MixedContentItem;
		TT AddNew<TT>()
			where TT : class, IUnlimitedIntegerValueVariationPoint_MixedContentItem;
		/// <summary>
		/// The typed AddNew methods return the concrete item kind directly, so these three kinds
		/// need no type argument.
		/// </summary>
		ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		IStringObject AddNewStringObject();
		#endregion
	}
}
