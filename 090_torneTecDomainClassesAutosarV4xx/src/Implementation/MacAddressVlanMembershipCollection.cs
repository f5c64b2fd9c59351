/*
 * Holds an ordered list of MAC-address VLAN memberships owned by a parent element. Lookup is by
 * short name. Every addition through the indexer, Add, AddNew or Insert makes the collection the
 * item's parent. Assigning null through the indexer removes the item with that name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class MacAddressVlanMembershipCollection: AutosarObjectCollection<IMacAddressVlanMembership>, IMacAddressVlanMembershipCollection
   {
      public MacAddressVlanMembershipCollection()
      {
      }

      public MacAddressVlanMembershipCollection(IAutosarObjectBase parent): base(parent)
      {
      }

      #region Implementation of the IAutosarCollection
      
      /// <summary>
      /// Linear search in list order; the first item whose short name matches is returned, or null
      /// when none does.
      /// </summary>
      public IMacAddressVlanMembership this[string shortName]
      {
         get
         {
            for (var enumerator = ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).GetEnumerator(); enumerator.MoveNext(); )
            {
               var child = enumerator.Current;
               if (((torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)child).ShortName == shortName)
               {
                  return child;
               }
            }
            return null;
         }
         // Only the first item with a matching name is affected: a non-null value replaces it and
         // is re-parented, while null removes it. When no item matches, a non-null value is
         // appended and null does nothing.
         set
         {
            for (var index = 0; index < ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).Count; index++)
            {
               if (((torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)base[index]).ShortName == shortName)
               {
                  if (value != null)
                  {
                     base[index] = value;
                     ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
                  }
                  else
                  {
                     ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).RemoveAt(index);
                  }
                  return;
               }
            }
            if (value != null)
            {
               ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).Add(value);
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Hides the base Add so every item added through this type gets the collection as its
      /// parent.
      /// </summary>
      public new void Add(IMacAddressVlanMembership item)
      {
         ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// The factory builds the item without a parent and Add then sets it. The short name is
      /// assigned only after the item is in the list, and only when one is given.
      /// </summary>
      public IMacAddressVlanMembership AddNew(string shortName = null)
      {
         var ret = V4xxMain.Factory.CreateMacAddressVlanMembership(null);
         Add(ret);
         if (shortName != null) ((IAutosarReferrableObject)ret).ShortName = shortName;
         return ret;
      }

      public new void Insert(int index, IMacAddressVlanMembership item)
      {
         ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// Uses the default comparer of List.Sort for the item type.
      /// </summary>
      void ISortableCollection.Sort()
      {
         ((System.Collections.Generic.List<IMacAddressVlanMembership>)this).Sort();
      }

      #endregion
   }
}
