/*
 * Holds a query-properties object: an optional name, an optional comment and a lazily created
 * collection of query arguments owned by this object. Generic code reaches these by property name
 * through GetPropertyValue and SetPropertyValue, which look here only when the base class does not
 * know the name. A static type descriptor is built once on first use. DeleteChild flags an
 * argument and its descendants as deleted before removing it from the collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class MsrQueryProps : AutosarObject, IMsrQueryProps
   {
      #region Attributes
      private string _msrQueryName;
      private string _comment;
      #endregion Attributes

      #region References
      /// <summary>
      /// Created on first access through MsrQueryArgs, with this object as the collection's parent.
      /// </summary>
      private IMsrQueryArgCollection _msrQueryArgs;
      #endregion References

      /// <summary>
      /// Shared by all instances; built on the first read of TypeDescriptor and reused after that.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #region Attributes
      public string MsrQueryName
      {
         set { _msrQueryName = value; }
         get { return _msrQueryName; }
      }

      public string Comment
      {
         set { _comment = value; }
         get { return _comment; }
      }
      #endregion Attributes

      #region References
      /// <summary>
      /// Never returns null: the first call creates an empty collection, so callers can read Count
      /// or add items directly.
      /// </summary>
      public IMsrQueryArgCollection MsrQueryArgs
      {
         get
         {
            if (_msrQueryArgs == null)
               _msrQueryArgs = new MsrQueryArgCollection(this);
            return _msrQueryArgs;
         }
      }
      #endregion References

      #region TypeDescriptor
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is filled only once, on the first read, and every later read returns
            // the same object.
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(MsrQueryProps));
               _typeDescriptor.XsdName = "MSR-QUERY-PROPS";
               _typeDescriptor.QualifiedName = "MsrQueryProps";
               _typeDescriptor.Description = "This metaclass represents the ability to specificy a query which yields some documentation text. The qualities of the result are determined by the context in which the query is used.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The property descriptors come by name from the interface helper's descriptor.
               // They are added in the same order as the XML elements: name, arguments, comment.
               _typeDescriptor.PropertyDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor.PropertyDescriptors["MsrQueryName"]);
               _typeDescriptor.PropertyDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor.PropertyDescriptors["MsrQueryArgs"]);
               _typeDescriptor.PropertyDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor.PropertyDescriptors["Comment"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Lets a caller holding only a base reference get this class's static descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion TypeDescriptor

      #region Private/Internal
      public MsrQueryProps()
      {
      }

      /// <summary>
      /// Passes the owning object to the base class. The parameterless constructor creates an
      /// object with no parent.
      /// </summary>
      public MsrQueryProps(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region Property handling
      public override object GetPropertyValue(string propertyName, ref Boolean found)
      {
         // Base-class properties come first, so a name the base class resolves is never looked up
         // here.
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return propertyValue;

         if (propertyName == "MsrQueryName")
         {
            found = true;
            return MsrQueryName;
         }
         else if (propertyName == "MsrQueryArgs")
         {
            found = true;
            return MsrQueryArgs;
         }
         else if (propertyName == "Comment")
         {
            found = true;
            return Comment;
         }
         // For an unknown name, found is false and the result is null.
         found = false;
         return null;
      }

      public override Boolean SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance to set the value; true from it ends the call.
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;

         if (propertyName == "MsrQueryName")
         {
            // The `as` cast turns a value that is not a string into null instead of throwing.
            MsrQueryName = value as string;
            return true;
         }
         if (propertyName == "MsrQueryArgs")
         {
            // The whole collection is replaced: it is cleared, then items are added in enumeration
            // order. If the value is null or not an IEnumerable<IMsrQueryArg>, the cast yields
            // null and GetEnumerator throws after the clear.
            MsrQueryArgs.Clear();
            System.Collections.Generic.IEnumerator<IMsrQueryArg> collEnumerator = (value as System.Collections.Generic.IEnumerable<IMsrQueryArg>).GetEnumerator();
            while (collEnumerator.MoveNext())
            {
               IMsrQueryArg item = collEnumerator.Current;
               MsrQueryArgs.Add(item);
            }
            return true;
         }
         if (propertyName == "Comment")
         {
            Comment = value as string;
            return true;
         }
         // False tells the caller that neither this class nor its base knows the property name.
         return false;
      }
      #endregion Property handling

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // For a real target, its own children are deleted first by passing null, then the target
         // itself is flagged deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Null is passed on to the collection, which is the form used at the step above. A target
         // that is not an argument here throws, but it has already been flagged deleted.
         if(objectToBeDeleted == null || MsrQueryArgs.Contains(objectToBeDeleted as IMsrQueryArg))
         {
            ((IAutosarObjectBase)MsrQueryArgs).DeleteChild(objectToBeDeleted);
         }
         else
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion Private/Internal
   }
}
