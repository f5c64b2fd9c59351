using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class allows to map a PresharedKeyIdentity to a concrete key that will be used for a crypto operation.
   /// </summary>
   public class PskIdentityToKeySlotMapping : AutosarIdentifiableObject, IPskIdentityToKeySlotMapping, IXmlFormat
   {
      /// <summary>
      /// Built once on first access to TypeDescriptor and shared by every instance, so it never
      /// holds per-object state.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public PskIdentityToKeySlotMapping() : base()
      {
      }

      public PskIdentityToKeySlotMapping(IAutosarObjectBase parent) : base(parent)
      {
      }

      public PskIdentityToKeySlotMapping(string shortName) : base(shortName)
      {
      }

      #region Implementation of IAutosarObjectBase

      /// <summary>
      ///  Finds the IAutosarReferrableObject in a direct or nested child collection of the current object with the specified short name. [read-only]
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Children are searched in a fixed order, Desc, AdminData, Introduction and then
            // Annotations, and the first match wins, so when two children hold the same short name
            // the earlier one shadows the later.
            IAutosarReferrableObject foundObject;
            if (Desc != null)
            {
               foundObject = Desc[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (AdminData != null)
            {
               foundObject = AdminData[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (this.Introduction != null)
            {
               foundObject = this.Introduction[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            // Annotations is read without a null check, so this lookup expects the collection to
            // exist even when it is empty.
            foundObject = this.Annotations[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            return null;
         }
      }

      /// <summary>
      ///  This operation performs a depth first visit of the object and its sub-elements
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree, and the level counter is
         // never raised for it.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised once before the children and lowered once at the end, so the
         // children all sit one level deeper and the caller gets back the level it passed in.
         visitor.CurrentLevel++;
         // Each child is checked against MaxLevel on its own; with MaxLevel equal to the parent's
         // level only the parent itself is visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty fragment collection is not visited, so visitors never see an empty role.
            if (ShortNameFragments.Count > 0)
            {
               ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
            {
               ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
            {
               ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null)
            {
               ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null)
            {
               ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0)
            {
               ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
         }
         visitor.CurrentLevel--;
      }
      #endregion

      #region Interface implementation
      /// <summary>
      /// Type descriptor for this DomainClass
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The lazy setup has no lock, so two threads arriving first may each build a
            // descriptor and the last one assigned is kept.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (PskIdentityToKeySlotMapping));
               _typeDescriptor.XsdName = "PSK-IDENTITY-TO-KEY-SLOT-MAPPING";
               _typeDescriptor.QualifiedName = "PskIdentityToKeySlotMapping";
               _typeDescriptor.Description = "This meta-class allows to map a PresharedKeyIdentity to a concrete key that will be used for a crypto operation.";
               // Links this descriptor to its base so that a lookup of an inherited member can
               // continue up the chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPskIdentityToKeySlotMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns type descriptor for this DomainClass
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary> 
      /// get the property value for the given property. 
      /// </summary> 
      /// <param name="propertyName">Name of the property</param>
      /// <param name="found">true if property was found</param>
      /// <returns>Value of the property</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // This class adds no properties of its own, so every name is resolved by the base, and
         // anything the base does not know returns null with found set to false.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         found = false;
         return null;
      }
      
      /// <summary> 
      /// set the property value for the given property. 
      /// </summary> 
      /// <param name="propertyName">Name of the property</param>
      /// <param name="value">new Value of the property</param>
      /// <returns>true if property could be set</returns> 
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Only the base properties can be set; any other name yields false rather than an
         // exception.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         return false;
      }
      #endregion

      /// <summary>
      /// Deletes a child object, which is directly or indirectly aggregated. If the child is mandatory, it will be deleted anyway. 
      /// </summary>
      /// <param name="objectToBeDeleted">The object that has to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The object's own children are cleared first and then the object is flagged, so visitors
         // skip it even while other code still holds a reference.
         if (objectToBeDeleted!=null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted!=null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;  
            if (objectToBeDeleted!=null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;  
            if (objectToBeDeleted!=null) return;
         }
         if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
         {
            this.AdminData = null;  
            if (objectToBeDeleted!=null) return;
         }
         if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
         {
            this.Introduction = null;  
            if (objectToBeDeleted!=null) return;
         }
         if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);  
            return;
         }
         // Reached only when the object belongs to none of the children; it has already been
         // flagged as deleted above by this point.
         throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
      }
   }
}
