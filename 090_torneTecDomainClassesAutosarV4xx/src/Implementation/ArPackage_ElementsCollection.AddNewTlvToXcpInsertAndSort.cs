using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Generic collection of <see cref="GalroDorPackage_ElementsCollection"/> for class "ArPackage_Element".
   /// </summary>
   public partial class ArPackage_ElementsCollection
      : AutosarObjectCollection<GalroDorPackage_Element>, GalroDorPackage_ElementsCollection
   {
      /// <summary>
      /// Adds a new element of type <see cref="TlvDataIdDefinitionSet"/> to the collection and returns it.
      /// </summary>
      public ITlvDataIdDefinitionSet AddNewTlvDataIdDefinitionSet(string shortName = default(string))
      {
         // The factory creates the element so that it belongs to the V4xx model and not to another
         // schema version.
         ITlvDataIdDefinitionSet item = V4xxMain.Factory.CreateTlvDataIdDefinitionSet();
         // The element is added before its name is set, so anything the base collection does on
         // Add sees the element with no ShortName yet. A null shortName leaves the factory's
         // default in place.
         this.Add(item);
         // Only null skips the assignment. An empty string is still written as the ShortName.
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="TransformationPropsSet"/> to the collection and returns it.
      /// </summary>
      public ITransformationPropsSet AddNewTransformationPropsSet(string shortName = default(string))
      {
         // This follows the same create, add, then name order as every AddNew method in this
         // collection.
         ITransformationPropsSet item = V4xxMain.Factory.CreateTransformationPropsSet();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="TransformationPropsToServiceInterfaceElementMapping"/> to the collection and returns it.
      /// </summary>
      public ITransformationPropsToServiceInterfaceElementMapping AddNewTransformationPropsToServiceInterfaceElementMapping(string shortName = default(string))
      {
         ITransformationPropsToServiceInterfaceElementMapping item = V4xxMain.Factory.CreateTransformationPropsToServiceInterfaceElementMapping();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="TriggerInterface"/> to the collection and returns it.
      /// </summary>
      public ITriggerInterface AddNewTriggerInterface(string shortName = default(string))
      {
         ITriggerInterface item = V4xxMain.Factory.CreateTriggerInterface();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="TtcanCluster"/> to the collection and returns it.
      /// </summary>
      public ITtcanCluster AddNewTtcanCluster(string shortName = default(string))
      {
         ITtcanCluster item = V4xxMain.Factory.CreateTtcanCluster();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UcmToTimeBaseResourceMapping"/> to the collection and returns it.
      /// </summary>
      public IUcmToTimeBaseResourceMapping AddNewUcmToTimeBaseResourceMapping(string shortName = default(string))
      {
         IUcmToTimeBaseResourceMapping item = V4xxMain.Factory.CreateUcmToTimeBaseResourceMapping();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="Unit"/> to the collection and returns it.
      /// </summary>
      public IUnit AddNewUnit(string shortName = default(string))
      {
         // A shortName that is already used by another element is not checked here, so duplicate
         // names can enter the collection.
         IUnit item = V4xxMain.Factory.CreateUnit();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UnitGroup"/> to the collection and returns it.
      /// </summary>
      public IUnitGroup AddNewUnitGroup(string shortName = default(string))
      {
         IUnitGroup item = V4xxMain.Factory.CreateUnitGroup();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UserDefinedCluster"/> to the collection and returns it.
      /// </summary>
      public IUserDefinedCluster AddNewUserDefinedCluster(string shortName = default(string))
      {
         IUserDefinedCluster item = V4xxMain.Factory.CreateUserDefinedCluster();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UserDefinedEthernetFrame"/> to the collection and returns it.
      /// </summary>
      public IUserDefinedEthernetFrame AddNewUserDefinedEthernetFrame(string shortName = default(string))
      {
         IUserDefinedEthernetFrame item = V4xxMain.Factory.CreateUserDefinedEthernetFrame();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UserDefinedIPdu"/> to the collection and returns it.
      /// </summary>
      public IUserDefinedIPdu AddNewUserDefinedIPdu(string shortName = default(string))
      {
         IUserDefinedIPdu item = V4xxMain.Factory.CreateUserDefinedIPdu();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UserDefinedPdu"/> to the collection and returns it.
      /// </summary>
      public IUserDefinedPdu AddNewUserDefinedPdu(string shortName = default(string))
      {
         IUserDefinedPdu item = V4xxMain.Factory.CreateUserDefinedPdu();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UserDefinedServiceInstanceToMachineMapping"/> to the collection and returns it.
      /// </summary>
      public IUserDefinedServiceInstanceToMachineMapping AddNewUserDefinedServiceInstanceToMachineMapping(string shortName = default(string))
      {
         IUserDefinedServiceInstanceToMachineMapping item = V4xxMain.Factory.CreateUserDefinedServiceInstanceToMachineMapping();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="UserDefinedServiceInterfaceDeployment"/> to the collection and returns it.
      /// </summary>
      public IUserDefinedServiceInterfaceDeployment AddNewUserDefinedServiceInterfaceDeployment(string shortName = default(string))
      {
         IUserDefinedServiceInterfaceDeployment item = V4xxMain.Factory.CreateUserDefinedServiceInterfaceDeployment();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="VehiclePackage"/> to the collection and returns it.
      /// </summary>
      public IVehiclePackage AddNewVehiclePackage(string shortName = default(string))
      {
         IVehiclePackage item = V4xxMain.Factory.CreateVehiclePackage();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="VfbTiming"/> to the collection and returns it.
      /// </summary>
      public IVfbTiming AddNewVfbTiming(string shortName = default(string))
      {
         IVfbTiming item = V4xxMain.Factory.CreateVfbTiming();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="ViewMapSet"/> to the collection and returns it.
      /// </summary>
      public IViewMapSet AddNewViewMapSet(string shortName = default(string))
      {
         IViewMapSet item = V4xxMain.Factory.CreateViewMapSet();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Adds a new element of type <see cref="XcpPdu"/> to the collection and returns it.
      /// </summary>
      public IXcpPdu AddNewXcpPdu(string shortName = default(string))
      {
         // The returned item is the same instance that was added, so callers can keep filling it
         // in after the call returns.
         IXcpPdu item = V4xxMain.Factory.CreateXcpPdu();
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Inserts an element to the <see cref="GalroDorPackage_ElementsCollection"/> at the specified index.
      /// </summary>
      public void Insert(int index, GalroDorPackage_Element item)
      {
         // The parent is set only after base.Insert succeeds. An index out of range throws first
         // and leaves the item's ParentElement unchanged.
         base.Insert(index, item);
         item.ParentElement = this;
      }
      /// <summary>
      /// Sorts the <see cref="ArPackage_ElementsCollection"/>> using the CompareTo() method.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Sorting is reachable only through ISortableCollection because this is an explicit
         // implementation. Order follows the elements' CompareTo.
         base.Sort();
      }
   }
}
