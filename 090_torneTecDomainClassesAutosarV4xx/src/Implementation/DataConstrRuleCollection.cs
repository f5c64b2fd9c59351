/*
 * Keeps an ordered list of data constraint rules and makes the list the parent of each rule that
 * is added or inserted. Short-name lookup asks each rule in list order and returns the first
 * non-null match, or null when none matches. AddNew builds a rule from the factory and routes it
 * through the same Add.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataConstrRuleCollection : AutosarObjectCollection<IDataConstrRule>, IDataConstrRuleCollection
	{
	#region Construction and Destruction

		public DataConstrRuleCollection() : base()
		{
		}

		public DataConstrRuleCollection(IAutosarObjectBase parent) : base( parent )
		{
		}
	#endregion

	#region IDataConstrRuleCollection Members

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach( IAutosarObject autosarObject in this )
				{
					IAutosarReferrableObject childReferrable = autosarObject[ shortName ];
					if ( childReferrable != null )
					{
						return childReferrable;
					}
				}
				return null;
			}
		}

	#endregion

	#region IList<IDataConstrRule> Members

		public void Add(IDataConstrRule item)
		{
			base.Add(item);
			// The parent is set only after the base list accepts the item.
			item.ParentElement = this;
		}

		public new IDataConstrRule AddNew()
		{
			IDataConstrRule createdObject = V4xxMain.Factory.CreateDataConstrRule();
			Add( createdObject );
			return createdObject;
		}

		public new void Insert(int index, IDataConstrRule item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

	#endregion

	}
}
