namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Collections;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Defines relations for FMFeatures, for example dependencies on other FMFeatures, or conflicts with other FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if all its relations are fulfilled.
   /// </summary>
   /// <remarks>
   /// Base class: AutosarIdentifiableObject
   /// Package: AUTOSAR.FeatureModeling.FM-Feature-Model
   /// </remarks>
   public class FmFeatureRelation : AutosarIdentifiableObject, IFmFeatureRelation
   {
      private IFmFeatureObjectRefCollection _featureRefs;
      private IFmConditionByFeaturesAndAttributes _restriction;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance of the FmFeatureRelation class without specifying a parent element.
      /// </summary>
      public FmFeatureRelation() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the FmFeatureRelation class, sets the parent property to the specified parent object.
      /// </summary>
      public FmFeatureRelation(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the FmFeatureRelation class, sets the ShortName property to the specified value.
      /// </summary>
      public FmFeatureRelation(string shortName) : base(shortName)
      {
      }

      /// <summary>
      /// Gets the FeatureRefs collection.
      /// </summary>
      public IFmFeatureObjectRefCollection FeatureRefs
      {
         get
         {
            // The collection is created lazily and owned by this relation, so FeatureRefs is never
            // null.
            if (_featureRefs == null)
            {
               _featureRefs = new FmFeatureObjectRefCollection(this);
            }
            return _featureRefs;
         }
      }

      /// <summary>
      /// Gets or sets the Restriction property.
      /// </summary>
      public IFmConditionByFeaturesAndAttributes Restriction 
      {
         get
         {
            return _restriction;
         }
         set 
         {
            // Assigning null detaches only this side; the previous restriction keeps its parent
            // link.
            _restriction = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets a child element of this FmFeatureRelation instance by its ShortName value.
      /// </summary>
      /// <remarks>
      /// This operator provides read-only access to contained elements addressed
      /// by their ShortName. If more than one element with same ShortName exists 
      /// under different roles, the first element is returned. If no matching element
      /// is found, null/Nothing is returned.
      /// </remarks>
      /// <param name="shortName">The ShortName to search for.</param>
      public override IAutosarReferrableObject this[string shortName] 
      {
         get
         {
            IAutosarReferrableObject obj;
            // Children are searched in a fixed order and the first match wins, so a name found
            // under Desc hides the same name under later roles.
            if (Desc != null)
            {
               obj = Desc[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (AdminData != null)
            {
               obj = AdminData[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (Introduction != null)
            {
               obj = Introduction[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            // Annotations is queried without a null check, unlike the optional single-valued
            // children.
            obj = Annotations[shortName];
            if (obj != null)
            {
               return obj;
            }
            return null;
         }
      }

      /// <summary>
      /// Creates a new instance of the Restriction property and assigns it, replacing any existing one.
      /// </summary>
      /// <returns>The new instance.</returns>
      public IFmConditionByFeaturesAndAttributes CreateRestriction()
      {
         Restriction = V4xxMain.Factory.CreateFmConditionByFeaturesAndAttributes();
         return Restriction;
      }

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before any children are visited so MaxLevel limits depth; it must
         // be lowered again at the end to keep sibling visits at the right depth.
         visitor.CurrentLevel++;
         // Empty collections and null children are skipped so visitors see only present content.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // Reading Count here creates the FeatureRefs collection if it did not yet exist.
         if (visitor.CurrentLevel <= visitor.MaxLevel && FeatureRefs.Count > 0)
         {
            FeatureRefs.AcceptVisitor(visitor, "FeatureRefs");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Restriction != null)
         {
            Restriction.AcceptVisitor(visitor, "Restriction");
         }
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// The type descriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor 
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(FmFeatureRelation));
               _typeDescriptor.XsdName = "FM-FEATURE-RELATION";
               _typeDescriptor.QualifiedName = "FMFeatureRelation";
               _typeDescriptor.Description = "Defines relations for FMFeatures, for example dependencies on other FMFeatures, or conflicts with other FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if all its relations are fulfilled.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Add all realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureRelationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Add all properties.
               _typeDescriptor.PropertyDescriptors.Add(IFmFeatureRelationHelper.TypeDescriptor.PropertyDescriptors["FeatureRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IFmFeatureRelationHelper.TypeDescriptor.PropertyDescriptors["Restriction"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the ITypeDescriptor for an instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets a property by name using reflection.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         
         if (propertyName == "FeatureRefs")
         {
            found = true;
            return FeatureRefs;
         }
         
         if (propertyName == "Restriction")
         {
            found = true;
            return Restriction;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets a property value using reflection.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         
         if (propertyName == "FeatureRefs")
         {
            // The list is replaced, not merged; a value that is not an IEnumerable of
            // IFmFeatureObjectRef makes the foreach throw.
            FeatureRefs.Clear();
            foreach (var element in value as IEnumerable<IFmFeatureObjectRef>)
            {
               FeatureRefs.Add(element);
            }
            return true;
         }
         
         if (propertyName == "Restriction")
         {
            Restriction = value as IFmConditionByFeaturesAndAttributes;
            return true;
         }

         return false;
      }

      /// <summary>
      /// Called when a child object of object is to be deleted.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // A null argument is passed down so the child clears its own children before it is
            // marked deleted.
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
         if (objectToBeDeleted == null || FeatureRefs.Contains(objectToBeDeleted as IFmFeatureObjectRef))
         {
            FeatureRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // An object that matches no branch ends in the exception below.
         if (objectToBeDeleted == null || Restriction == objectToBeDeleted)
         {
            Restriction = null;
            return;
         }
         // Reached only for a non-null object that is not a direct child of this relation.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes all child elements of the instance.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
        
         // The FEATURE-REFS wrapper is omitted when the list is empty, so an empty list and a
         // never-touched list serialize the same.
         if (FeatureRefs.Count > 0) 
         {
            xmlWriter.WriteStartElement("FEATURE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (var element in FeatureRefs)
            {
               xmlWriter.WriteStartElement("FEATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         
         if (Restriction != null) 
         {
            xmlWriter.WriteStartElement("RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
            Restriction.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child elements of the current XmlReader node.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
        
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-REFS")
         {
            // An empty FEATURE-REFS element has no end tag, so only the final Read is needed to
            // step past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-REF")
                  {
                     // Each item reads its own element; the following Read moves past that item's
                     // end.
                     FeatureRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FEATURE-REFS")
                     {
                        break;
                     }
                     // Anything other than FEATURE-REF or the closing tag is passed to the helper,
                     // which must advance the reader or the loop never ends.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FEATURE-REFS");
                  }
               }
            }
            // Moves past the FEATURE-REFS end tag (or the empty element) so the RESTRICTION check
            // sees the next sibling.
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESTRICTION")
         {
            // A fresh restriction replaces any existing one before its content is read.
            Restriction = CreateRestriction();
            Restriction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }       
   }
}
