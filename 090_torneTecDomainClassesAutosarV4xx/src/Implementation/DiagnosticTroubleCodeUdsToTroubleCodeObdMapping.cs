/*
 * Models a mapping element that links one UDS trouble code reference to one OBD trouble code
 * reference, with an optional variation point and provider and requester software cluster
 * references. The four reference objects are created lazily on first read, with this object as
 * their parent. The variation point is set through its setter or CreateVariationPoint, which make
 * this object its parent. Generic tooling reaches all of this through the name-based indexer,
 * GetPropertyValue/SetPropertyValue, the visitor traversal and DeleteChild, each of which also
 * covers members inherited from AutosarIdentifiableObject. XML is written and read as a fixed
 * sequence of child elements after the base elements, so WriteElementsAsXml and
 * ReadElementsFromXml must keep the same order.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   ///   <para>
   ///     This meta-class represents the ability to associate a UDS trouble code to an OBD trouble code.
   ///   </para>
   /// </summary>
   public class DiagnosticTroubleCodeUdsToTroubleCodeObdMapping : AutosarIdentifiableObject, 
      IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping
   {
       #region Fields
       /// <summary>
       /// Holds the optional variation point. Every write in this class goes through the
       /// VariationPoint setter, so an assigned object always gets this instance as its
       /// ParentElement.
       /// </summary>
       private IVariationPoint _variationPoint;
       /// <summary>
       /// Stays null until the ProviderSoftwareClusterRef getter first runs. That getter is the
       /// only place in this class that assigns it.
       /// </summary>
       private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
       /// <summary>
       /// Created lazily by the RequesterSoftwareClusterRef getter, the only place in this class
       /// that assigns it.
       /// </summary>
       private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
       /// <summary>
       /// Created lazily by the TroubleCodeObdRef getter, the only place in this class that assigns
       /// it.
       /// </summary>
       private IDiagnosticTroubleCodeObdObjectRef _troubleCodeObdRef;
       /// <summary>
       /// Created lazily by the TroubleCodeUdsRef getter, the only place in this class that assigns
       /// it.
       /// </summary>
       private IDiagnosticTroubleCodeUdsObjectRef _troubleCodeUdsRef;
       // Type descriptor
       private static ITypeDescriptor _typeDescriptor;
       #endregion

       #region Constructors

      /// <summary>
      /// Constructs a DiagnosticTroubleCodeUdsToTroubleCodeObdMapping
      /// </summary>
      public DiagnosticTroubleCodeUdsToTroubleCodeObdMapping()
       {
       }

      /// <summary>
      /// Constructs a DiagnosticTroubleCodeUdsToTroubleCodeObdMapping with a parent
      /// </summary>
      /// <param name="parent">The parent Autosar object</param>
      public DiagnosticTroubleCodeUdsToTroubleCodeObdMapping(IAutosarObjectBase parent) : base(parent)
       {
       }

      /// <summary>
      /// Constructs a DiagnosticTroubleCodeUdsToTroubleCodeObdMapping with a short name
      /// </summary>
      /// <param name="shortName">The short name</param>
      public DiagnosticTroubleCodeUdsToTroubleCodeObdMapping(string shortName) : base(shortName)
       {
       }
       #endregion

       #region IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping Members

       #region VariationPoint Property

      /// <summary>
      /// Gets or sets VariationPoint property
      /// </summary>
      public IVariationPoint VariationPoint
       {
          get
          {
             return _variationPoint;
          }
          set
          {
              // Stores the value first and then sets its parent. Assigning null only empties the
              // slot, which is how DeleteChild removes the variation point and how
              // SetPropertyValue clears it.
              _variationPoint = value;
              if (value != null)
                  value.ParentElement = this;
          }
       }
       #endregion

       #region ProviderSoftwareClusterRef Property

      /// <summary>
      /// Gets ProviderSoftwareClusterRef property
      /// </summary>
      public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
       {
          get 
          {
             // Creates the reference on first access with this mapping as parent, so the getter
             // never returns null and callers can fill it without a separate create step.
             if (_providerSoftwareClusterRef == null)
                _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
             return _providerSoftwareClusterRef;
          }
       }
       #endregion

       #region RequesterSoftwareClusterRef Property

      /// <summary>
      /// Gets RequesterSoftwareClusterRef property
      /// </summary>
      public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
       {
          get 
          {
             // Same lazy creation as ProviderSoftwareClusterRef; merely reading this property
             // makes the object exist.
             if (_requesterSoftwareClusterRef == null)
                _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
             return _requesterSoftwareClusterRef;
          }
       }
       #endregion

       #region TroubleCodeObdRef Property

      /// <summary>
      /// Gets TroubleCodeObdRef property
      /// </summary>
      public IDiagnosticTroubleCodeObdObjectRef TroubleCodeObdRef
       {
          get 
          {
             // Same lazy creation: the first read builds an empty OBD trouble code reference owned
             // by this mapping.
             if (_troubleCodeObdRef == null)
                _troubleCodeObdRef = new DiagnosticTroubleCodeObdObjectRef(this);
             return _troubleCodeObdRef;
          }
       }
       #endregion

       #region TroubleCodeUdsRef Property

      /// <summary>
      /// Gets TroubleCodeUdsRef property
      /// </summary>
      public IDiagnosticTroubleCodeUdsObjectRef TroubleCodeUdsRef
       {
          get 
          {
             // Same lazy creation: the first read builds an empty UDS trouble code reference owned
             // by this mapping.
             if (_troubleCodeUdsRef == null)
                _troubleCodeUdsRef = new DiagnosticTroubleCodeUdsObjectRef(this);
             return _troubleCodeUdsRef;
          }
       }
       #endregion
       #endregion

       #region IAutosarReferrableObject Members

      /// <summary>
      /// Returns a child by its short name
      /// </summary>
      /// <param name="shortName">The short name of the object to be returned</param>
      /// <returns>The object if found, otherwise null</returns>
      public override IAutosarReferrableObject this[string shortName]
       {
           // Searches nested children in a fixed order: Desc, AdminData, Introduction,
           // Annotations, then VariationPoint. It returns the first non-null match, so if two
           // children hold the same short name, the one in the earlier child wins.
           get
           {
              // Checks ShortNameFragments skipped because class directly inherits from AutosarIdentifiableObject instead of AutosarObject.
               IAutosarReferrableObject autosarReferrableObject;
               // Checks property Desc
               if (Desc != null)
               {
                   autosarReferrableObject = ((IAutosarObject)Desc)[shortName];
                   if (autosarReferrableObject != null)
                       return autosarReferrableObject;
               }

              // Checks All properties of type AdminData
               if (AdminData != null)
               {
                   autosarReferrableObject = ((IAutosarObject)AdminData)[shortName];
                   if (autosarReferrableObject != null)
                       return autosarReferrableObject;
               }
        
              // Checks All properties of type Introduction
               if (Introduction != null)
               {
                   autosarReferrableObject = ((IAutosarObject)Introduction)[shortName];
                   if (autosarReferrableObject != null)
                       return autosarReferrableObject;
               }

              // Checks All properties of type Annotations
               autosarReferrableObject = Annotations[shortName];
               if (autosarReferrableObject != null)
                   return autosarReferrableObject;
        
              #region VariationPoint
               // Checks All properties of type VariationPoint
               if (VariationPoint != null)
               {
                  autosarReferrableObject = ((IAutosarObject)VariationPoint)[shortName];
                  if (autosarReferrableObject != null)
                      return autosarReferrableObject;
               }
       #endregion

               // Reached only when no child matched. The four reference properties are never
               // consulted by this lookup.
               return null;
           }
       }
       #endregion

       #region IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping Members
      /// <summary>
      /// Creates an instance of  IVariationPoint
      /// </summary>
      public IVariationPoint CreateVariationPoint()
       {
          // Uses the shared V4xxMain factory and assigns through the setter, so any existing
          // variation point is replaced and the new one gets this object as parent before it is
          // returned.
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
       }
       #endregion

       #region AcceptVisitor Method
      /// <summary>
      /// Lets a visitor traverse the object tree
      /// </summary>
      /// <param name="visitor">The visitor</param>
      /// <param name="role">Name of the reference property that this object references the visited object with</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
       {
           // A deleted object is skipped entirely: neither it nor its children reach the visitor,
           // and CurrentLevel is left unchanged.
           if (IsDeleted)
               return;
              // Visits the object which is dedicated by its parent object and the role to be played
          visitor.Visit(this, role);

          // Depth rises after this object is visited and falls at the end, so children are checked
          // one level deeper. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1
          // and every child block below is skipped; with MaxLevel 1 all children are offered.
          visitor.CurrentLevel++;
           // Children are offered in a fixed order, inherited members first, then VariationPoint
           // and the four references, and each is passed its property name as the role.
           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverse all ShortNameFragments in ordered way
               if (ShortNameFragments.Count > 0)
                  ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses LongName
               if (LongName != null)
                  LongName.AcceptVisitor(visitor, "LongName");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses Desc
               if (Desc != null)
                  Desc.AcceptVisitor(visitor, "Desc");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses AdminData
               if (AdminData != null)
                  AdminData.AcceptVisitor(visitor, "AdminData");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses Introduction
               if (Introduction != null)
                  Introduction.AcceptVisitor(visitor, "Introduction");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverse all Annotations in ordered way
               if (Annotations.Count > 0)
                  Annotations.AcceptVisitor(visitor, "Annotations");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses VariationPoint
               if (VariationPoint != null)
                  VariationPoint.AcceptVisitor(visitor, "VariationPoint");
           }

           // Reading the reference properties here creates them if they did not exist yet. The
           // null checks therefore always pass, and every visit that is within MaxLevel reaches
           // all four references.
           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses ProviderSoftwareClusterRef
               if (ProviderSoftwareClusterRef != null)
                  ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses RequesterSoftwareClusterRef
               if (RequesterSoftwareClusterRef != null)
                  RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses TroubleCodeObdRef
               if (TroubleCodeObdRef != null)
                  TroubleCodeObdRef.AcceptVisitor(visitor, "TroubleCodeObdRef");
           }

           if (visitor.CurrentLevel <= visitor.MaxLevel)
           {
               // Traverses TroubleCodeUdsRef
               if (TroubleCodeUdsRef != null)
                  TroubleCodeUdsRef.AcceptVisitor(visitor, "TroubleCodeUdsRef");
           }
          // Restores the level even when every child block was skipped, so the visitor's depth is
          // back to its entry value when this method returns.
          visitor.CurrentLevel--;
       }
       #endregion
       #region Static TypeDescriptor Property
      /// <summary>
      /// Returns the type descriptor object
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
       {
           get
           {
              // Built once and cached in the static field; every later call returns the same
              // instance.
              if (_typeDescriptor == null)
              {
                 _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeUdsToTroubleCodeObdMapping));
                 _typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING";
                 _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUdsToTroubleCodeObdMapping";
                 _typeDescriptor.Description = @"This meta-class represents the ability to associate a UDS trouble code to an OBD trouble code.";
                 _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                 // Chains to the descriptor of AutosarIdentifiableObject for the inherited part of
                 // the metadata.
                 _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                 _typeDescriptor.LifeCycleStatus = "valid";
                 // Realized interfaces
                 _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper.TypeDescriptor);
                 // Lists the descriptors of the interface helpers that this class is recorded as
                 // realizing.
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

                 // Property descriptors are not built here but taken by name from the helper
                 // descriptors that declare them, so these names must match the entries in those
                 // helpers.
                 _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                 _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                 _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                 _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper.TypeDescriptor.PropertyDescriptors["TroubleCodeObdRef"]);
                 _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper.TypeDescriptor.PropertyDescriptors["TroubleCodeUdsRef"]);
              }
              return _typeDescriptor;
           }
       }
       #endregion

       #region GetTypeDescriptor
      /// <summary>
      /// Returns the type descriptor object
      /// </summary>
      /// <returns>The type descriptor object</returns>
      public override ITypeDescriptor GetTypeDescriptor()
       {
           // Instance access to the shared static descriptor, so every instance reports the same
           // descriptor object.
           return DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.TypeDescriptor;
       }
       #endregion

       #region GetPropertyValue
      /// <summary>
      /// Returns the value of a given property.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value should be returned.</param>
      /// <param name="found">True if the property could be found, false otherwise.</param>
      /// <returns>The requested value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
       {
           // The base class is asked first. Only names it does not know fall through to the checks
           // below, which compare the name exactly and case-sensitively.
           object propertyValue = base.GetPropertyValue(propertyName, ref found);
           if (found)
               return propertyValue;

            if (propertyName == "VariationPoint")
          {
             found = true;
             // Can return null with found still true when no variation point is set, so callers
             // must use found, not the return value, to tell a known name from an unknown one.
             return VariationPoint;
          }
           if (propertyName == "ProviderSoftwareClusterRef")
           {
             found = true;
             // Reading a reference property through this path also creates it if it did not exist
             // yet.
             return ProviderSoftwareClusterRef;
           }
           if (propertyName == "RequesterSoftwareClusterRef")
           {
             found = true;
             return RequesterSoftwareClusterRef;
           }
           if (propertyName == "TroubleCodeObdRef")
           {
             found = true;
             return TroubleCodeObdRef;
           }
           if (propertyName == "TroubleCodeUdsRef")
           {
             found = true;
             return TroubleCodeUdsRef;
           }
           // Unknown names end here with found set to false and a null result.
           found = false;
           return null;
       }
       #endregion

       #region SetPropertyValue
      /// <summary>
      /// Sets a new value for a given property.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value should be set.</param>
      /// <param name="value">The new property value.</param>
      /// <returns>True if the property could be set, false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
       {
           // The base class gets the first chance, and a true from it ends the call before any
           // name here is compared.
           if (base.SetPropertyValue(propertyName, value))
               return true;

            if (propertyName == "VariationPoint")
          {
             // The cast uses as, so a value of another type clears the variation point instead of
             // failing, and the call still returns true.
             VariationPoint = value as IVariationPoint;
             return true;
          }
           // The four references have no setter: their contents change through the objects the
           // getters return, and naming one of them here throws instead of returning false.
           if (propertyName == "ProviderSoftwareClusterRef")
           {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.ProviderSoftwareClusterRef' is readonly.");
           }
           if (propertyName == "RequesterSoftwareClusterRef")
           {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.RequesterSoftwareClusterRef' is readonly.");
           }
           if (propertyName == "TroubleCodeObdRef")
           {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.TroubleCodeObdRef' is readonly.");
           }
           if (propertyName == "TroubleCodeUdsRef")
           {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.TroubleCodeUdsRef' is readonly.");
           }
               // False only for names that neither the base class nor this class handles.
               return false;
       }
       #endregion

       #region DeleteChild
      /// <summary>
      /// Deletes an object
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
           // For a specific child, its own descendants are deleted first by passing null to its
           // DeleteChild, and then it is flagged as deleted before its slot here is cleared.
           if (objectToBeDeleted != null)
           {
               // Deletes all children recursively.
               objectToBeDeleted.DeleteChild(null);
               objectToBeDeleted.IsDeleted = true;
           }

           // A null argument deletes every child: each branch below runs for it, and only the last one returns.
           if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
           {
               ShortNameFragments.DeleteChild(objectToBeDeleted);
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
               Annotations.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }

           // The variation point is the last slot, so this branch returns in both cases: after the
           // null sweep it ends the cascade, and for a match it ends the search.
           if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
               VariationPoint = null;
               return;
            }
           // A non-null object that matched no slot ends here. No branch handles the four
           // reference objects, so passing one of them also throws.
           throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region XML serialization
      /// <summary>
      /// Write XML element contents. 
      /// </summary>
      /// <param name="xmlWriter">Destination xml writer</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
           // Base elements are written first, then this class's children in a fixed order that
           // ReadElementsFromXml expects; changing the order here needs the same change there.
           base.WriteElementsAsXml(xmlWriter);
           // An absent variation point produces no element at all.
           if (VariationPoint != null)
           {
             xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
             VariationPoint.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
           }

           // References are written only when they carry a non-empty TargetPath. Because the
           // getter always supplies an object, this path test is what keeps an unset reference out
           // of the output.
           if (ProviderSoftwareClusterRef != null && !String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
            {
              xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
              ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }

           if (RequesterSoftwareClusterRef != null && !String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
            {
              xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
              RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }

           if (TroubleCodeObdRef != null && !String.IsNullOrEmpty(TroubleCodeObdRef.TargetPath))
            {
              xmlWriter.WriteStartElement("TROUBLE-CODE-OBD-REF", XmlFormatHelpers.ArNamespaceUrl);
              TroubleCodeObdRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }

           // TROUBLE-CODE-UDS-REF comes last, matching the last check in ReadElementsFromXml.
           if (TroubleCodeUdsRef != null && !String.IsNullOrEmpty(TroubleCodeUdsRef.TargetPath))
            {
              xmlWriter.WriteStartElement("TROUBLE-CODE-UDS-REF", XmlFormatHelpers.ArNamespaceUrl);
              TroubleCodeUdsRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
        }

      /// <summary>
      /// Read XML element contents. 
      /// </summary>
      /// <param name="xmlReader">XML reader that reads source XML</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
        {
           // Each check tests the reader's current node after the base elements were read, and the
           // checks run once in sequence, so an element out of this order is not picked up by a
           // later check.
           base.ReadElementsFromXml(xmlReader);
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
               // CreateVariationPoint builds a fresh object with this mapping as parent, replacing
               // any earlier one, before its content is read into it.
               VariationPoint = CreateVariationPoint();
               VariationPoint.ReadFromXml(xmlReader);
               // Advances one node after the child's ReadFromXml returns, before the next element
               // name is tested.
               xmlReader.Read();
            }

           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
               // No create step is needed here: the getter supplies the reference object and the
               // XML content fills it.
               ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
               RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TROUBLE-CODE-OBD-REF")
            {
               TroubleCodeObdRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

           // Tested last, matching its position in the output of WriteElementsAsXml.
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TROUBLE-CODE-UDS-REF")
            {
               TroubleCodeUdsRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
        }
        #endregion
    }
}
