/*
 * Holds data prototype groups under one parent. Add, Insert, AddNew and the short-name setter all
 * point each stored item's ParentElement at this collection.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataPrototypeGroupCollection : AutosarObjectCollection<IDataPrototypeGroup>, IDataPrototypeGroupCollection 
	{
		#region DataPrototypeGroupCollection implementation.
		public IDataPrototypeGroup this[ string shortName ]
		{
			get
			{
				foreach( IDataPrototypeGroup item in this )
				{
					if( item.ShortName == shortName )
					{
						return item;
					}
				}
				return null;
			}
			
			// The first item with a matching short name is replaced by a non-null value or removed
			// on null. If nothing matches, a non-null value is appended and null does nothing.
			set
			{
				for( int i = 0; i < Count; i++ )
				{
					if( this[i].ShortName == shortName )
					{
						if( value != null )
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt( i );
						}
						return;
					}
				}
				
				if( value != null )
				{
					Add( value );
					value.ParentElement = this;
				}
			}
		}
		#endregion
		
		#region ISortableCollection implementation.
		void ISortableCollection.Sort()
		{
			Sort();
		}
		#endregion

		#region AutosarObjectCollection implementation.
		#region IList implementation.
		public new void Add( IDataPrototypeGroup item )
		{
			base.Add( item );
			item.ParentElement = this;
		}
		#endregion
		#endregion

		public DataPrototypeGroupCollection()
		{
		}
		public DataPrototypeGroupCollection( IAutosarObjectBase parent ) : base( parent )
		{
		}
		
		/// <summary>
		/// The factory creates the group without a parent, and Add then sets its parent to this
		/// collection. A short name is assigned afterwards only when one is given.
		/// </summary>
		public IDataPrototypeGroup AddNew( string shortName = null )
		{
			IDataPrototypeGroup result = V4xxMain.Factory.CreateDataPrototypeGroup( null );
			
			Add( result );
			if( shortName != null )
			{
				result.ShortName = shortName;
			}
			
			return result;
		}
		
		public new void Insert( int index, IDataPrototypeGroup item )
		{
			base.Insert( index, item );
			item.ParentElement = this;
		}
	}
}
