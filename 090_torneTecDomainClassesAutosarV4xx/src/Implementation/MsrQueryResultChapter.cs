/*
 * Holds a query result made of chapters, kept in a collection owned by this object and created on
 * first use. The chapters can be reached by property name, by short name through the indexer, and
 * through a static type descriptor built once. Property access defers to the base class first.
 * Deletion flags a chapter and its descendants before removing it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class MsrQueryResultChapter : AutosarObject, IMsrQueryResultChapter
   {
      #region References
      /// <summary>
      /// Created lazily by Chapters with this object as parent.
      /// </summary>
      private IChapterCollection _chapters;
      #endregion References

      /// <summary>
      /// Static, so one descriptor serves every instance; filled on the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #region References
      /// <summary>
      /// Never null: the first read creates an empty collection.
      /// </summary>
      public IChapterCollection Chapters
      {
         get
         {
            if (_chapters == null)
               _chapters = new ChapterCollection(this);
            return _chapters;
         }
      }
      #endregion References

      #region TypeDescriptor
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built only on the first read; later reads return the same object.
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(MsrQueryResultChapter));
               _typeDescriptor.XsdName = "MSR-QUERY-RESULT-CHAPTER";
               _typeDescriptor.QualifiedName = "MsrQueryResultChapter";
               _typeDescriptor.Description = "This metaclass represents the result of an msrquery which is a set of chapters.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryResultChapterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The Chapters property descriptor is taken by name from the interface helper's
               // descriptor.
               _typeDescriptor.PropertyDescriptors.Add(IMsrQueryResultChapterHelper.TypeDescriptor.PropertyDescriptors["Chapters"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Gives instance access to the static descriptor through the base type.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion TypeDescriptor

      #region Private/Internal
      public MsrQueryResultChapter()
      {
      }

      public MsrQueryResultChapter(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region ShortName
      /// <summary>
      /// Short-name lookup is delegated to the chapter collection, so only chapters are found this
      /// way.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get { return (Chapters[shortName]); }
      }
      #endregion ShortName

      #region Property handling
      public override object GetPropertyValue(string propertyName, ref Boolean found)
      {
         // The base class resolves its own names first; Chapters is checked only when the base
         // class does not find the name.
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return propertyValue;

         if (propertyName == "Chapters")
         {
            found = true;
            return Chapters;
         }
         // For an unknown name, found is false and the result is null.
         found = false;
         return null;
      }

      public override Boolean SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;

         if (propertyName == "Chapters")
         {
            // Replaces all chapters: the collection is cleared, then items are added in order. A
            // null value or one of another type makes the cast null, and GetEnumerator throws
            // after the clear.
            Chapters.Clear();
            System.Collections.Generic.IEnumerator<IChapter> collEnumerator = (value as System.Collections.Generic.IEnumerable<IChapter>).GetEnumerator();
            while (collEnumerator.MoveNext())
            {
               IChapter item = collEnumerator.Current;
               Chapters.Add(item);
            }
            return true;
         }
         // False means the name is unknown to both this class and its base.
         return false;
      }
      #endregion Property handling

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The target's own descendants are deleted first by passing null, then the target is
         // flagged deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Null is forwarded to the collection. A non-null object that is not one of these
         // chapters throws after it has already been flagged deleted.
         if(objectToBeDeleted == null || Chapters.Contains(objectToBeDeleted as IChapter))
         {
            ((IAutosarObjectBase)Chapters).DeleteChild(objectToBeDeleted);
         }
         else
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion Private/Internal
   }
}
