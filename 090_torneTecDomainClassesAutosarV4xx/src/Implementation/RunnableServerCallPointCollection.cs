/*
 * Presents a typed, filtered view over an IRunnableEntity_ServerCallPointsCollection. Enumeration
 * yields only parent items of type TSub, Count walks that filtered sequence, and Add forwards to
 * the parent. The view stores nothing itself and always shows the parent's current contents.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using System.Collections;
   using System.Diagnostics.CodeAnalysis;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   public class RunnableServerCallPointCollection<TSub> : IRunnableServerCallPointCollection<TSub> where TSub : class, IRunnableEntity_ServerCallPoint
   {
      private readonly IRunnableEntity_ServerCallPointsCollection parentCollection;
      
      public RunnableServerCallPointCollection(IRunnableEntity_ServerCallPointsCollection parent)
      {
         this.parentCollection = parent;
      } 
      
      public void Add(TSub item)
      {
         parentCollection.Add(item);
      } 
      
      /// <summary>
      /// Counts by enumerating the whole parent on each call; a parent with three items, two of
      /// them TSub, gives 2.
      /// </summary>
      public int Count 
      {
         get
         {
            int count = 0;
            foreach (TSub obj in this)
            {
               count++;
            }
            return count;
         }
      } 

      public IEnumerator<TSub> GetEnumerator()
      {
         foreach (IRunnableEntity_ServerCallPoint item in parentCollection)
         {
            if (item is TSub)
            {
               yield return item as TSub;
            }
         }
      }
      
      [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
      IEnumerator IEnumerable.GetEnumerator()
      {
         foreach (IRunnableEntity_ServerCallPoint item in parentCollection)
         {
            if (item is TSub)
            {
               yield return item;
            }
         }
      }
   }
}
