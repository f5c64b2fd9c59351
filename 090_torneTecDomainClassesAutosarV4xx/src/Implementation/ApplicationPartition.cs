/*
 * Models an application partition as an identifiable AUTOSAR element whose only own child is an
 * optional variation point, added to the children the base class already holds. The indexer,
 * visitor walk, DeleteChild, dynamic property access and XML read/write each cover the inherited
 * children, either directly or through the base call, and then the variation point. Adding a child
 * therefore means updating all of them together. The VariationPoint setter links each assigned
 * child back to this object as its parent. A static descriptor, built lazily, publishes the XSD
 * name, the realized interfaces and the VariationPoint property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   [Serializable()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Do not care for complicatedness of generated code.")]
   public class ApplicationPartition : AutosarIdentifiableObject, IApplicationPartition

   {
      #region Constructors

      public ApplicationPartition ()
      {
      }

      public ApplicationPartition (IAutosarObjectBase parent):
         base (parent)
      {
      }

      public ApplicationPartition (string shortName):
         base (shortName)
      {
      }

      #endregion

      #region IApplicationPartition Members

      #region Property VariationPoint

      /// <summary>
      /// Backing field for VariationPoint; null means the partition has no variation point.
      /// </summary>
      private IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
         get { return this._variationPoint; }
         // Linking ParentElement lets the child find its owner; assigning null drops the reference
         // but leaves the previous child's ParentElement as it was.
         set
         {
            this._variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         } // property setter
      } // property

      #endregion Property VariationPoint    




      #endregion

      #region IAutosarReferrableObject Members

      /// <summary>
      /// Looks up a descendant by short name, asking Desc, AdminData, Introduction, Annotations and
      /// VariationPoint in that order and returning the first non-null hit, or null if none
      /// matches; ShortNameFragments and LongName are not searched, and a name found in two
      /// children resolves to the earlier one.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject referrableObject = null;

            if (Desc != null)
            {
               referrableObject = Desc[shortName];
               if (referrableObject != null)
                  return referrableObject;
            }

            if (AdminData != null)
            {
               referrableObject = AdminData[shortName];
               if (referrableObject != null)
                  return referrableObject;
            }

            if (Introduction != null)
            {
               referrableObject = Introduction[shortName];
               if (referrableObject != null)
                  return referrableObject;
            }


            // Annotations is indexed without a null check, unlike the single-valued children, so
            // it must never be null here.
            referrableObject = Annotations[shortName];
            if (referrableObject != null)
               return referrableObject;

            if (VariationPoint != null)
            {
               referrableObject = VariationPoint[shortName];
               if (referrableObject != null)
                  return referrableObject;
            }



            return null;
         } // get
      } // property IAutosarReferrableObject.this

      #endregion IAutosarReferrableObject Members

      #region Create Methods

      /// <summary>
      /// Replaces any existing variation point with a fresh one from the factory; the property
      /// setter parents it to this object, and the stored instance is returned.
      /// </summary>
      public IVariationPoint  CreateVariationPoint ()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }


      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// Visits this object first, then each present child in a fixed order, passing the member
      /// name as its role, one level deeper.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;

         visitor.Visit(this, role);
         // Children are visited only while CurrentLevel stays within MaxLevel: with CurrentLevel 0
         // and MaxLevel 0 the increment makes it 1, so only this object is visited; with MaxLevel
         // 1 its direct children are visited as well.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <=
            visitor.MaxLevel && ShortNameFragments.Count > 0)
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

         if (visitor.CurrentLevel <=
            visitor.MaxLevel && LongName != null)
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

         if (visitor.CurrentLevel <=
            visitor.MaxLevel && Desc != null)
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

         if (visitor.CurrentLevel <=
            visitor.MaxLevel && AdminData != null)
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");

         if (visitor.CurrentLevel <=
            visitor.MaxLevel && Introduction != null)
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

         if (visitor.CurrentLevel <=
            visitor.MaxLevel && Annotations.Count > 0)
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

         if (visitor.CurrentLevel <=
            visitor.MaxLevel && VariationPoint != null)
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");


         // Restoring the level keeps the depth count correct for the caller's remaining siblings
         // once this subtree is done.
         visitor.CurrentLevel--;
      }

      #endregion IAutosarObject Members  

      #region ITypeDescription Members

      /// <summary>
      /// Built on first access and then shared by every instance of the class.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ApplicationPartition));

               // type descriptor properties
               _typeDescriptor.XsdName = "APPLICATION-PARTITION";
               _typeDescriptor.QualifiedName = "ApplicationPartition";
               _typeDescriptor.Description = "ApplicationPartition to which SwComponentPrototypes are mapped at a point in time when the corresponding EcuInstance is not yet known or defined. In a later methodology step the ApplicationPartition can be assigned to an EcuPartition.";
               _typeDescriptor.RecommendedPackage = "ApplicationPartitions";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Lists each interface this type realizes, and borrows the VariationPoint property
               // descriptor from the variation-point interface's helper rather than defining it
               // here.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationPartitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add (IHasVariationPointHelper.TypeDescriptor.
                  PropertyDescriptors["VariationPoint"]);

            }
            return _typeDescriptor;
         }
      }  
      #endregion ITypeDescriptor Members      

      #region IAutosarObject Members


      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region IDynamic Members

      /// <summary>
      /// Asks the base class first, so inherited names take precedence; only VariationPoint is
      /// handled here, and any other name yields found = false and null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found )
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return result;

       if (propertyName == "VariationPoint")
         {
            found = true;
            return  VariationPoint;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Returns true when either the base class or this class recognizes the name.
      /// </summary>
      public override bool SetPropertyValue (string propertyName, object value)
      {
         if (base.SetPropertyValue (propertyName, value))
            return true;

         if (propertyName == "VariationPoint")
         {
             // A value that is not an IVariationPoint becomes null, clearing the property while
             // still reporting success.
             VariationPoint = value as IVariationPoint;
             return true;
         }       
         return false;
      }

      #endregion IDynamic Members

      #region IAutosarObjectBase Members

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
      {
         // A specific target first has its own children removed and is marked deleted, and only
         // then is its holder looked up.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild (null);
            objectToBeDeleted.IsDeleted = true;
         } 
         
         // With null every branch runs, clearing all children in turn and ending at
         // VariationPoint; with an object, the first member that holds it is cleared and the
         // method returns.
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
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }    

         // Reached only when a non-null object matched none of the members.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }    

      #endregion IAutosarObjectBase Members

      #region IXmlFormat Member



      /// <summary>
      /// Base elements are written first so VARIATION-POINT follows them, in the AR namespace; a
      /// null variation point writes nothing.
      /// </summary>
      public override void WriteElementsAsXml (XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml (xmlWriter);
            xmlWriter.WriteEndElement ();
         }
      }

      public override void ReadElementsFromXml (XmlReader xmlReader)
      {
         base.ReadElementsFromXml (xmlReader);

         // Checked once at the reader's current node after the base has consumed its elements, so
         // VARIATION-POINT is only recognized where it directly follows them.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = CreateVariationPoint ();
            VariationPoint.ReadFromXml (xmlReader);
            xmlReader.Read();
         }
      }

      #endregion







   } // class ApplicationPartition
} // namespace
