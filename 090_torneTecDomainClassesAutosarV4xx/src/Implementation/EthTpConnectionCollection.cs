/*
 * A typed list of TP connections that makes itself the parent of every item added through Add,
 * AddNew or Insert. Short-name lookup asks each connection in enumeration order, and the first hit
 * wins.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class EthTpConnectionCollection: AutosarObjectCollection<IEthTpConnection>, IEthTpConnectionCollection
   {

      public EthTpConnectionCollection() {}
      public EthTpConnectionCollection(IAutosarObjectBase parent) : base(parent) {}

      public IAutosarReferrableObject this[string shortName] 
      { 
         get
         {
            IAutosarReferrableObject found;
            System.Collections.Generic.IEnumerator<IEthTpConnection> en = this.GetEnumerator();
            while (en.MoveNext())
            {
               found = ((IAutosarObject)en.Current)[shortName];
               if (found != null)
                  return found;
            }
            return null;
         }
      }

      public void Add(IEthTpConnection item)
      {
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// The factory creates an unparented connection, and Add then parents it to this collection.
      /// The XML reader in the config relies on this.
      /// </summary>
      public IEthTpConnection AddNew()
      {
          IEthTpConnection item = V4xxMain.Factory.CreateEthTpConnection();
          Add(item);
         return item;
      }

      public void Insert(int index, IEthTpConnection item)
      {
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }
   }
}
