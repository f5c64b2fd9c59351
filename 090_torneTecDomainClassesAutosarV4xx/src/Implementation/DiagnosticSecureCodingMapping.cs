/*
 * Holds one AUTOSAR mapping element: an optional variation point, a provider and a requester
 * software-cluster reference, a list of write-data-by-identifier references and one start-routine
 * validation reference, all kept in private backing fields. Reference holders are created on first
 * read and owned by this instance, so code reading them never sees null. The same children are
 * reached by visitor traversal, by name through GetPropertyValue and SetPropertyValue, and through
 * DeleteChild. XML is written and read in one fixed element order after the base class elements,
 * and ReadElementsFromXml picks up each optional element only when it appears in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The attributes tie this class to its model interface and to the DiagnosticMappings package;
   /// TypeDescriptor repeats the package name.
   /// </summary>
   [ModelElement(typeof(IDiagnosticSecureCodingMapping))]
   [RecommendedPackage("DiagnosticMappings")]
   public class DiagnosticSecureCodingMapping : AutosarIdentifiableObject, IDiagnosticSecureCodingMapping
   {
      /// <summary>
      /// None of the three constructors creates a reference holder; each holder is built on first
      /// access to its property.
      /// </summary>
      public DiagnosticSecureCodingMapping()
      {
      }

      public DiagnosticSecureCodingMapping(IAutosarObjectBase parent) : base(parent)
      {
      }

      public DiagnosticSecureCodingMapping(string shortName) : base(shortName)
      {
      }

      /// <summary>
      /// Only one variation point is allowed, and this property is its only storage;
      /// CreateVariationPoint, SetPropertyValue and ReadElementsFromXml all assign it through this
      /// setter.
      /// </summary>
      [ReadOnly(false), ModelAttribute(typeof(IVariationPoint), MaxOccurs = 1)]  
      public IVariationPoint VariationPoint { 
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // A non-null value is re-parented to this mapping. Setting null only drops the field
            // and leaves the old point's ParentElement as it was.
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// There is no setter, so this holder is created once and then edited in place, for example
      /// by ReadFromXml; SetPropertyValue throws for this name.
      /// </summary>
      [ReadOnly(false), ModelAttribute(typeof(ICpSoftwareClusterObjectRef), MaxOccurs = 1)]  
      public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef { 
         get
         {
            if (_providerSoftwareClusterRef == null)
               _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);

            return _providerSoftwareClusterRef;
         }
      }

      /// <summary>
      /// Built the same way as ProviderSoftwareClusterRef: created on first read with this mapping
      /// as parent, and never replaced.
      /// </summary>
      [ReadOnly(false), ModelAttribute(typeof(ICpSoftwareClusterObjectRef), MaxOccurs = 1)]  
      public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef { 
         get
         {
            if (_requesterSoftwareClusterRef == null)
               _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);

            return _requesterSoftwareClusterRef;
         }
      }

      /// <summary>
      /// Up to 65535 entries are allowed. The collection is created on first read with this mapping
      /// as owner, so Count and Contains can always be called on it.
      /// </summary>
      [ReadOnly(false), ModelAttribute(typeof(IDiagnosticWriteDataByIdentifierObjectRef), MaxOccurs = 65535)]  
      public IDiagnosticWriteDataByIdentifierObjectRefCollection DataIdentifierRefs { 
         get
         {
            if (_dataIdentifierRefs == null)
               _dataIdentifierRefs = new DiagnosticWriteDataByIdentifierObjectRefCollection(this);

            return _dataIdentifierRefs;
         }
      }

      /// <summary>
      /// Created on first read and never replaced; an empty holder counts as unset when writing XML
      /// because its TargetPath is empty.
      /// </summary>
      [ReadOnly(false), ModelAttribute(typeof(IDiagnosticStartRoutineObjectRef), MaxOccurs = 1)]  
      public IDiagnosticStartRoutineObjectRef ValidationRef { 
         get
         {
            if (_validationRef == null)
               _validationRef = new DiagnosticStartRoutineObjectRef(this);

            return _validationRef;
         }
      }

      /// <summary>
      /// Looks up a referrable child by short name in a fixed order, Desc, AdminData, Introduction,
      /// Annotations, then VariationPoint, and returns the first non-null hit. The
      /// software-cluster, data-identifier and validation references are not searched. If nothing
      /// matches, the result is null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
          get
          {
              IAutosarReferrableObject autosarReferrable;

              if (Desc != null)
              {
                  autosarReferrable = Desc[shortName];
                  if (autosarReferrable != null)
                      return autosarReferrable;
              }

              if (AdminData != null)
              {
                  autosarReferrable = AdminData[shortName];
                  if (autosarReferrable != null)
                      return autosarReferrable;
              }

              if (Introduction != null)
              {
                  autosarReferrable = Introduction[shortName];
                  if (autosarReferrable != null)
                      return autosarReferrable;
              }

              // Annotations is indexed without a null check, as AcceptVisitor and DeleteChild also
              // use it directly.
              autosarReferrable = Annotations[shortName];
              if (autosarReferrable != null)
                  return autosarReferrable;

              if (VariationPoint != null)
              {
                  autosarReferrable = VariationPoint[shortName];
                  if (autosarReferrable != null)
                      return autosarReferrable;
              }

              return null;
          }
      }

      /// <summary>
      /// Replaces any existing variation point with a new one from the factory. Assigning through
      /// the property re-parents the new point before it is returned.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();

         return VariationPoint;
      }

      /// <summary>
      /// A deleted element returns at once, so neither it nor its subtree is visited. Otherwise the
      /// visitor sees this element first and then each child under a role string that names the
      /// property.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;
         visitor.Visit(this, role);

         // The level is raised once for all children. For example, if CurrentLevel is 0 on entry
         // and MaxLevel is 0, it becomes 1 and no child is visited; with MaxLevel 1 the children
         // are visited at level 1 and their own children are cut off.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }

         // Because the getters create holders on demand, this and the other reference checks
         // always pass, so empty references are visited too and are created here if they did not
         // exist yet.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
         {
            ((IAutosarObjectBase)this.ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
         {
            ((IAutosarObjectBase)this.RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRefs.Count > 0)
         {
            ((IAutosarObjectBase)DataIdentifierRefs).AcceptVisitor(visitor, "DataIdentifierRefs");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ValidationRef != null)
         {
            ((IAutosarObjectBase)this.ValidationRef).AcceptVisitor(visitor, "ValidationRef");
         }

         // Restores the caller's level so that siblings visited after this element are compared
         // against the same depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// The descriptor is built once, on the first read, and shared by every instance; the new
      /// modifier hides the base class's static property of the same name.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSecureCodingMapping));
               _typeDescriptor.XsdName = "DIAGNOSTIC-SECURE-CODING-MAPPING";
               _typeDescriptor.QualifiedName = "DiagnosticSecureCodingMapping";
               _typeDescriptor.Description = "This meta-class acts a mapping element to select diagnostic service instances that are used in the secure coding procedure. Besides, there are already defined diagnostic capabilities they furthermore have a additional semantics that is used during the secure coding process. In particular, this class references write data by identifier instances that mandatory require a secure coding and this class references a diagnostic routine control that is used to provide the signature and to persist the data in non-volatile memory.";
               _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
               // Linking the base descriptor is how the inherited properties, such as the short
               // name and Desc, are found from this type.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists every interface this class realizes, each by its helper's descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSecureCodingMappingHelper.TypeDescriptor);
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
#region Add Properties
               // The property descriptors are taken by name from the interface helpers rather than
               // built here, in the same order the XML elements are written.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecureCodingMappingHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecureCodingMappingHelper.TypeDescriptor.PropertyDescriptors["ValidationRef"]);
#endregion
            }
            return _typeDescriptor;
         }
      }

      private IVariationPoint _variationPoint;
      private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
      private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
      private IDiagnosticWriteDataByIdentifierObjectRefCollection _dataIdentifierRefs;
      private IDiagnosticStartRoutineObjectRef _validationRef;

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Every instance returns the one static descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class is asked first, so inherited names resolve there. Each of the five local
      /// names sets found to true; reading a reference name creates its holder if needed. Any other
      /// name sets found to false and returns null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propVal = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return propVal;

         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "ProviderSoftwareClusterRef")
         {
            found = true;
            return ProviderSoftwareClusterRef;
         }
         if (propertyName == "RequesterSoftwareClusterRef")
         {
            found = true;
            return RequesterSoftwareClusterRef;
         }
         if (propertyName == "DataIdentifierRefs")
         {
            found = true;
            return DataIdentifierRefs;
         }
         if (propertyName == "ValidationRef")
         {
            found = true;
            return ValidationRef;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Returns true when the name was handled, here or in the base class, and false for an
      /// unknown name so the caller can go on.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if(base.SetPropertyValue(propertyName, value))
            return true;

         if (propertyName == "VariationPoint")
         {
            // A value that is not an IVariationPoint becomes null through the as cast and so
            // clears the variation point.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "ProviderSoftwareClusterRef")
         {
            // Single reference holders have no setter; their target is changed on the holder
            // itself, so naming them here throws.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecureCodingMapping.ProviderSoftwareClusterRef' is readonly.");
         }
         if (propertyName == "RequesterSoftwareClusterRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecureCodingMapping.RequesterSoftwareClusterRef' is readonly.");
         }
         if (propertyName == "DataIdentifierRefs")
         {
            // The list is cleared first and then filled from the given sequence in its order, so
            // the result holds exactly the elements of value.
            this.DataIdentifierRefs.Clear();
            IEnumerable<IDiagnosticWriteDataByIdentifierObjectRef> lst = value as IEnumerable<IDiagnosticWriteDataByIdentifierObjectRef>;
            foreach (IDiagnosticWriteDataByIdentifierObjectRef tmpObj in lst)
                this.DataIdentifierRefs.Add(tmpObj);

            return true;
         }
         if (propertyName == "ValidationRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecureCodingMapping.ValidationRef' is readonly.");
         }

         return false;
      }

      /// <summary>
      /// A non-null object first deletes its own children through DeleteChild(null) and is then
      /// flagged IsDeleted, which makes AcceptVisitor skip it. It is then matched against this
      /// element's children in a fixed order, and the first slot that holds it is cleared.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || DataIdentifierRefs.Contains(objectToBeDeleted as IDiagnosticWriteDataByIdentifierObjectRef)))
         {
            DataIdentifierRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // This is the last branch, so a null argument ends here after clearing the variation
         // point. A non-null object that matched no earlier branch and is not the variation point
         // gets the exception.
         if ((objectToBeDeleted == null || VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
            return;
         }
         else
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Child elements follow the base class elements in the order ReadElementsFromXml expects:
      /// variation point, provider, requester, data identifiers, then validation.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference whose TargetPath is null or empty writes nothing, so holders created only
         // by reading the property leave no element in the output.
         if (ProviderSoftwareClusterRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)ProviderSoftwareClusterRef).TargetPath))
         {
            xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (RequesterSoftwareClusterRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)RequesterSoftwareClusterRef).TargetPath))
         {
            xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The DATA-IDENTIFIER-REFS wrapper is written only when the list has entries, with one
         // DATA-IDENTIFIER-REF element per entry in list order.
         if (DataIdentifierRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DATA-IDENTIFIER-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IDiagnosticWriteDataByIdentifierObjectRef tmpObj in DataIdentifierRefs)
            {
               xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)tmpObj).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (ValidationRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)ValidationRef).TargetPath))
         {
            xmlWriter.WriteStartElement("VALIDATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ValidationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// The reader must be on the first node after the base class elements. Each optional element
      /// is taken only when the reader is on it at its turn, so elements in another order are not
      /// picked up by this method.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property; assigning its result again stores
            // the same object.
            VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            // After a child has read its element, Read steps the reader past the node the child
            // stopped on, to the next sibling.
            xmlReader.Read();
         }
         // The existing holder is filled in place; reading the property creates it if needed.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
         {
            ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
         {
            ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REFS")
         {
            // An empty element such as <DATA-IDENTIFIER-REFS/> has no end tag, so the loop is
            // skipped and only the closing Read below runs.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each DATA-IDENTIFIER-REF adds a new entry and reads it. The loop ends only at the
               // wrapper's end tag, and any other node, such as an unknown element, goes to
               // HandleUnexpectedXmlNode, which must move the reader forward for the loop to go
               // on.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
                  {
                     ((IXmlFormat)DataIdentifierRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-IDENTIFIER-REFS")
                     break; // Finish processing of xmlelement. No xmlReader.Read() here!
                  else
                  { 
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-IDENTIFIER-REFS");
                  }
               }
            }
            // This one Read moves past either the empty wrapper or its end tag, so both forms
            // leave the reader on the next sibling.
            xmlReader.Read();
         }
         // Validation is the last element read here; anything after it is left for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALIDATION-REF")
         {
            ((IXmlFormat)ValidationRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

   }
}
