/*
 * Helpers that rebuild a SortDescriptionCollection so it is sorted by a grouping property first
 * and a chosen sort property second. ConfigureSorting snapshots the current descriptions, clears
 * the collection and re-adds at most two entries. It looks up existing directions with
 * GetSortDescription and flips them with GetToggledDirection. Any other description that was in
 * the collection is dropped.
 */
using torneTec.SessionManager;
using System;
using System.ComponentModel;

namespace torneTec.InstallationManager.Types
{
   public static class ExtensionMethods
   {
      /// <summary>
      /// Ascending becomes Descending; every other direction becomes Ascending.
      /// </summary>
      public static ListSortDirection GetToggledDirection(this SortDescription value)
      {
         if (value.Direction == ListSortDirection.Ascending)
         {
            return ListSortDirection.Descending;
         }
         else
         {
            return ListSortDirection.Ascending;
         }
      }

      /// <summary>
      /// Example: value [Name Asc, Date Desc], grouping "Name", sorting "Date", allowToggle true
      /// gives [Name Asc, Date Asc]; sorting "Name" instead gives [Name Desc] plus the existing
      /// entry for currentSortingProperty, if there is one.
      /// </summary>
      public static void ConfigureSorting(this SortDescriptionCollection value, string sortingProperty, bool allowToggle, string currentSortingProperty, string currentGroupingProperty)
      {
         try
         {
            // The snapshot is needed because the original collection is cleared before its old
            // directions are read.
            SortDescriptionCollection sortProperties = new SortDescriptionCollection();
            foreach (SortDescription item in value)
            {
               sortProperties.Add(item);
            }
            value.Clear();
            // The grouping entry is always added first, so grouping stays the primary sort key.
            SortDescription? groupProperty = sortProperties.GetSortDescription(currentGroupingProperty);
            if (groupProperty != null)
            {
               // The grouping direction is flipped only when the user re-sorts by the grouping
               // property itself.
               if (allowToggle && (sortingProperty == currentGroupingProperty))
               {
                  groupProperty = new SortDescription(currentGroupingProperty, groupProperty.Value.GetToggledDirection());
               }
               value.Add(groupProperty.Value);
            }
            else
            {
               // A grouping property with no existing entry starts out ascending.
               value.Add(new SortDescription(currentGroupingProperty, ListSortDirection.Ascending));
            }
            // prevent duplicates since SortDescription for the grouping takes into account also the direction
            if (sortingProperty != currentGroupingProperty)
            {
               // An existing entry is flipped when toggling is allowed; a new sort property starts
               // out ascending.
               SortDescription? sortProperty = sortProperties.GetSortDescription(sortingProperty);
               if (sortProperty != null)
               {
                  if (allowToggle)
                  {
                     sortProperty = new SortDescription(sortingProperty, sortProperty.Value.GetToggledDirection());
                  }
                  value.Add(sortProperty.Value);
               }
               else
               {
                  value.Add(new SortDescription(sortingProperty, ListSortDirection.Ascending));
               }
            }
            else
            {
               // Sorting by the grouping property keeps the previous secondary sort, unchanged, if
               // it still exists.
               SortDescription? sortProperty = sortProperties.GetSortDescription(currentSortingProperty);
               if (sortProperty != null)
               {
                  value.Add(sortProperty.Value);
               }
            }
         }
         catch (Exception e)
         {
            // Exceptions are logged and swallowed, so the collection may be left cleared or only
            // partly rebuilt.
            SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, e);
         }
      }

      /// <summary>
      /// Returns the first entry whose property name matches exactly (case-sensitive), or null when
      /// there is none.
      /// </summary>
      public static SortDescription? GetSortDescription(this SortDescriptionCollection value, string propertyName)
      {
         foreach (SortDescription item in value)
         {
            if (item.PropertyName == propertyName)
            {
               return item;
            }
         }
         return null;
      }
   }
}
