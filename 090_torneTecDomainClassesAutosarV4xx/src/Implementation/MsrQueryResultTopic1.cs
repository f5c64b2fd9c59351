/*
 * Holds a query result made of topics, kept in a collection owned by this object and created on
 * first access. The topics can be reached by property name, by short name through the indexer, and
 * through a static type descriptor built once. The base class is asked first for property access.
 * DeleteChild flags a topic and its descendants as deleted before removing it from the collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class MsrQueryResultTopic1 : AutosarObject, IMsrQueryResultTopic1
   {
      #region References
      /// <summary>
      /// Created lazily by Topic1s, with this object as the collection's parent.
      /// </summary>
      private ITopic1Collection _topic1s;
      #endregion References

      /// <summary>
      /// One descriptor is shared by all instances and filled on its first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #region References
      /// <summary>
      /// Never returns null, because the first access creates an empty collection.
      /// </summary>
      public ITopic1Collection Topic1s
      {
         get
         {
            if (_topic1s == null)
               _topic1s = new Topic1Collection(this);
            return _topic1s;
         }
      }
      #endregion References

      #region TypeDescriptor
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Filled once; every later read returns the same descriptor.
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(MsrQueryResultTopic1));
               _typeDescriptor.XsdName = "MSR-QUERY-RESULT-TOPIC-1";
               _typeDescriptor.QualifiedName = "MsrQueryResultTopic1";
               _typeDescriptor.Description = "This metaclass represents the ability to express the result of a query which is a set of topics.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryResultTopic1Helper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The Topic1s property descriptor is looked up by name in the interface helper's
               // descriptor.
               _typeDescriptor.PropertyDescriptors.Add(IMsrQueryResultTopic1Helper.TypeDescriptor.PropertyDescriptors["Topic1s"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Instance access to the static descriptor, for callers holding a base reference.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion TypeDescriptor

      #region Private/Internal
      public MsrQueryResultTopic1()
      {
      }

      public MsrQueryResultTopic1(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region ShortName
      /// <summary>
      /// Short-name lookup goes to the topic collection only.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get { return (Topic1s[shortName]); }
      }
      #endregion ShortName

      #region Property handling
      public override object GetPropertyValue(string propertyName, ref Boolean found)
      {
         // Names known to the base class are resolved there and never reach the check below.
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return propertyValue;

         if (propertyName == "Topic1s")
         {
            found = true;
            return Topic1s;
         }
         // For an unknown name, found is false and the result is null.
         found = false;
         return null;
      }

      public override Boolean SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;

         if (propertyName == "Topic1s")
         {
            // The topics are replaced wholesale: the collection is cleared, then items are added
            // in enumeration order. A null value or a value that is not an IEnumerable<ITopic1>
            // yields null from the cast, and GetEnumerator throws after the clear.
            Topic1s.Clear();
            System.Collections.Generic.IEnumerator<ITopic1> collEnumerator = (value as System.Collections.Generic.IEnumerable<ITopic1>).GetEnumerator();
            while (collEnumerator.MoveNext())
            {
               ITopic1 item = collEnumerator.Current;
               Topic1s.Add(item);
            }
            return true;
         }
         // False means neither this class nor its base recognises the name.
         return false;
      }
      #endregion Property handling

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null target first has its own descendants deleted via null, then is flagged
         // deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Null goes on to the collection. A non-null object that is not one of these topics
         // throws, after it has already been flagged deleted.
         if(objectToBeDeleted == null || Topic1s.Contains(objectToBeDeleted as ITopic1))
         {
            ((IAutosarObjectBase)Topic1s).DeleteChild(objectToBeDeleted);
         }
         else
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion Private/Internal
   }
}
