/*
 * Holds external triggering points in a list and sets each added or inserted element's parent to
 * this collection. New elements come from the shared factory. A short-name lookup asks each
 * element in turn.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{ 
   public class ExternalTriggeringPointCollection : 
      Foundation.Implementation.AutosarObjectCollection<IExternalTriggeringPoint>, 
      IExternalTriggeringPointCollection
   {
      #region Constructors

      public ExternalTriggeringPointCollection()
         : base()
      { }

      public ExternalTriggeringPointCollection(IAutosarObjectBase parent)
         : base(parent)
      { }

      #endregion

      #region IReferrableCollection Members

      /// <summary>
      /// Each element's own indexer resolves the name, and the first non-null result wins. The
      /// result is null when nothing matches or the collection is empty.
      /// </summary>
      public IAutosarReferrableObject this[string shortName] 
      {
         get 
         {
            foreach(var item in this)
            {
               IAutosarReferrableObject aroResult = item[shortName];
               if(aroResult != null)
                  return aroResult;
            }
            return null;
         }
      }
      #endregion

      #region IList<IExternalTriggeringPoint> Members

      public new void Add(IExternalTriggeringPoint item)
      {
         base.Add(item);
         // The parent is set only after the base add succeeds.
         item.ParentElement = this;
      }

	  public IExternalTriggeringPoint AddNew()
      {
         IExternalTriggeringPoint newObject = V4xxMain.Factory.CreateExternalTriggeringPoint();
         // Going through Add gives the new element its parent link.
         Add(newObject);
         return newObject;
      }


      public new void Insert(int index, IExternalTriggeringPoint item)
      {
         base.Insert(index, item);
         // Does the same as Add, so inserted elements also point back to this collection.
         item.ParentElement = this;
      }

      #endregion
   }
}
