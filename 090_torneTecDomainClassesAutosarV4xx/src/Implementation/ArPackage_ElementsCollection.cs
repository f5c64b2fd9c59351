using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;


 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
 /// <summary>
 /// Class implementation that models the (implicitly defined) collection containing instances of choice element GalroDorPackage_Element
 /// </summary>
 [GeneratedCode("torneTec", "Autosar Metamodel V4.0.x")]
 public partial class ArPackage_ElementsCollection : AutosarObjectCollection<GalroDorPackage_Element>, GalroDorPackage_ElementsCollection
 {
   /// <summary>
   /// Constructor
   /// </summary>
   public ArPackage_ElementsCollection()
       :base() 
   {
   }

   /// <summary>
   /// Constructor
   /// </summary>
   /// <param name="parent">Parent object of the collection</param>
   public ArPackage_ElementsCollection( IAutosarObjectBase parent )
       :base(parent) 
   {
   }

   /// <summary>
   /// Get or set the element in the collection that has the desired short name. Return null, if no such element exists in the collection.
       /// Add a new element, if the element in the collection that has the desired short name does not exist.
   /// </summary>
   public GalroDorPackage_Element this[string shortName]
   {
     get
     {
       foreach(GalroDorPackage_Element element in this)
       {
         if (element.ShortName == shortName)
               return element;
       }
       return null;
     }
     set
     {
       for (int i=0; i<Count; i++)
       {
         if (this[i].ShortName == shortName)
         {
               if (value != null)
               {
                 this[i] = value;
                 value.ParentElement = this;
               }
                 else
                   this.RemoveAt(i);
               return;
         }
       }
         if (value != null)
         {
           this.Add(value);
           value.ParentElement = this;
         }
     }
   }

   /// <summary>
   /// Get a subcollection of this collection consisting of objects of a given type
   /// </summary>
   /// <typeparam name="TSub">Type of objects to include in the subcollection</typeparam>
   /// <returns>Subcollection</returns>
   public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, GalroDorPackage_Element
   {
     return new AutosarObjectChoiceSubcollection<TSub, GalroDorPackage_Element>(this);
   }
   /// <summary>
   /// Add and append a new item at the end of the collection
   /// </summary>
   /// <param name="item">Item to add</param>
   public new void Add(GalroDorPackage_Element item)
   {
     base.Add(item);
     item.ParentElement = this;
   }
   /// <summary>
   /// Add an item of type ArPackage_Element to the list
   /// </summary>
   /// <typeparam name="TT">Type of item to create and add</typeparam>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public TT AddNew<TT>(string shortName = null) where TT:class, GalroDorPackage_Element
   {
     var item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AclObjectSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAclObjectSet AddNewAclObjectSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAclObjectSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AclOperation to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAclOperation AddNewAclOperation(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAclOperation(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AclPermission to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAclPermission AddNewAclPermission(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAclPermission(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AclRole to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAclRole AddNewAclRole(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAclRole(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AdaptiveApplicationSwComponentType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAdaptiveApplicationSwComponentType AddNewAdaptiveApplicationSwComponentType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAdaptiveApplicationSwComponentType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AdaptiveFirewallToPortPrototypeMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAdaptiveFirewallToPortPrototypeMapping AddNewAdaptiveFirewallToPortPrototypeMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAdaptiveFirewallToPortPrototypeMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type AliasNameSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAliasNameSet AddNewAliasNameSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAliasNameSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type Allocator to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IAllocator AddNewAllocator(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateAllocator(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApApplicationError to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApApplicationError AddNewApApplicationError(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApApplicationError(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApApplicationErrorDomain to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApApplicationErrorDomain AddNewApApplicationErrorDomain(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApApplicationErrorDomain(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApApplicationErrorSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApApplicationErrorSet AddNewApApplicationErrorSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApApplicationErrorSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApmcDefinitionCollection to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApmcDefinitionCollection AddNewApmcDefinitionCollection(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApmcDefinitionCollection(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApmcFunctionalClusterDef to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApmcFunctionalClusterDef AddNewApmcFunctionalClusterDef(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApmcFunctionalClusterDef(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApmcFunctionalClusterValue to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApmcFunctionalClusterValue AddNewApmcFunctionalClusterValue(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApmcFunctionalClusterValue(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApmcValueCollection to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApmcValueCollection AddNewApmcValueCollection(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApmcValueCollection(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicabilityInfoSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicabilityInfoSet AddNewApplicabilityInfoSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicabilityInfoSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationArrayDataType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationArrayDataType AddNewApplicationArrayDataType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationArrayDataType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationAssocMapDataType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationAssocMapDataType AddNewApplicationAssocMapDataType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationAssocMapDataType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationDeferredDataType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationDeferredDataType AddNewApplicationDeferredDataType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationDeferredDataType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationInterface to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationInterface AddNewApplicationInterface(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationInterface(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationPartition to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationPartition AddNewApplicationPartition(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationPartition(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationPrimitiveDataType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationPrimitiveDataType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationRecordDataType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationRecordDataType AddNewApplicationRecordDataType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationRecordDataType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ApplicationSwComponentType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IApplicationSwComponentType AddNewApplicationSwComponentType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateApplicationSwComponentType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ArtifactChecksumToCryptoProviderMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IArtifactChecksumToCryptoProviderMapping AddNewArtifactChecksumToCryptoProviderMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateArtifactChecksumToCryptoProviderMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BlueprintMappingSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBlueprintMappingSet AddNewBlueprintMappingSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBlueprintMappingSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BswCompositionTiming to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBswCompositionTiming AddNewBswCompositionTiming(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBswCompositionTiming(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BswEntryRelationshipSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBswEntryRelationshipSet AddNewBswEntryRelationshipSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBswEntryRelationshipSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BswImplementation to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBswImplementation AddNewBswImplementation(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBswImplementation(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BswModuleDescription to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBswModuleDescription AddNewBswModuleDescription(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBswModuleDescription(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BswModuleEntry to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBswModuleEntry AddNewBswModuleEntry(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBswModuleEntry(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BswModuleTiming to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBswModuleTiming AddNewBswModuleTiming(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBswModuleTiming(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BuildActionManifest to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBuildActionManifest AddNewBuildActionManifest(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBuildActionManifest(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BusMirrorChannelMappingCan to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBusMirrorChannelMappingCan AddNewBusMirrorChannelMappingCan(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBusMirrorChannelMappingCan(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BusMirrorChannelMappingFlexray to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBusMirrorChannelMappingFlexray AddNewBusMirrorChannelMappingFlexray(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBusMirrorChannelMappingFlexray(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BusMirrorChannelMappingIp to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBusMirrorChannelMappingIp AddNewBusMirrorChannelMappingIp(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBusMirrorChannelMappingIp(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type BusMirrorChannelMappingUserDefined to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IBusMirrorChannelMappingUserDefined AddNewBusMirrorChannelMappingUserDefined(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateBusMirrorChannelMappingUserDefined(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CalibrationParameterValueSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICalibrationParameterValueSet AddNewCalibrationParameterValueSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCalibrationParameterValueSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CanCluster to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICanCluster AddNewCanCluster(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCanCluster(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CanFrame to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICanFrame AddNewCanFrame(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCanFrame(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CanTpConfig to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICanTpConfig AddNewCanTpConfig(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCanTpConfig(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CanXlProps to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICanXlProps AddNewCanXlProps(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCanXlProps(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ClientIdDefinitionSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IClientIdDefinitionSet AddNewClientIdDefinitionSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateClientIdDefinitionSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ClientServerInterface to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IClientServerInterface AddNewClientServerInterface(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateClientServerInterface(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ClientServerInterfaceToBswModuleEntryBlueprintMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IClientServerInterfaceToBswModuleEntryBlueprintMapping AddNewClientServerInterfaceToBswModuleEntryBlueprintMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateClientServerInterfaceToBswModuleEntryBlueprintMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type Collection to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICollection AddNewCollection(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCollection(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComCertificateToCryptoCertificateMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComCertificateToCryptoCertificateMapping AddNewComCertificateToCryptoCertificateMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComCertificateToCryptoCertificateMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComEventGrant to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComEventGrant AddNewComEventGrant(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComEventGrant(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComEventGrantDesign to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComEventGrantDesign AddNewComEventGrantDesign(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComEventGrantDesign(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComFieldGrant to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComFieldGrant AddNewComFieldGrant(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComFieldGrant(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComFieldGrantDesign to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComFieldGrantDesign AddNewComFieldGrantDesign(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComFieldGrantDesign(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComFindServiceGrant to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComFindServiceGrant AddNewComFindServiceGrant(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComFindServiceGrant(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComFindServiceGrantDesign to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComFindServiceGrantDesign AddNewComFindServiceGrantDesign(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComFindServiceGrantDesign(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComKeyToCryptoKeySlotMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComKeyToCryptoKeySlotMapping AddNewComKeyToCryptoKeySlotMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComKeyToCryptoKeySlotMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComMethodGrant to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComMethodGrant AddNewComMethodGrant(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComMethodGrant(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComMethodGrantDesign to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComMethodGrantDesign AddNewComMethodGrantDesign(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComMethodGrantDesign(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComOfferServiceGrant to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComOfferServiceGrant AddNewComOfferServiceGrant(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComOfferServiceGrant(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComOfferServiceGrantDesign to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComOfferServiceGrantDesign AddNewComOfferServiceGrantDesign(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComOfferServiceGrantDesign(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComSecOcToCryptoKeySlotMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComSecOcToCryptoKeySlotMapping AddNewComSecOcToCryptoKeySlotMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComSecOcToCryptoKeySlotMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComTriggerGrant to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComTriggerGrant AddNewComTriggerGrant(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComTriggerGrant(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComTriggerGrantDesign to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComTriggerGrantDesign AddNewComTriggerGrantDesign(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComTriggerGrantDesign(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ComplexDeviceDriverSwComponentType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IComplexDeviceDriverSwComponentType AddNewComplexDeviceDriverSwComponentType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateComplexDeviceDriverSwComponentType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CompositionPPortToExecutablePPortMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICompositionPPortToExecutablePPortMapping AddNewCompositionPPortToExecutablePPortMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCompositionPPortToExecutablePPortMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CompositionRPortToExecutableRPortMapping to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICompositionRPortToExecutableRPortMapping AddNewCompositionRPortToExecutableRPortMapping(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCompositionRPortToExecutableRPortMapping(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CompositionSwComponentType to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICompositionSwComponentType AddNewCompositionSwComponentType(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCompositionSwComponentType(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CompuMethod to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICompuMethod AddNewCompuMethod(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCompuMethod(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ConsistencyNeedsBlueprintSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IConsistencyNeedsBlueprintSet AddNewConsistencyNeedsBlueprintSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateConsistencyNeedsBlueprintSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ConstantSpecification to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IConstantSpecification AddNewConstantSpecification(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateConstantSpecification(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ConstantSpecificationMappingSet to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IConstantSpecificationMappingSet AddNewConstantSpecificationMappingSet(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateConstantSpecificationMappingSet(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ConsumedProvidedServiceInstanceGroup to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IConsumedProvidedServiceInstanceGroup AddNewConsumedProvidedServiceInstanceGroup(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateConsumedProvidedServiceInstanceGroup(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type ContainerIPdu to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public IContainerIPdu AddNewContainerIPdu(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateContainerIPdu(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CouplingElement to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICouplingElement AddNewCouplingElement(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCouplingElement(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }

   /// <summary>
   /// Add an item of type CpSoftwareCluster to the list
   /// </summary>
   /// <param name="shortName">Value to assign to item's short name</param>
   /// <returns>Created item</returns>
   public ICpSoftwareCluster AddNewCpSoftwareCluster(string shortName = null)
   {
     var item = V4xxMain.Factory.CreateCpSoftwareCluster(null);
     Add(item);
     if(shortName != null)
       item.ShortName = shortName;
     return item;
   }
 } // class ArPackage_ElementsCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
