namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.ComponentModel;
   using System.Linq;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Defines which Debounce Algorithm is applicable for a DiagnosticEvent.
   /// </summary>
   public class DiagnosticEventToDebounceAlgorithmMapping : AutosarIdentifiableObject, IDiagnosticEventToDebounceAlgorithmMapping
   {
      #region Fields
      private IVariationPoint _variationPoint;
      private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
      private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
      private IDiagnosticDebounceAlgorithmPropsObjectRef _debounceAlgorithmRef;
      private IDiagnosticEventObjectRef _diagnosticEventRef;
      #endregion //Fields

      #region Constructors
      /// <summary>
      /// Initializes a new instance of the DiagnosticEventToDebounceAlgorithmMapping class.
      /// </summary>
      public DiagnosticEventToDebounceAlgorithmMapping()
      {
      }

      /// <summary>
      /// Initializes a new instance of the DiagnosticEventToDebounceAlgorithmMapping class using the specified parent.
      /// </summary>
      /// <param name="parent">The object's parent.</param>
      public DiagnosticEventToDebounceAlgorithmMapping(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the DiagnosticEventToDebounceAlgorithmMapping class using the specified shortName.
      /// </summary>
      /// <param name="shortName">The object's short name.</param>
      public DiagnosticEventToDebounceAlgorithmMapping(string shortName)
         : base(shortName)
      {
      }
      #endregion //Constructors

      #region Properties
      /// <summary>
      /// Gets or sets the <see cref="IVariationPoint"/> for the object. READ/WRITE
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            // The new variation point is linked back to this element as its parent. Assigning null
            // only clears the field.
            if (null != value)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets a reference to the <see cref="SoftwareClusterConfiguration.CpSoftwareCluster"/> that is hold on provider side over the <see cref="SoftwareClusterConfiguration.DiagnosticEventToDebounceAlgorithmMapping"/>. READ-ONLY
      /// </summary>
      public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
      {
         // The reference object is created on first access and then cached, so this getter never
         // returns null. Callers set the target on the returned object instead of assigning a new
         // one.
         get
         {
            if (null == _providerSoftwareClusterRef) { _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this); }
            return _providerSoftwareClusterRef;
         }
      }

      /// <summary>
      /// Gets a reference to the <see cref="SoftwareClusterConfiguration.CpSoftwareCluster"/> that is hold on requester side over the <see cref="SoftwareClusterConfiguration.DiagnosticEventToDebounceAlgorithmMapping"/>. READ-ONLY
      /// </summary>
      public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
      {
         get
         {
            if (null == _requesterSoftwareClusterRef) { _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this); }
            return _requesterSoftwareClusterRef;
         }
      }

      /// <summary>
      /// Gets the <see cref="SwComponentDiagnostic.DiagnosticDebounceAlgorithmProps"/> that is referred to apply for the given <see cref="SwComponentDiagnostic.DiagnosticEvent"/>. READ-ONLY
      /// </summary>
      public IDiagnosticDebounceAlgorithmPropsObjectRef DebounceAlgorithmRef
      {
         get
         {
            if (null == _debounceAlgorithmRef) { _debounceAlgorithmRef = new DiagnosticDebounceAlgorithmPropsObjectRef(this); }
            return _debounceAlgorithmRef;
         }
      }

      /// <summary>
      /// Gets the reference to the <see cref="SwComponentDiagnostic.DiagnosticEvent"/>. READ-ONLY
      /// </summary>
      public IDiagnosticEventObjectRef DiagnosticEventRef
      {
         get
         {
            if (null == _diagnosticEventRef) { _diagnosticEventRef = new DiagnosticEventObjectRef(this); }
            return _diagnosticEventRef;
         }
      }
      #endregion //Properties

      #region Indexers
      /// <summary>
      /// The lookup goes through the children in a fixed order: Desc, AdminData, Introduction,
      /// Annotations, then VariationPoint. The first non-null hit wins. The reference properties
      /// are not searched, and null is returned when nothing matches.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            //Overrides the Indexer because a sub element is defined above
            IAutosarReferrableObject result;
            if (Desc != null)
            {
               result = Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (AdminData != null)
            {
               result = AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (Introduction != null)
            {
               result = Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            result = Annotations[shortName];
            if (result != null)
            {
               return result;
            }
            if (VariationPoint != null)
            {
               result = VariationPoint[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            return null;
         }
      }
      #endregion //Indexers

      #region Methods
      /// <summary>
      /// Creates a <see cref="IVariationPoint"/> and assigns it to the <see cref="VariationPoint"/> property.
      /// </summary>
      /// <returns>The created <see cref="IVariationPoint"/>.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigning through the property, rather than the field, also sets the parent of the new
         // variation point.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Handles visit calls.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">Defines the role of this element for accepting the visitor. An empty string or a null reference sets the default role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element and everything below it are hidden from visitors.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         // The level is raised before the children are visited and lowered at the end, so sibling
         // elements see the same depth. Every child is checked against MaxLevel separately.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         // Annotations is read without a null check, here and in the indexer, so it is assumed to
         // be always present.
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         // The reference getters always create their object, so this condition always holds. The
         // visitor therefore reaches all four references whenever the level limit allows.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
         {
            ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
         {
            ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && DebounceAlgorithmRef != null)
         {
            ((IAutosarObjectBase)DebounceAlgorithmRef).AcceptVisitor(visitor, "DebounceAlgorithmRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
         {
            ((IAutosarObjectBase)DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef");
         }

         visitor.CurrentLevel--;
      }
      #endregion //Methods

      #region Type Descriptor
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor of the meta class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and cached in a static field that every
            // instance of this class shares.
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEventToDebounceAlgorithmMapping));
               _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING";
               _typeDescriptor.QualifiedName = "DiagnosticEventToDebounceAlgorithmMapping";
               _typeDescriptor.Description = "Defines which Debounce Algorithm is applicable for a DiagnosticEvent.";
               _typeDescriptor.RecommendedPackage = "DiagnosticMappings";

               // Anything not defined here is inherited through the base type descriptor.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";


               #region Add interface descriptors
               // Lists every interface this class realizes, including the ones it inherits, so the
               // descriptor can answer interface membership queries without walking up the base
               // types.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToDebounceAlgorithmMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               #endregion //Add interface descriptors


               #region Redefine properties from realized interfaces
               // Reuses the property descriptors declared on the interfaces instead of creating
               // new ones. The names must match the keys used in GetPropertyValue and
               // SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToDebounceAlgorithmMappingHelper.TypeDescriptor.PropertyDescriptors["DebounceAlgorithmRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToDebounceAlgorithmMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
               #endregion //Redefine properties from realized interfaces
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns a <see cref="ITypeDescriptor"/> that describes this object in the AUTOSAR.NET framework.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         //Overrides method to prevent virtual calling of static property.
         return TypeDescriptor;
      }
      #endregion //Type Descriptor

      #region GetPropertyValue / SetPropertyValue
      /// <summary>
      /// Gets the value of the specified property. Called by <see cref="AutosarObjectHelper.GetPropertyValue(IAutosarObject, string)"/>
      /// which provides the implementation of this method call as an extension method.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Must be set to true by the implementation as soon as the property is found.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so its property names take precedence over the ones
         // handled below. An unknown name leaves found false and returns null.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         switch (propertyName)
         {
            case "VariationPoint": { found = true; return VariationPoint; }
            case "ProviderSoftwareClusterRef": { found = true; return ProviderSoftwareClusterRef; }
            case "RequesterSoftwareClusterRef": { found = true; return RequesterSoftwareClusterRef; }
            case "DebounceAlgorithmRef": { found = true; return DebounceAlgorithmRef; }
            case "DiagnosticEventRef": { found = true; return DiagnosticEventRef; }
            default: { found = false; return null; }
         }
      }

      /// <summary>
      /// Sets the value of the specified property. Called by <see cref="AutosarObjectHelper.SetPropertyValue(IAutosarObject, string, object)"/>
      /// which provides the implementation of this method call as an extension method.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new property value.</param>
      /// <returns>True if the specified property was found and set, false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance to handle the name. Only if it declines are this
         // class's own properties tried.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            // A value that is not an IVariationPoint is turned into null by the cast, which clears
            // the variation point.
            case "VariationPoint": { VariationPoint = value as IVariationPoint; return true; }
            // The reference properties can only be changed through the objects their getters
            // return. Assigning them by name always throws.
            case "ProviderSoftwareClusterRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToDebounceAlgorithmMapping.ProviderSoftwareClusterRef' is readonly."); }
            case "RequesterSoftwareClusterRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToDebounceAlgorithmMapping.RequesterSoftwareClusterRef' is readonly."); }
            case "DebounceAlgorithmRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToDebounceAlgorithmMapping.DebounceAlgorithmRef' is readonly."); }
            case "DiagnosticEventRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToDebounceAlgorithmMapping.DiagnosticEventRef' is readonly."); }
         }

         // Returning false tells the caller that the name belongs to no property of this class.
         return false;
      }
      #endregion //GetPropertyValue / SetPropertyValue

      #region Helper Methods
      /// <summary>
      /// Deletes the specified child object.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first clears its own children and is marked deleted, and only after that is
         // it detached from this element.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
         }
         else
         { 
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      /// <summary>
      /// Writes the elements of this instance into the XML stream, if any are defined.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // The base class elements are written first. The writer then follows the same order that
         // ReadElementsFromXml expects, so written files read back the same way.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The reference getters always return an object, so the TargetPath test decides whether
         // anything is written. A reference with a null or empty TargetPath produces no element at
         // all.
         if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (DebounceAlgorithmRef != null && !string.IsNullOrEmpty(DebounceAlgorithmRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DEBOUNCE-ALGORITHM-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)DebounceAlgorithmRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)DiagnosticEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the elements of the XML node using the specified reader.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class reads the shared identifiable elements first, so the reader is expected
         // to sit on the first element specific to this class once it returns.
         base.ReadElementsFromXml(xmlReader);
         // Each child is read only if the reader currently sits on its element, and the checks run
         // in a fixed order: variation point, provider ref, requester ref, debounce algorithm ref,
         // diagnostic event ref. An element that appears out of this order is not picked up by
         // this method. Any child that is absent is simply skipped.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new instance through the property, which
            // sets its parent.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            // Moves the reader past the current node after the child has read itself, so the next
            // check sees the following sibling.
            xmlReader.Read();
         }
         // The reference getters never return null, so the existing reference object is filled in
         // place rather than replaced.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
         {
            ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
         {
            ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEBOUNCE-ALGORITHM-REF")
         {
            ((IXmlFormat)DebounceAlgorithmRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
         {
            ((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion //Helper Methods

   }
}
