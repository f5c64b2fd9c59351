/*
 * Models a mapping that holds one optional variation point, which it owns as a child, and five
 * reference wrappers: provider cluster, requester cluster, diagnostic event, event group and
 * inhibition source. Each wrapper is created on first access and is never replaced. Generic tools
 * reach these members by name through GetPropertyValue and SetPropertyValue, by short name through
 * the indexer, and through AcceptVisitor for traversal. DeleteChild removes owned children, and
 * the Write/Read XML pair round-trips them. WriteElementsAsXml emits children in a fixed order,
 * and ReadElementsFromXml expects them in that same order. One TypeDescriptor is built lazily and
 * shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Xml;
   using System;

   using System.Linq;

   /// <summary>
   /// This meta-class represents the ability to map a DiagnosticFunctionInhibitSource directly to alternatively one DiagnosticEvent or one DiagnosticFimSummaryEvent. This model element shall be used if the approach via the alias events is not applicable, i.e. when diagnostic events defined by the Dem are already available at the time the Fim configuration within the diagnostic extract is created.
   /// </summary>
   public class DiagnosticInhibitSourceEventMapping : AutosarIdentifiableObject, IDiagnosticInhibitSourceEventMapping
   {
      /// Private member variables.
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Backing fields for the reference wrappers. Each stays null only until its property getter
      /// is first read, and from then on it holds the same wrapper for the object's lifetime.
      /// </summary>
      private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
      private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
      private IDiagnosticEventObjectRef _diagnosticEventRef;
      private IDiagnosticFimEventGroupObjectRef _eventGroupRef;
      private IDiagnosticFunctionInhibitSourceObjectRef _inhibitionSourceRef;
      /// <summary>
      /// Shared by all instances and filled on the first read of TypeDescriptor. Afterwards every
      /// instance returns this same descriptor object.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

      public DiagnosticInhibitSourceEventMapping() : base() { }

      /// <summary>
      /// Passes the parent straight to the base constructor. Unlike the VariationPoint setter,
      /// nothing here touches the parent's own fields.
      /// </summary>
      public DiagnosticInhibitSourceEventMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

      public DiagnosticInhibitSourceEventMapping(string shortName) : base(shortName) { }


      /// <summary>
      /// This is just a simple attribute.
      /// </summary>
      public IVariationPoint VariationPoint
      { 
         get
         {
            return _variationPoint;
         }
         set
         {
            // Only an incoming non-null value gets its ParentElement set to this mapping.
            // Assigning null just clears the field, and nothing is done to the previously held
            // object.
            _variationPoint = value;
            if (value!=null)
            {	
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }
        
      /// <summary>
      /// This is just a simple attribute.
      /// </summary>
      public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
      {
         get 
         {
            // The wrapper is created with this mapping as its owner. The getter therefore never
            // returns null, and merely reading it brings an empty reference into existence.
            if (_providerSoftwareClusterRef == null)
            {	
               /// Create a wrapper around the target path.
               _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
            }
            return _providerSoftwareClusterRef;
         }
      }    
        
      /// <summary>
      /// This is just a simple attribute.
      /// </summary>
      public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
      {
         get 
         {
            // Same lazy creation as the provider reference: the first read creates an owned, empty
            // wrapper, and later reads return it.
            if (_requesterSoftwareClusterRef == null)
            {	
               /// Create a wrapper around the target path.
               _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
            }
            return _requesterSoftwareClusterRef;
         }
      }    
        
      /// <summary>
      /// This is just a simple attribute.
      /// </summary>
      public IDiagnosticEventObjectRef DiagnosticEventRef
      {
         get 
         {
            // First access creates an empty event reference owned by this mapping. Callers then
            // set its target on the returned wrapper, because the property has no setter.
            if (_diagnosticEventRef == null)
            {	
               /// Create a wrapper around the target path.
               _diagnosticEventRef = new DiagnosticEventObjectRef(this);
            }
            return _diagnosticEventRef;
         }
      }    
        
      /// <summary>
      /// This is just a simple attribute.
      /// </summary>
      public IDiagnosticFimEventGroupObjectRef EventGroupRef
      {
         get 
         {
            // Lazily creates the event-group reference wrapper. The same instance is returned on
            // every later access.
            if (_eventGroupRef == null)
            {	
               /// Create a wrapper around the target path.
               _eventGroupRef = new DiagnosticFimEventGroupObjectRef(this);
            }
            return _eventGroupRef;
         }
      }    
        
      /// <summary>
      /// This is just a simple attribute.
      /// </summary>
      public IDiagnosticFunctionInhibitSourceObjectRef InhibitionSourceRef
      {
         get 
         {
            // Lazily creates the inhibition-source reference wrapper owned by this mapping.
            if (_inhibitionSourceRef == null)
            {	
               /// Create a wrapper around the target path.
               _inhibitionSourceRef = new DiagnosticFunctionInhibitSourceObjectRef(this);
            }
            return _inhibitionSourceRef;
         }
      }    
        

      /// <summary>
      /// This property has no regular index, thus indexed access via short name is supported instead.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches the owned children in a fixed order and returns the first non-null hit, so
            // an earlier child shadows a later one with the same short name. For example, a name
            // found in both Desc and Annotations resolves to the Desc result. The five reference
            // wrappers are not searched.
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;

            if (Desc != null) 
            {
               result = Desc[shortName];
               if (result != null) {return result;}
            }
            if (AdminData != null)
            {
               result = AdminData[shortName];
               if (result != null) {return result;}
            }
            if (Introduction != null) 
            {
               result = Introduction[shortName];
               if (result != null) {return result;}
            }
            // Annotations is used without a null check here, and AcceptVisitor and DeleteChild
            // likewise call its members without one.
            result = Annotations[shortName];
            if (result != null) {return result;} 
            if (VariationPoint != null) 
            {
               result = VariationPoint[shortName];
               if (result != null) {return result;}
            }

            // Reached when no child knows the short name. Callers get null rather than an
            // exception.
            return null;
         }
      }
      /// <summary>
      /// Factory method VariationPoint for composition.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigns through the property setter, so the new object is parented to this mapping. Any
         // existing variation point is replaced, and the fresh object is returned to the caller.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }



      /// <summary>
      /// Double dispatch. Implementation of the visitor pattern.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A mapping already marked deleted neither reports itself nor descends into its children.
         if (IsDeleted) {return;} // Do nothing
         visitor.Visit<DiagnosticInhibitSourceEventMapping>(this, role);
         // The depth is raised before the children are checked against MaxLevel. For example, if
         // CurrentLevel is 0 and MaxLevel is 0, this object is visited, the level becomes 1, and
         // no child is visited. With MaxLevel 1 the direct children are visited too.
         visitor.CurrentLevel++;
         // Each child gets its property name as the role string, so a visitor can tell which slot
         // it came from.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {LongName.AcceptVisitor(visitor, "LongName");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {Desc.AcceptVisitor(visitor, "Desc");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {AdminData.AcceptVisitor(visitor, "AdminData");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {Introduction.AcceptVisitor(visitor, "Introduction");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {Annotations.AcceptVisitor(visitor, "Annotations");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {VariationPoint.AcceptVisitor(visitor, "VariationPoint");} 
         // The reference getters create wrappers on demand, so these five children are visited
         // even when no target has been set, and visiting instantiates them.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null) {ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null) {RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null) {DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && EventGroupRef != null) {EventGroupRef.AcceptVisitor(visitor, "EventGroupRef");} 
         if (visitor.CurrentLevel <= visitor.MaxLevel && InhibitionSourceRef != null) {InhibitionSourceRef.AcceptVisitor(visitor, "InhibitionSourceRef");} 
         // Restores the depth on the way out, so sibling objects visited after this one start from
         // the same level.
         visitor.CurrentLevel--;
      }

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is keyed to this concrete class. XsdName below is the XML element
               // name that identifies this type.
               _typeDescriptor =  new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticInhibitSourceEventMapping));
               _typeDescriptor.XsdName = @"DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING";
               _typeDescriptor.QualifiedName = @"DiagnosticInhibitSourceEventMapping";
               _typeDescriptor.Description = @"This meta-class represents the ability to map a DiagnosticFunctionInhibitSource directly to alternatively one DiagnosticEvent or one DiagnosticFimSummaryEvent. This model element shall be used if the approach via the alias events is not applicable, i.e. when diagnostic events defined by the Dem are already available at the time the Fim configuration within the diagnostic extract is created.";
               _typeDescriptor.RecommendedPackage = @"DiagnosticInhibitSourceEventMappings";
               // Links to the base type's descriptor, so inherited properties can be found through
               // the descriptor chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Records every interface descriptor this class realizes. The property descriptors
               // below are taken from two of these helpers by name.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticInhibitSourceEventMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // populate compositions	
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

               // populate aggregations	
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
               // Property descriptors are looked up by string in the interface helpers' tables, so
               // renaming a property there must be matched in these keys.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticInhibitSourceEventMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticInhibitSourceEventMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticInhibitSourceEventMappingHelper.TypeDescriptor.PropertyDescriptors["InhibitionSourceRef"]);
            }
	        // Returns the cached descriptor. Every call after the first skips the construction
	        // block above.
	        return _typeDescriptor;
         }
      }

      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         // Instance access to the shared static descriptor, so callers holding only the base type
         // still get this class's metadata.
         return TypeDescriptor;
      }

      /// <summary>
      /// Template method pattern
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved first. A name defined both in the base and here
         // resolves to the base value.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found) {return result;}

         if (propertyName == "VariationPoint")
         {
            // The flag tells callers the name was recognised, since null is a valid value for
            // VariationPoint.
            found = true;
            return VariationPoint;
         }

         if (propertyName == "ProviderSoftwareClusterRef")
         {
            found = true;
            // Reading a reference by name also creates its wrapper if it did not yet exist.
            return ProviderSoftwareClusterRef;
         }

         if (propertyName == "RequesterSoftwareClusterRef")
         {
            found = true;
            return RequesterSoftwareClusterRef;
         }

         if (propertyName == "DiagnosticEventRef")
         {
            found = true;
            return DiagnosticEventRef;
         }

         if (propertyName == "EventGroupRef")
         {
            found = true;
            return EventGroupRef;
         }

         if (propertyName == "InhibitionSourceRef")
         {
            found = true;
            return InhibitionSourceRef;
         }

         // An unknown name reports not found with a null result, so callers must check the flag
         // rather than the returned value.
         found = false;
         return null;
      }

      /// <summary>
      /// Template method pattern
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance to handle the name. Only names it rejects fall
         // through to the checks below.
         if (base.SetPropertyValue(propertyName, value)) {return true;}

         if (propertyName == "VariationPoint")
         {
            // The value is cast with 'as', so an object of another type becomes null and clears
            // the variation point instead of failing.
            this.VariationPoint = value as IVariationPoint;
            return true;
         }

         if (propertyName == "ProviderSoftwareClusterRef")
         {
            // Reference properties cannot be replaced by name. Their targets are changed on the
            // wrapper returned by the getter.
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticInhibitSourceEventMapping.ProviderSoftwareClusterRef' is readonly.");
         }

         if (propertyName == "RequesterSoftwareClusterRef")
         {
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticInhibitSourceEventMapping.RequesterSoftwareClusterRef' is readonly.");
         }

         if (propertyName == "DiagnosticEventRef")
         {
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticInhibitSourceEventMapping.DiagnosticEventRef' is readonly.");
         }

         if (propertyName == "EventGroupRef")
         {
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticInhibitSourceEventMapping.EventGroupRef' is readonly.");
         }

         if (propertyName == "InhibitionSourceRef")
         {
            throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticInhibitSourceEventMapping.InhibitionSourceRef' is readonly.");
         }

         // False tells the caller that no property of that name exists on this type.
         return false;
      }

      /// <summary>
      /// Template method pattern    
      /// </summary>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         
         if (objectToBeDeleted != null)
         {
            // The object is first emptied of its own children and then flagged deleted, before
            // this method checks which slot holds it. If it turns out not to be a child and the
            // throw at the end is reached, those changes have already been made.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

	     // A null argument deletes every child: each branch below runs for it, and only the last one returns.
	     if ((objectToBeDeleted==null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            // Delegates to the collection. With a null argument, this call is the step that
            // deletes all fragments.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

	     if ((objectToBeDeleted==null) || (LongName==objectToBeDeleted))
         {
            // Single-valued children are removed by nulling the slot that holds them.
            LongName = null;
            if (objectToBeDeleted != null) return;
         }

	     if ((objectToBeDeleted==null) || (Desc==objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }

	     if ((objectToBeDeleted==null) || (AdminData==objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }

	     if ((objectToBeDeleted==null) || (Introduction==objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }

	     if ((objectToBeDeleted==null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            // The annotations collection handles both the single-item case and the delete-all
            // case.
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

	     if ((objectToBeDeleted==null) || (VariationPoint==objectToBeDeleted))
         {
            // Clearing goes through the setter. This is the last deletable slot, so it returns for
            // both the targeted case and the delete-all case.
            this.VariationPoint = null;
            return;
         }

         // Reference wrappers are not among the deletable children, so passing one of them ends
         // here, as does passing any object this mapping does not hold.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Serialize elements as xml.
      /// </summary>
      /// <param name="xmlWriter">The xml writer instance.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Inherited elements are written first. The order of the writes below must match the
         // order ReadElementsFromXml checks for them.
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null) 
         {
            // Every element name is written in the AUTOSAR namespace from XmlFormatHelpers. The
            // child then writes its own content inside this element.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference element is emitted only when it has a non-empty target path. Because the
         // getter always supplies a wrapper, an unset reference produces no element at all.
         if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
            
         // Same rule as the provider reference: an empty or missing target path means the element
         // is left out.
         if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
            
         // The diagnostic event reference is written only with a target path. Reading the getter
         // here still creates the wrapper.
         if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            DiagnosticEventRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
            
         // Writes the event group reference only when its target path is set.
         if (EventGroupRef != null && !string.IsNullOrEmpty(EventGroupRef.TargetPath))
         {
            xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
            EventGroupRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
            
         // The inhibition source reference comes last, matching the read order.
         if (InhibitionSourceRef != null && !string.IsNullOrEmpty(InhibitionSourceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("INHIBITION-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            InhibitionSourceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
            
      }

      /// <summary>
      /// Deserialize xml element.
      /// </summary>
      /// <param name="xmlReader">The xml reader instance.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The base reads the inherited elements first. The reader is then expected to sit on the
         // next child element, which the checks below test one by one.
         base.ReadElementsFromXml(xmlReader);
         // Each child is taken only if it is the current element and has the expected name. An
         // element that appears out of the written order is not matched by its own check.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // Any existing variation point is replaced by a new one parented to this mapping, and
            // that new object then reads its content.
            this.VariationPoint = CreateVariationPoint();
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            // Advances the reader one node, so the next check looks at whatever follows this
            // child.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
         {
            // Content is read into the existing wrapper from the getter rather than into a new
            // one. References other objects already hold remain valid.
            ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
            
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
         {
            RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
            
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF"))
         {
            DiagnosticEventRef.ReadFromXml(xmlReader);
            // Advances past the diagnostic event reference before the event group check.
            xmlReader.Read();
         }
            
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-GROUP-REF"))
         {
            EventGroupRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
            
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INHIBITION-SOURCE-REF"))
         {
            InhibitionSourceRef.ReadFromXml(xmlReader);
            // Advances past the last known child, leaving the reader on the next node for the
            // caller.
            xmlReader.Read();
         }
            
      }
   }
}
