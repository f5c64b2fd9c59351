/*
 * Ordered list of conditional security event context data definition references. Items added with
 * Add, Insert or AddNew get the collection as their parent. AddNew builds each new item with the
 * V4xx factory. Short-name lookup asks each item in list order and returns the first match, which,
 * for these items, is found in their variation points.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 169, 1591, 1573

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SecurityEventContextDataDefinitionRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISecurityEventContextDataDefinitionRefConditional>, torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditionalCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditional>, System.Collections.Generic.IList<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditional>, System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditional>, System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditional>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection
   {
      /// <summary>
      /// Creates a new instance of type 'SecurityEventContextDataDefinitionRefConditionalCollection'.
      /// </summary>
      public SecurityEventContextDataDefinitionRefConditionalCollection() : 
              base()
      {
      }
   
      /// <summary>
      /// Creates a new instance of type 'SecurityEventContextDataDefinitionRefConditionalCollection'.
      /// </summary>
      /// <param name="parent">Parent object.</param>
      public SecurityEventContextDataDefinitionRefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent)
      {
      }
   
      /// <summary>
      /// Indexer property that allows looking up an IAutosarReferrableObject by short name.
      /// </summary>
      /// <param name="shortName">Short name that is used to look up the IAutosarReferrableObject.</param>
      /// <returns>The first IAutosarReferrableObject with the matched short name if it exists, otherwise <see langword="null"/>.</returns>
      public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // The items are searched in list order and the first non-null result wins. An empty
            // collection, or one where no item matches, returns null.
            foreach (ISecurityEventContextDataDefinitionRefConditional item in this)
            {
               // Each item answers through its own indexer, which for a conditional reference
               // searches only its variation point.
               torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject referrableObject =((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)item)[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            return null;
         }
      }
      public void Add(ISecurityEventContextDataDefinitionRefConditional item)
      {
         // After the base add, the item's parent is the collection itself, not the collection's
         // parent.
         base.Add(item);
         item.ParentElement = this;
      }
      public ISecurityEventContextDataDefinitionRefConditional AddNew()
      {
         // The item comes from the factory and goes through Add, so it gets the same parent link
         // as an item added by the caller.
         ISecurityEventContextDataDefinitionRefConditional item = V4xxMain.Factory.CreateSecurityEventContextDataDefinitionRefConditional();
         Add(item);
         return item;
      }
      public void Insert(int index, ISecurityEventContextDataDefinitionRefConditional item)
      {
         // The index is handled by the base insert; the inserted item is then given the collection
         // as its parent, as in Add.
         base.Insert(index, item);
         item.ParentElement = this;
      }
   } // class SecurityEventContextDataDefinitionRefConditionalCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
