/*
 * An AUTOSAR model element that has no attributes of its own. All of its data sits in children
 * that the code reaches through members it does not declare: short-name fragments, long name,
 * Desc, AdminData, Introduction and Annotations. The indexer searches some of these children by
 * SHORT-NAME, AcceptVisitor walks them in a fixed order up to the visitor's depth limit, and
 * DeleteChild detaches one of them or all of them. Type metadata is built once and cached in a
 * static field, and property get and set are passed straight to the base class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class EcuStateMgrUserNeeds : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, IEcuStateMgrUserNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
   {
      #region Constructors

      public EcuStateMgrUserNeeds()
      {
      }

      public EcuStateMgrUserNeeds(IAutosarObjectBase parent) : base(parent)
      {
      }

      public EcuStateMgrUserNeeds(string shortName) : base(shortName)
      {
      }

      #endregion

      #region Methods to enumerate children and navigate the object tree

      /// <summary>
      /// Finds the object with the given SHORT-NAME in the sub-tree of the object.
      /// </summary>
      /// <param name="shortName"></param>
      /// <returns></returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches Desc, then AdminData, then Introduction, then Annotations, and returns the
            // first non-null hit. Short-name fragments and LongName are not searched here. If no
            // child finds the name, the result is null.
            IAutosarReferrableObject foundObject;
            if (Desc != null)
            {
               foundObject = ((IAutosarObject)Desc)[shortName];
               if (foundObject != null)
                  return foundObject;
            }
            if (AdminData != null)
            {
               foundObject = ((IAutosarObject)AdminData)[shortName];
               if (foundObject != null)
                  return foundObject;
            }
            if (Introduction != null)
            {
               foundObject = ((IAutosarObject)Introduction)[shortName];
               if (foundObject != null)
                  return foundObject;
            }
            // Annotations is indexed without a null check, unlike the three optional children
            // above.
            foundObject = Annotations[shortName];
            if (foundObject != null)
               return foundObject;
            return null;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is not visited, and neither is anything beneath it.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         
         // The level is raised before any child is visited, so each child is checked against
         // MaxLevel at one level deeper. For example, if CurrentLevel is 0 and MaxLevel is 0, the
         // level becomes 1, every check below fails, and only this object is visited.
         visitor.CurrentLevel++;
         
         // Empty collections are skipped, so the visitor never gets a call with that role and no
         // elements.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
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
         if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         // Puts the level back to the caller's value, so the next sibling is compared at the same
         // depth as this object.
         visitor.CurrentLevel--;
      }

      #endregion


      #region Meta Data

      /// <summary>
      /// Shared by all instances. It is filled on the first read of TypeDescriptor and reused on
      /// later reads.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(EcuStateMgrUserNeeds));
               // XsdName is the XML element name. QualifiedName is the class name.
               _typeDescriptor.XsdName = @"ECU-STATE-MGR-USER-NEEDS";
               _typeDescriptor.QualifiedName = @"EcuStateMgrUserNeeds";
               _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the ECU State Manager for one \"user\". This class currently contains no attributes. Its name can be regarded as a symbol identifying the user from the viewpoint of the component or module which owns this class.";
               // Links to the base descriptor so that inherited metadata can be reached through
               // this descriptor.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               
               _typeDescriptor.LifeCycleStatus = @"valid";


               #region Interfaces
               // Records each interface this type realizes, so metadata lookups by interface can
               // find this type.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuStateMgrUserNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #endregion Interfaces
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Every instance returns the same static descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// This type adds no properties. A name the base class does not know comes back as null with
      /// found set to false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;

         found = false;
         return null;
      }

      /// <summary>
      /// This type adds no settable properties, so the result is exactly the base class's answer.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         {
            return false;
         }
      }

      #endregion

      #region Deleting children

      /// <summary>
      /// Deletes a child of this object.
      /// The parent of the given object must be this object, otherwise an ArgumentOutOfRangeException is thrown.
      /// Call this method only if you know the object's parent. If you don't know the parent call its <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.Delete"/> method instead.
      /// A deleted object is essentially unusable. E.g. if an exception is thrown in a method you shouldn't use the deleted object anymore.
      /// If a deleted object is a <see cref="torneTec.DomainClasses.Autosar.Foundation.IChildCountable"/> all its children are deleted, too.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own children are deleted first by passing it null, and only then is the
         // child flagged as deleted. The flag is what makes AcceptVisitor skip it.
         if (objectToBeDeleted != null)
         {
            // Delete possible children ...
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single children are matched by reference identity, not by equality.
         if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // With a null argument, this is the branch that returns, so a null call never reaches the
         // throw below.
         if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            return;
         }

         // Reached only when a non-null argument matches none of the children. By this point the
         // argument has already been flagged deleted, and its own children have been deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion
   }
}
