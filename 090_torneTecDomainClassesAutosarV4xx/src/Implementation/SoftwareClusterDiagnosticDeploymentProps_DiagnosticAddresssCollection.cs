// ------------------------------------------------------
// <summary>
// Diagnostic addressing can optionally be implemented the case of a
// SoftwareCluster realizing diagnostic communications.
// One SoftwareCluster can implement more than one DiagAddress.
// <br />
// UML: class Collection<SoftwareClusterDiagnosticDeploymentProps.DiagAddress>; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.
// </summary>
// ------------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

   using System;
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.V4xx.Implementation;

   /// <summary>
   /// Diagnostic addressing can optionally be implemented the case of a SoftwareCluster realizing diagnostic communications. One SoftwareCluster can implement more than one DiagAddress.<br />UML: class Collection&lt;SoftwareClusterDiagnosticDeploymentProps.DiagAddress&gt;; from package AUTOSAR::GenericStructure::LogicalArchitecture::SoftwareComposition::SystemMapping::SoftwareClusterDiagnosticDeploymentProps.
   /// </summary>
   public class SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection :
     AutosarObjectCollection<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>,
     ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection {

      #region Constructor

      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection" />.
      /// </summary>
      public SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection() {
      }
      
      /// <summary>
      /// Initializes a new instance of class <see cref="SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection" />.
      /// </summary>
      /// <param name="parent">Parent of this collection in AUTOSAR model.</param>
      public SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection(IAutosarObjectBase parent) : base(parent) {
      }
      #endregion

      #region AutosarObjectCollection<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>

      /// <summary>
      /// Gets a typed view on the elements of this collection.
      /// </summary>
      /// <typeparam name="TSub">Type of subcollection.</typeparam>
      /// <returns>Typed view of this collection.</returns>
      public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
         where TSub : class, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress {
         // The view wraps this collection rather than copying it, so it sees later adds and
         // removes; only elements of type TSub are exposed through it.
         return new AutosarObjectChoiceSubcollection<TSub, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>(this);
      }
      #endregion

      #region IList<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>

      /// <summary>
      /// Adds an item to this collection.
      /// </summary>
      /// <param name="item">Item that shall be added to this collection.</param>
      public void Add(ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress item) {
         // The item is stored first and only then re-parented to this collection, so the parent
         // link never points here for an item the base rejected by throwing.
         base.Add(item);
         // Setting the parent here keeps each element's ancestor chain pointing at this
         // collection; element paths used in validator messages are resolved through that chain.
         item.ParentElement = this;
      }
      #endregion

      #region SoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection

      /// <summary>
      /// Adds a new instance of a derived type of <see cref="ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress" /> that can be added to this collection.
      /// </summary>
      /// <typeparam name="TT">Specific type that shall be added.</typeparam>
      /// <returns><see cref="ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress" /> that has been added to this collection.</returns>
      public TT AddNew<TT>()
         where TT : class, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress {
         // The factory is given no parent; the call to Add below is what attaches the new instance
         // to this collection.
         TT newInstance = V4xxMain.Factory.CreateInstanceOf<TT>(null);
         // Routing through this class's Add, rather than the base, is what sets the parent of the
         // new element.
         this.Add(newInstance);
         return newInstance;
      }

      /// <summary>
      /// Adds a new instance of <see cref="ISoftwareClusterDoipDiagnosticAddress" /> that can be added to this collection to this collection.
      /// </summary>
      /// <returns>New instance of <see cref="ISoftwareClusterDoipDiagnosticAddress" /> added to this collection.</returns>
      public ISoftwareClusterDoipDiagnosticAddress AddNewSoftwareClusterDoipDiagnosticAddress() {
         // Same pattern as AddNew: create without a parent, then Add sets the parent to this
         // collection.
         ISoftwareClusterDoipDiagnosticAddress newInstance = V4xxMain.Factory.CreateSoftwareClusterDoipDiagnosticAddress();
         this.Add(newInstance);
         return newInstance;
      }

      /// <summary>
      /// Adds a new instance of <see cref="ISoftwareClusterSovdAddress" /> that can be added to this collection to this collection.
      /// </summary>
      /// <returns>New instance of <see cref="ISoftwareClusterSovdAddress" /> added to this collection.</returns>
      public ISoftwareClusterSovdAddress AddNewSoftwareClusterSovdAddress() {
         ISoftwareClusterSovdAddress newInstance = V4xxMain.Factory.CreateSoftwareClusterSovdAddress();
         this.Add(newInstance);
         return newInstance;
      }

      /// <summary>
      /// Adds a new instance of <see cref="ISoftwareClusterUdsDiagnosticAddress" /> that can be added to this collection to this collection.
      /// </summary>
      /// <returns>New instance of <see cref="ISoftwareClusterUdsDiagnosticAddress" /> added to this collection.</returns>
      public ISoftwareClusterUdsDiagnosticAddress AddNewSoftwareClusterUdsDiagnosticAddress() {
         ISoftwareClusterUdsDiagnosticAddress newInstance = V4xxMain.Factory.CreateSoftwareClusterUdsDiagnosticAddress();
         this.Add(newInstance);
         return newInstance;
      }
      #endregion

      #region List<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>

      /// <summary>
      /// Inserts an item to this Collection&lt;SoftwareClusterDiagnosticDeploymentProps.DiagAddress&gt; at the specified index.
      /// </summary>
      /// <param name="index">Zero-based index at which an item should be inserted.</param>
      /// <param name="item">Item that shall be inserted to this collection.</param>
      public void Insert(int index, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress item) {
         // As with Add, the base insert runs first so a failing index leaves the item's parent
         // unchanged.
         base.Insert(index, item);
         // Items placed by index need the same parent link as appended ones.
         item.ParentElement = this;
      }
      #endregion
   }
}
