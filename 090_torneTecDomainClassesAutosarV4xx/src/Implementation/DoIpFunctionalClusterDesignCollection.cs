/*
 * Holds an ordered list of DoIP functional cluster designs that can be reached by index or by
 * short name. Every element added through Add, Insert, AddNew or the short-name setter gets this
 * collection as its parent. AddNew creates the element through the V4xx factory and passes it to
 * Add, so the element is parented before its short name is set. Both short-name paths scan the
 * list linearly, so their cost grows with Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DoIpFunctionalClusterDesignCollection : AutosarObjectCollection<IDoIpFunctionalClusterDesign>, IDoIpFunctionalClusterDesignCollection, IAutosarObjectCollection<IDoIpFunctionalClusterDesign>, IList<IDoIpFunctionalClusterDesign>, ICollection<IDoIpFunctionalClusterDesign>, IEnumerable<IDoIpFunctionalClusterDesign>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		#region construction

		public DoIpFunctionalClusterDesignCollection()
		{
		}

		public DoIpFunctionalClusterDesignCollection( IAutosarObjectBase parent )
			: base( parent )
		{
		}

		#endregion construction


		#region collection members

		/// <summary>
		/// Lookup compares ShortName with ordinal string equality and returns the first match in
		/// list order, or null when none matches; elements with a duplicate short name after the
		/// first are never returned.
		/// </summary>
		public IDoIpFunctionalClusterDesign this[ string shortName ]
		{
			get
			{
				IDoIpFunctionalClusterDesign element;
				foreach ( IDoIpFunctionalClusterDesign element_loopVariable in this )
				{
					element = element_loopVariable;
					if ( element.ShortName == shortName )
					{
						return element;
					}
				}
				return null;
			}
			// Replaces the first element whose ShortName matches, removes it when the assigned
			// value is null, or appends the value when no element matches; assigning null to a
			// name that is not present changes nothing.
			set
			{
				int i;
				IDoIpFunctionalClusterDesign oldValue;
				for ( i = 0; i < Count; i++ )
				{
					oldValue = base[ i ];
					if ( oldValue.ShortName == shortName )
					{
						if ( value != null )
						{
							base[ i ] = value;
							( ( IAutosarObjectBase )value ).ParentElement = this;
						}
						else
						{
							RemoveAt( i );
						}
						return;
					}
				}
				if ( value != null )
				{
					Add( value );
					( ( IAutosarObjectBase )value ).ParentElement = this;
				}
			}
		}

		public new void Add( IDoIpFunctionalClusterDesign item )
		{
			base.Add( item );
			( ( IAutosarObjectBase )item ).ParentElement = this;
		}

		public IDoIpFunctionalClusterDesign AddNew( string shortName = null )
		{
			IDoIpFunctionalClusterDesign newObject = V4xxMain.Factory.CreateDoIpFunctionalClusterDesign();
			this.Add( newObject );
			if ( shortName != null )
			{
				newObject.ShortName = shortName;
			}
			return newObject;
		}

		public new void Insert( int index, IDoIpFunctionalClusterDesign item )
		{
			base.Insert( index, item );
			( ( IAutosarObjectBase )item ).ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion collection members
	}
}
