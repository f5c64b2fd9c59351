/*
 * Models a vehicle package element that carries campaign data: duration limits, a minimum master
 * version, a repository, lazily created child collections and references, and an optional
 * variation point. The two duration doubles pair a value with a Has flag, so "unset" differs from
 * 0.0; strings and references count as unset while null or without a target path. The shortName
 * indexer, the visitor walk, reflective GetPropertyValue/SetPropertyValue, DeleteChild and the XML
 * writer and reader all cover the same members, each through its own fixed list.
 * ReadElementsFromXml expects elements in the order WriteElementsAsXml emits them, after the base
 * class has handled its own elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class VehiclePackage : AutosarIdentifiableObject, IVehiclePackage, IUploadableDeploymentElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorPackage_Element
   {
      /// <summary>
      /// Owned child; the property setter makes this package its parent when it is assigned.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Created on first read of DriverNotifications, so the public getter never returns null;
      /// this field may still be null.
      /// </summary>
      private IVehicleDriverNotificationCollection _driverNotifications;
      private double _estimatedDurationOfCampaign;
      /// <summary>
      /// Makes "no value" different from a stored 0.0; the getter throws while this is false.
      /// </summary>
      private bool _hasEstimatedDurationOfCampaign = false;
      private double _maximumDurationOfCampaign;
      private bool _hasMaximumDurationOfCampaign = false;
      /// <summary>
      /// Stored even when the pattern check in the setter fails; the failure is only reported to
      /// the validator.
      /// </summary>
      private string _minimumSupportedUcmMasterVersion;
      /// <summary>
      /// Created on first read and never replaced, because there is no setter; its target is
      /// changed through the returned object.
      /// </summary>
      private ICryptoServiceCertificateObjectRef _packagerSignatureRef;
      private string _repository;
      private IVehicleRolloutStepCollection _rolloutQualifications;
      private IUcmDescriptionCollection _ucms;
      private IUcmDescriptionObjectRefCollection _ucmMasterFallbackRefs;
      private IDocumentationObjectRef _vehicleDescriptionRef;

      /// <summary>
      /// Parameterless form used by factories; the parent is expected to be set later, for example
      /// by a collection's AddNew.
      /// </summary>
      public VehiclePackage()
      {
      }

      /// <summary>
      /// Passes the owning object to the base class so the new package joins the hierarchy at
      /// construction.
      /// </summary>
      public VehiclePackage( IAutosarObjectBase parent )
         : base( parent )
      {
	  }

      /// <summary>
      /// Gives the new package its short name through the base class, without a parent.
      /// </summary>
      public VehiclePackage( string shortName )
         : base( shortName )
      {
      }

      /// <summary>
      /// Returns the variation point of this vehicle package instance.
      /// When assigning an instance, the instance is put into the object hierarchy afterwards. It means that the variation point,
      /// if not already part of another object model, is inserted under this vehicle package instance.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // Assigning null only drops the field; the old variation point keeps its ParentElement
            // pointing at this package.
            _variationPoint = value;
            if ( value != null )
            {
               // Set after the field so the child's parent link and this field always refer to
               // each other.
               _variationPoint.ParentElement = this;
            }
         }
      }

      ///<summary>
      /// This association indicates how to notify the driver about the status of the campaign
      ///</summary>
      public IVehicleDriverNotificationCollection DriverNotifications
      {
         get
         {
            // Lazy creation keeps objects that have no notifications small, but AcceptVisitor,
            // DeleteChild and WriteElementsAsXml all read this property, so after those calls the
            // collection exists even when empty.
            if ( _driverNotifications == null )
            {   
               _driverNotifications = new VehicleDriverNotificationCollection( this );
            }
            return _driverNotifications;
         }
      }

      ///<summary>
      /// This describes the estimated time a campaign takes to deploy everything to a vehicle.
      ///</summary>
      /// <exception cref="AutosarPropertyValueNotSetException">This exception is thrown if you access an optional property without any previously performed assignment to this property.</exception>
      public double EstimatedDurationOfCampaign
      {
         get
         {
            // Reading before any assignment throws rather than returning 0.0; callers that cannot
            // know the state should test HasEstimatedDurationOfCampaign first, as GetPropertyValue
            // and WriteElementsAsXml do.
            if ( !HasEstimatedDurationOfCampaign )
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'VehiclePackage.EstimatedDurationOfCampaign' failed. A value must be assigned first.");
            }
            return _estimatedDurationOfCampaign;
         }
         set
         {
            _estimatedDurationOfCampaign = value;
            // Assigning any value, 0.0 included, marks the property as set, so the XML writer will
            // emit it.
            HasEstimatedDurationOfCampaign = true;
         }
      }

      ///<summary>
      /// Marks the value assigned to the optional EstimatedDurationOfCampaign property as valid.
      ///</summary>
      public bool HasEstimatedDurationOfCampaign
      {
         get
         {
            return _hasEstimatedDurationOfCampaign;
         }
         // Setting false hides the value without erasing the field; setting true on a
         // never-assigned property exposes the default 0.0, which the writer then emits as that
         // value.
         set
         {
            _hasEstimatedDurationOfCampaign = value;
         }
      }

      ///<summary>
      /// This describes the maximum time a campaign takes to deploy everything to a vehicle with no extra margins. Defining this as none or 0 means that the limitation is indefinite
      ///</summary>
      /// <exception cref="AutosarPropertyValueNotSetException">This exception is thrown if you access an optional property without any previously performed assignment to this property.</exception>
      public double MaximumDurationOfCampaign
      {
         get
         {
            // Same guard as the estimated duration: unset reads throw, so GetPropertyValue checks
            // the flag before reading.
            if ( !HasMaximumDurationOfCampaign )
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'VehiclePackage.MaximumDurationOfCampaign' failed. A value must be assigned first.");
            }
            return _maximumDurationOfCampaign;
         }
         set
         {
            _maximumDurationOfCampaign = value;
            // Marks the property set even for 0.0, which the summary says means an indefinite
            // limit, so 0.0 is still serialized.
            HasMaximumDurationOfCampaign = true;
         }
      }

      ///<summary>
      /// Marks the value assigned to the optional MaximumDurationOfCampaign property as valid.
      ///</summary>
      public bool HasMaximumDurationOfCampaign
      {
         get
         {
            return _hasMaximumDurationOfCampaign;
         }
         set
         {
            _hasMaximumDurationOfCampaign = value;
         }
      }

      ///<summary>
      /// Minimum master version required to support all the rollouts contained in this campaign. Defined according to SemVer (without any postfixes)
      ///</summary>
      public string MinimumSupportedUcmMasterVersion
      {
         get
         {
            return _minimumSupportedUcmMasterVersion;
         }
         set
         {
            // A failing value produces a pattern-constraint message for this element's path and
            // the property name, then is stored anyway, so reading back does not reveal whether
            // validation passed.
            if ( !DomainClassHelpers.CheckRevisionLabelStringFacets( value ) )
            {
               FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "MinimumSupportedUcmMasterVersion", value, null ) );
            }
            // Only a non-null field is written to XML; null means the element is omitted.
            _minimumSupportedUcmMasterVersion = value;
         }
      }

      ///<summary>
      /// Signature of package content
      ///</summary>
      public ICryptoServiceCertificateObjectRef PackagerSignatureRef
      {
         get
         {
            // First access creates the reference with this package as owner; WriteElementsAsXml
            // only emits it once TargetPath is non-empty.
            if ( _packagerSignatureRef == null )
            {
               _packagerSignatureRef = new CryptoServiceCertificateObjectRef(this);
            }
            return _packagerSignatureRef;
         }
      }

      ///<summary>
      /// Defines where to download additional resources that might be is needed to execute the campaign. There is a specific meaning if repository is not defined. If repository is not defined, the whole content for deploying this campaign is embedded in this package
      ///</summary>
      public string Repository
      {
         get
         {
            return _repository;
         }
         set
         {
            // No validation is applied; any string, including empty, is stored and written, while
            // null suppresses the REPOSITORY element.
            _repository = value;
         }
      }

      ///<summary>
      /// Contains the ability to define prerequisites for performing this qualification. This association enables a description for conducting a campaign behavior over several steps to a vehicle, e.g. by generating iterative steps or to make sure a certain timestamp is reached before continious with next step
      ///</summary>
      public IVehicleRolloutStepCollection RolloutQualifications
      {
         get
         {
            // Lazily created like the other collections; the indexer reads this property first, so
            // a name lookup always materialises it.
            if ( _rolloutQualifications == null )
            {   
               _rolloutQualifications = new VehicleRolloutStepCollection( this );
            }
            return _rolloutQualifications;
         }
      }

      /// <summary>
      /// This aggregation is identical to ucms-elements in ucm-descriptionRef of VehicleUpdConfig.
      /// </summary>
      public IUcmDescriptionCollection Ucms
      {
         get
         {
            if ( _ucms == null )
            {   
               // Owned by this package; items added here become children that DeleteChild and the
               // indexer can find.
               _ucms = new UcmDescriptionCollection( this );
            }
            return _ucms;
         }
      }

      /// <summary>
      /// Lazy collection of references to UCM descriptions; unlike Ucms it holds reference objects,
      /// not the descriptions themselves.
      /// </summary>
      public IUcmDescriptionObjectRefCollection UcmMasterFallbackRefs
      {
         get
         {
            if ( _ucmMasterFallbackRefs == null )
            {   
               // Created on first access; WriteElementsAsXml writes the collection only when it
               // has entries.
               _ucmMasterFallbackRefs = new UcmDescriptionObjectRefCollection( this );
            }
            return _ucmMasterFallbackRefs;
         }
      }

      /// <summary>
      /// This describes what a VehiclePackage does.
      /// </summary>
      public IDocumentationObjectRef VehicleDescriptionRef
      {
         get
         {
            if ( _vehicleDescriptionRef == null )
            {   
               // Lazily created owned reference; it has no setter, so SetPropertyValue rejects it
               // as read-only.
               _vehicleDescriptionRef = new DocumentationObjectRef(this);
            }
            return _vehicleDescriptionRef;
         }
      }

      #region AUTOSAR v4.x infrastructure methods

      /// <summary>
      /// Resolves a child by short name, searching in a fixed order and returning the first match:
      /// rollout steps, UCM descriptions, Desc, AdminData, Introduction, Annotations, then the
      /// variation point. If a rollout step and a UCM description share a name, the rollout step
      /// wins. Driver notifications, fallback refs and the two single references are not searched,
      /// so null is returned for their names.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject matchingAutosarReferrableObject = null;
            // Reading the property creates the collection if needed, so this step is never
            // null-checked, unlike Desc and the others below.
            matchingAutosarReferrableObject = RolloutQualifications[shortName];
            if ( matchingAutosarReferrableObject != null )
            {
               return matchingAutosarReferrableObject;
            }
            matchingAutosarReferrableObject = Ucms[shortName];
            if ( matchingAutosarReferrableObject != null )
            {
               return matchingAutosarReferrableObject;
            }
            // Optional single members may be null and are skipped rather than queried.
            if( this.Desc != null )
            {
               matchingAutosarReferrableObject = Desc[shortName];
               if ( matchingAutosarReferrableObject != null )
               {
                  return matchingAutosarReferrableObject;
               }
            }
            if( this.AdminData != null )
            {
               matchingAutosarReferrableObject = AdminData[shortName];
               if ( matchingAutosarReferrableObject != null )
               {
                  return matchingAutosarReferrableObject;
               }
            }
            if( this.Introduction != null )
            {
               matchingAutosarReferrableObject = Introduction[shortName];
               if ( matchingAutosarReferrableObject != null )
               {
                  return matchingAutosarReferrableObject;
               }
            }
            // Annotations is queried without a null check, as the visitor and writer also treat it
            // as always present.
            matchingAutosarReferrableObject = Annotations[shortName];
            if ( matchingAutosarReferrableObject != null )
            {
               return matchingAutosarReferrableObject;
            }
            if ( this.VariationPoint != null )
            {
               matchingAutosarReferrableObject = this.VariationPoint[shortName];
               if ( matchingAutosarReferrableObject != null )
               {
                  return matchingAutosarReferrableObject;
               }
            }
            // No match in any searched member yields null rather than an exception.
            return null;
         }
      }
      #endregion

      /// <summary>
      /// Factory method for creating a new variation point instance.
      /// When assigning the instance to a model element with a cardinality of <![CDATA[<=]]> 1, the instance is put into the object hierarchy afterwards. It means that the variation point,
      /// if not already part of another object model, is inserted under this vehicle package instance.
      /// </summary>
      /// <returns>A new instance of IVariationPoint.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point; the setter links the new instance to this
         // package as parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }


      /// <summary>
      /// Walks this package and its children with a depth limit: this node is visited first, then
      /// the level is raised for the children and lowered again afterwards, so siblings see the
      /// same level. Entering with CurrentLevel 0 and MaxLevel 0 visits only this package, because
      /// the level becomes 1 before any child check.
      /// </summary>
      public override void AcceptVisitor( IVisitor visitor , string role = null)
      {
         // Deleted objects and their subtrees are skipped entirely, and the visitor level is left
         // unchanged.
         if (IsDeleted)
            return;
         visitor.Visit( this , role);
         visitor.CurrentLevel++;
         // The level test is repeated for each child because each child's own AcceptVisitor raises
         // and restores the shared counter.
         if ( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
         {
            ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
         {
            LongName.AcceptVisitor( visitor, "LongName" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
         {
            Desc.AcceptVisitor( visitor, "Desc" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
         {
            AdminData.AcceptVisitor( visitor, "AdminData" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
         {
            Introduction.AcceptVisitor( visitor, "Introduction" );            
         }
         // Empty collections are skipped by count, so visitors see only populated collections.
         if ( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
         {
            Annotations.AcceptVisitor( visitor, "Annotations" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
         {
            VariationPoint.AcceptVisitor( visitor, "VariationPoint" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && DriverNotifications.Count > 0 )
         {
            DriverNotifications.AcceptVisitor( visitor, "DriverNotifications" );            
         }
         // The getter creates the reference when missing, so this test passes every time and the
         // reference is visited even when it has no target.
         if ( visitor.CurrentLevel <= visitor.MaxLevel && PackagerSignatureRef != null )
         {
            PackagerSignatureRef.AcceptVisitor( visitor, "PackagerSignatureRef" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && RolloutQualifications.Count > 0 )
         {
            RolloutQualifications.AcceptVisitor( visitor, "RolloutQualifications" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && Ucms.Count > 0 )
         {
            Ucms.AcceptVisitor( visitor, "Ucms" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && UcmMasterFallbackRefs.Count > 0 )
         {
            UcmMasterFallbackRefs.AcceptVisitor( visitor, "UcmMasterFallbackRefs" );            
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel && VehicleDescriptionRef != null )
         {
            VehicleDescriptionRef.AcceptVisitor( visitor, "VehicleDescriptionRef" );            
         }
         // Restores the level raised above so that the caller's next sibling is checked against
         // the same depth.
         visitor.CurrentLevel--;
      }
      #region AUTOSAR infrastructure methods

      /// <summary>
      /// Shared by every instance and built on first access.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // After the first build the cached descriptor is returned unchanged, so edits to this
            // setup only take effect in a new process.
            if (_typeDescriptor == null )
            {
               _typeDescriptor = new TypeDescriptor(typeof(VehiclePackage)) ;
               // Element name used in XML, matching the names the reader and writer use for this
               // class.
               _typeDescriptor.XsdName = @"VEHICLE-PACKAGE";
               _typeDescriptor.QualifiedName = "VehiclePackage";
               _typeDescriptor.Description = @"This meta-class represents the ability to define a vehicle package for executing an update campaign.";
               _typeDescriptor.RecommendedPackage = "VehiclePackages";
               // Chains to the base descriptor so that inherited properties such as short name and
               // descriptions are described there rather than repeated here.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IVehiclePackageHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadableDeploymentElementHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
               // Property descriptors are taken by name from the interface helpers and listed in
               // the same order as the XML elements are written and read.
               _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "DriverNotifications" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "EstimatedDurationOfCampaign" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "MaximumDurationOfCampaign" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "MinimumSupportedUcmMasterVersion" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "PackagerSignatureRef" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "Repository" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "RolloutQualifications" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "Ucms" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "UcmMasterFallbackRefs" ]);
               _typeDescriptor.PropertyDescriptors.Add( IVehiclePackageHelper.TypeDescriptor.PropertyDescriptors[ "VehicleDescriptionRef" ]);
            }
            return _typeDescriptor;
         }
     }
     /// <summary>
     /// Returns the shared static descriptor, so every instance reports the same metadata.
     /// </summary>
     public override ITypeDescriptor GetTypeDescriptor()
     {
        return TypeDescriptor;
     }
     /// <summary>
     /// Reflective read by property name: the base class answers first, and only unmatched names
     /// are tried here. Unknown names set found to false and return null, so callers must check
     /// found to tell "unknown" from "null value".
     /// </summary>
     public override object GetPropertyValue( string propertyName, ref bool found)
     {
        object value = base.GetPropertyValue( propertyName, ref found);
        if ( found )
           return value;
        if ( propertyName == "VariationPoint" )
        {
          found = true;
          return VariationPoint;
        }
        if ( propertyName == "DriverNotifications" )
        {
          found = true;
          return DriverNotifications;
        }
        if ( propertyName == "EstimatedDurationOfCampaign" )
        {
          found = true;
          // Unset optional doubles come back as null instead of throwing; a set value comes back
          // boxed, for example 12.5 as a boxed double.
          if ( HasEstimatedDurationOfCampaign )
          {
             return EstimatedDurationOfCampaign;
          }
          else
          {
             return null;
          }
        }
        if ( propertyName == "MaximumDurationOfCampaign" )
        {
          found = true;
          if ( HasMaximumDurationOfCampaign )
          {
             return MaximumDurationOfCampaign;
          }
          else
          {
             return null;
          }
        }
        if ( propertyName == "MinimumSupportedUcmMasterVersion" )
        {
          found = true;
          // Returned as stored, even if it failed the pattern check when assigned.
          return MinimumSupportedUcmMasterVersion;
        }
        if ( propertyName == "PackagerSignatureRef" )
        {
          found = true;
          // Reading through here creates the lazy reference, so a reference object is always
          // returned, never null.
          return PackagerSignatureRef;
        }
        if ( propertyName == "Repository" )
        {
          found = true;
          return Repository;
        }
        if ( propertyName == "RolloutQualifications" )
        {
          found = true;
          return RolloutQualifications;
        }
        if ( propertyName == "Ucms" )
        {
          found = true;
          return Ucms;
        }
        if ( propertyName == "UcmMasterFallbackRefs" )
        {
          found = true;
          return UcmMasterFallbackRefs;
        }
        if ( propertyName == "VehicleDescriptionRef" )
        {
          found = true;
          return VehicleDescriptionRef;
        }
        found = false;
        return null;
   }
   /// <summary>
   /// Reflective write by property name, with the base class first; true means the name was handled
   /// here or by the base, false means it was unknown. Collections are replaced wholesale, optional
   /// doubles accept null to unset, and the two references refuse assignment.
   /// </summary>
   public override bool SetPropertyValue( string propertyName, object value)
   {
      if ( base.SetPropertyValue( propertyName, value ) )
         return true;
      if ( propertyName == "VariationPoint" )
      {
         // A value that is not an IVariationPoint becomes null and clears the field, without
         // raising an error.
         VariationPoint = value as IVariationPoint;
         return true;
      }
      if ( propertyName == "DriverNotifications" )
      {
         ((ICollection<IVehicleDriverNotification>) DriverNotifications).Clear();
         // The collection was cleared first, so the passed enumerable becomes the complete new
         // contents in its own order.
         foreach (IVehicleDriverNotification item in (value as IEnumerable<IVehicleDriverNotification>))
         {
            ((ICollection<IVehicleDriverNotification>) DriverNotifications).Add(item);
         }
         return true;
      }
      if ( propertyName == "EstimatedDurationOfCampaign" )
      {
         // Null only resets the flag; the old number stays in the field but is hidden by the
         // getter.
         if (value == null )
         {
            HasEstimatedDurationOfCampaign = false;
            return true;
         }
         // Unboxing requires a boxed double exactly; a boxed int or float raises
         // InvalidCastException.
         EstimatedDurationOfCampaign = (double) value;
         return true;
      }
      if ( propertyName == "MaximumDurationOfCampaign" )
      {
         if (value == null )
         {
            HasMaximumDurationOfCampaign = false;
            return true;
         }
         MaximumDurationOfCampaign = (double) value;
         return true;
      }
      if ( propertyName == "MinimumSupportedUcmMasterVersion" )
      {
         // Non-string values turn into null, which unsets the property; the setter's pattern check
         // still runs.
         MinimumSupportedUcmMasterVersion = value as string;
         return true;
      }
      if ( propertyName == "PackagerSignatureRef" )
      {
         // The reference object is owned and fixed; its target must be changed on the object
         // returned by the getter.
         throw new AutosarArgumentOutOfRangeException("Object reference property 'VehiclePackage.PackagerSignatureRef' is readonly.");
      }
      if ( propertyName == "Repository" )
      {
         // As with the version string, a non-string value stores null and drops the element from
         // XML.
         Repository = value as string;
         return true;
      }
      if ( propertyName == "RolloutQualifications" )
      {
         ((ICollection<IVehicleRolloutStep>) RolloutQualifications).Clear();
         foreach (IVehicleRolloutStep item in (value as IEnumerable<IVehicleRolloutStep>))
         {
            ((ICollection<IVehicleRolloutStep>) RolloutQualifications).Add(item);
         }
         return true;
      }
      if ( propertyName == "Ucms" )
      {
         ((ICollection<IUcmDescription>) Ucms).Clear();
         foreach (IUcmDescription item in (value as IEnumerable<IUcmDescription>))
         {
            ((ICollection<IUcmDescription>) Ucms).Add(item);
         }
         return true;
      }
      if ( propertyName == "UcmMasterFallbackRefs" )
      {
         ((ICollection<IUcmDescriptionObjectRef>) UcmMasterFallbackRefs).Clear();
         foreach (IUcmDescriptionObjectRef item in (value as IEnumerable<IUcmDescriptionObjectRef>))
         {
            ((ICollection<IUcmDescriptionObjectRef>) UcmMasterFallbackRefs).Add(item);
         }
         return true;
      }
      if ( propertyName == "VehicleDescriptionRef" )
      {
         throw new AutosarArgumentOutOfRangeException("Object reference property 'VehiclePackage.VehicleDescriptionRef' is readonly.");
      }
      // Unknown names are reported by returning false so that callers can try elsewhere.
      return false;
   }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        // A given child has its own subtree cleared by passing null down, and is then flagged
        // deleted so visitors skip it.
        if (objectToBeDeleted != null)
        {
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        // With a null argument, each branch clears its member and falls through to the next; with
        // a child, the first member that holds it removes it and the method returns.
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
          ShortNameFragments.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        {
          // Single members are cleared by assigning null; for the variation point, that goes
          // through the setter.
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
        if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        {
          VariationPoint = null;
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || DriverNotifications.Contains(objectToBeDeleted as IVehicleDriverNotification))
        {
          DriverNotifications.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || RolloutQualifications.Contains(objectToBeDeleted as IVehicleRolloutStep))
        {
          RolloutQualifications.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || UcmMasterFallbackRefs.Contains(objectToBeDeleted as IUcmDescriptionObjectRef))
        {
          UcmMasterFallbackRefs.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // Last branch returns in both modes; it ends a full clear, and for a single child it is
        // the final member tried before the throw.
        if (objectToBeDeleted == null || Ucms.Contains(objectToBeDeleted as IUcmDescription))
        {
          Ucms.DeleteChild(objectToBeDeleted);
          return;
        }
        // Reached only for a non-null object that none of the checked members holds.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      /// <summary>
      /// Writes this class's child elements after the base class's, in the fixed order
      /// ReadElementsFromXml expects. Unset optional members produce no element at all; each
      /// collection is wrapped in a plural container with one element per item.
      /// </summary>
      public override void WriteElementsAsXml( XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml( xmlWriter );
         if ( VariationPoint != null )
         {
            xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
            VariationPoint.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
         // Empty collections emit nothing, so reading such XML back leaves the collection empty
         // but identical.
         if ( DriverNotifications.Count > 0 )
         {
            xmlWriter.WriteStartElement( "DRIVER-NOTIFICATIONS", XmlFormatHelpers.ArNamespaceUrl );
            // The foreach casts each item to the concrete class, so items of another
            // implementation of the interface fail with InvalidCastException here.
            foreach (VehicleDriverNotification item in DriverNotifications)
            {
               xmlWriter.WriteStartElement("VEHICLE-DRIVER-NOTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ( HasEstimatedDurationOfCampaign )
         {
            xmlWriter.WriteStartElement( "ESTIMATED-DURATION-OF-CAMPAIGN", XmlFormatHelpers.ArNamespaceUrl);
            // Numbers are formatted by the shared Float64ToString helper, so the reader's
            // ReadContentAsDouble must accept its output.
            xmlWriter.WriteString( DomainClassHelpers.Float64ToString( EstimatedDurationOfCampaign ) );
            xmlWriter.WriteEndElement();
         }
         if ( HasMaximumDurationOfCampaign )
         {
            xmlWriter.WriteStartElement( "MAXIMUM-DURATION-OF-CAMPAIGN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString( DomainClassHelpers.Float64ToString( MaximumDurationOfCampaign ) );
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested so that only a non-null value is written.
         if ( _minimumSupportedUcmMasterVersion != null )
         {
            xmlWriter.WriteStartElement( "MINIMUM-SUPPORTED-UCM-MASTER-VERSION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString( MinimumSupportedUcmMasterVersion );
            xmlWriter.WriteEndElement();
         }
         // A reference whose TargetPath is null or empty is treated as unset and omitted.
         if ( PackagerSignatureRef != null && !string.IsNullOrEmpty(PackagerSignatureRef.TargetPath) )
         {
            xmlWriter.WriteStartElement( "PACKAGER-SIGNATURE-REF", XmlFormatHelpers.ArNamespaceUrl );
            PackagerSignatureRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
         if ( _repository != null )
         {
            xmlWriter.WriteStartElement( "REPOSITORY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString( Repository );
            xmlWriter.WriteEndElement();
         }
         if ( RolloutQualifications.Count > 0 )
         {
            xmlWriter.WriteStartElement( "ROLLOUT-QUALIFICATIONS", XmlFormatHelpers.ArNamespaceUrl );
            foreach (VehicleRolloutStep item in RolloutQualifications)
            {
               xmlWriter.WriteStartElement("VEHICLE-ROLLOUT-STEP", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ( Ucms.Count > 0 )
         {
            xmlWriter.WriteStartElement( "UCMS", XmlFormatHelpers.ArNamespaceUrl );
            foreach (UcmDescription item in Ucms)
            {
               xmlWriter.WriteStartElement("UCM-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ( UcmMasterFallbackRefs.Count > 0 )
         {
            xmlWriter.WriteStartElement( "UCM-MASTER-FALLBACK-REFS", XmlFormatHelpers.ArNamespaceUrl );
            foreach (IUcmDescriptionObjectRef item in UcmMasterFallbackRefs)
            {
               xmlWriter.WriteStartElement("UCM-MASTER-FALLBACK-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // Same rule as the signature reference: only a non-empty target path produces an element.
         if ( VehicleDescriptionRef != null && !string.IsNullOrEmpty(VehicleDescriptionRef.TargetPath) )
         {
            xmlWriter.WriteStartElement( "VEHICLE-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl );
            VehicleDescriptionRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads optional child elements after the base class's, each in the order the writer uses;
      /// an element that appears out of order is not matched here and is left at the reader's
      /// position for the caller. Each branch ends by reading past its element so that the next
      /// check sees the following sibling.
      /// </summary>
      public override void ReadElementsFromXml( XmlReader xmlReader )
      {
         base.ReadElementsFromXml( xmlReader );
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
         {
            // CreateVariationPoint already assigns and parents the new instance; the assignment
            // here sets the same object again.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml( xmlReader );
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DRIVER-NOTIFICATIONS" )
         {
            // An empty container such as <DRIVER-NOTIFICATIONS/> has no end tag, so the loop is
            // skipped and the single Read below moves past it.
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( true )
               {
                  if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VEHICLE-DRIVER-NOTIFICATION" )
                  {
                     // Items are appended, not replacing existing entries, so reading into a
                     // populated package adds to what it already holds.
                     DriverNotifications.AddNew().ReadFromXml( xmlReader );
                     xmlReader.Read();
                  }
                  else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DRIVER-NOTIFICATIONS" )
                  {
                     // Stops on the container's end tag, leaving the reader there for the Read
                     // below to step past it.
                     break;
                  }
                  else
                  {
                     // Anything other than an item or the closing tag is passed to the shared
                     // handler along with the container name for reporting.
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "DRIVER-NOTIFICATIONS" );
                  }
               }
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ESTIMATED-DURATION-OF-CAMPAIGN" )
         {
            // An empty element carries no text, so the value and its Has flag stay unset.
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode( xmlReader, this, "ESTIMATED-DURATION-OF-CAMPAIGN" );
               // Parsing uses XML Schema double rules, and assigning through the setter also sets
               // HasEstimatedDurationOfCampaign.
               EstimatedDurationOfCampaign =  xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-DURATION-OF-CAMPAIGN" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode( xmlReader, this, "MAXIMUM-DURATION-OF-CAMPAIGN" );
               MaximumDurationOfCampaign =  xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SUPPORTED-UCM-MASTER-VERSION" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode( xmlReader, this, "MINIMUM-SUPPORTED-UCM-MASTER-VERSION" );
               // Assigned through the setter, so an invalid version read from a file is reported
               // to the validator but still kept.
               MinimumSupportedUcmMasterVersion =  xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PACKAGER-SIGNATURE-REF" )
         {
            // The reference object parses its own element, including its target path.
            PackagerSignatureRef.ReadFromXml( xmlReader );
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPOSITORY" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode( xmlReader, this, "REPOSITORY" );
               // Read text becomes the repository; an empty REPOSITORY element leaves it null, so
               // writing back omits it.
               Repository =  xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLLOUT-QUALIFICATIONS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( true )
               {
                  if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VEHICLE-ROLLOUT-STEP" )
                  {
                     // Each rollout step is created in the collection first and then fills itself
                     // from the reader.
                     RolloutQualifications.AddNew().ReadFromXml( xmlReader );
                     xmlReader.Read();
                  }
                  else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ROLLOUT-QUALIFICATIONS" )
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "ROLLOUT-QUALIFICATIONS" );
                  }
               }
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCMS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( true )
               {
                  if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-DESCRIPTION" )
                  {
                     // UCM descriptions are created and read the same way; a name lookup through
                     // the indexer can find them afterwards.
                     Ucms.AddNew().ReadFromXml( xmlReader );
                     xmlReader.Read();
                  }
                  else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UCMS" )
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "UCMS" );
                  }
               }
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-MASTER-FALLBACK-REFS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( true )
               {
                  if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UCM-MASTER-FALLBACK-REF" )
                  {
                     // Fallback references are read into new reference objects; their targets are
                     // not resolved here.
                     UcmMasterFallbackRefs.AddNew().ReadFromXml( xmlReader );
                     xmlReader.Read();
                  }
                  else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UCM-MASTER-FALLBACK-REFS" )
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "UCM-MASTER-FALLBACK-REFS" );
                  }
               }
            }
            xmlReader.Read();
         }
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VEHICLE-DESCRIPTION-REF" )
         {
            // Last element this class reads; after the Read below, the caller continues with
            // whatever follows.
            VehicleDescriptionRef.ReadFromXml( xmlReader );
            xmlReader.Read();
         }
      }
      #endregion
   }
}
