/*
 * A list of flat instance descriptors that points each added item's parent at the list. Items can
 * be looked up, replaced or removed by shortName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FlatInstanceDescriptorCollection : AutosarObjectCollection<IFlatInstanceDescriptor>, IFlatInstanceDescriptorCollection
	{
		public FlatInstanceDescriptorCollection() { }
		
		public FlatInstanceDescriptorCollection(IAutosarObjectBase parent) : base(parent) { }
		/// <summary>
		/// Get returns the first item whose ShortName exactly equals shortName, or null. Set
		/// replaces that first match, removes it when value is null, or appends value when nothing
		/// matches. A null value with no match changes nothing.
		/// </summary>
		public IFlatInstanceDescriptor this[string shortName]
		{
			get
			{
				IEnumerator<IFlatInstanceDescriptor> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IFlatInstanceDescriptor currObject = enumerator.Current;
					if (currObject.ShortName == shortName) 
						return currObject;
				}
				return null;
			}
		   set
		   {
		      for (int i = 0; i < Count; i++)
		      {
		         if (this[i].ShortName == shortName)
		         { 
		            if (value != null)
		            {
		               this[i] = value;
		               value.ParentElement = this;
		            }
		            else
		               RemoveAt(i); 
		            
		            return;
		         }
		      }
		      if (value != null)
		      {
		         Add(value);
		         value.ParentElement = this;
		      }
		   }
		}
		
		/// <summary>
		/// This hides the base Add with new, so the parent link is set only when the call is made
		/// through this type.
		/// </summary>
		public new void Add(IFlatInstanceDescriptor item)
		{
		   base.Add(item);
		   item.ParentElement = this;
		}
		
		public IFlatInstanceDescriptor AddNew(string shortName = null)
		{
		   // The factory receives a null parent; Add supplies the parent, and the name is set
		   // after the item is added.
		   IFlatInstanceDescriptor item = V4xxMain.Factory.CreateFlatInstanceDescriptor(null);
		   Add(item);
		   if (shortName != null)
		    item.ShortName = shortName;
		   return item;
		}
		
		public new void Insert(int index, IFlatInstanceDescriptor item)
		{
		   base.Insert(index, item);
		   item.ParentElement = this;
		}
		
		void ISortableCollection.Sort()
		{
		   Sort();
		}
		
		}
		}
