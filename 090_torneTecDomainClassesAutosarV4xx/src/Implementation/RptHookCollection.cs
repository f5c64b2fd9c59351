using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of hooks that makes itself the parent of every item it adds or inserts.
	/// </summary>
	public class RptHookCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IRptHook>, IRptHookCollection
	{
		/// <summary>
		/// Class RptHookCollection default constructor.
		/// </summary>
		public RptHookCollection()
		{
		}
		/// <summary>
		/// Class RptHookCollection constructor with parent.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public RptHookCollection(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		/// <summary>This represents the AutosarClassBridge&apos;s PackageableElement Collection.</summary>
		/// <remarks>Returns this collection plus collection of objects</remarks>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Delegates to each hook's own short-name lookup in list order and returns the
				// first hit, so earlier hooks take precedence.
				foreach (IRptHook item in (IEnumerable<IRptHook>)this)
				{
					IAutosarReferrableObject returnObject = item[shortName];
					if (returnObject != null)
					{
						return returnObject;
					}
				}
				return null;
			}
		}
		
		/// <inheritdoc/>
		public new void Add(IRptHook item)
		{
			base.Add(item);
			item.ParentElement = this; 
		}
		
		/// <inheritdoc/>
		public IRptHook AddNew()
		{
			// Unlike the reference collection, new items come from the factory, so the concrete
			// type depends on the factory in use.
			IRptHook newObject = V4xxMain.Factory.CreateRptHook();
			this.Add(newObject);
			return newObject;
		}
		
		/// <inheritdoc/>
		public new void Insert(int index, IRptHook item)
		{
			base.Insert(index, item);
			item.ParentElement = this; 
		}
	}
}
