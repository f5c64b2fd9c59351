using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Describes what type of objects will be contained in the generated subcollection <see cref="IISignalGroup_TransformationISignalPropss" />
   /// </summary>
   public class ISignalGroup_TransformationISignalPropssCollection : AutosarObjectCollection<IISignalGroup_TransformationISignalProps>, IISignalGroup_TransformationISignalPropssCollection
   {
      /// <summary>
      /// Creates an object of type <see cref="ISignalGroup_TransformationISignalPropssCollection"/> with no parent specified.
      /// </summary>
      public ISignalGroup_TransformationISignalPropssCollection()
         : base()
      { }

      /// <summary>
      /// Creates an object of type <see cref="ISignalGroup_TransformationISignalPropssCollection"/> with the specified parent. 
      /// </summary>
      public ISignalGroup_TransformationISignalPropssCollection(IAutosarObjectBase parent)
         : base(parent)
      { }

      /// <summary>
      /// Enables to (try to) access a readable Autosar model element in this collection (or an element at a nested path started from this collection) by the Autosar model element's short name.</summary>
      /// <remarks>
      /// Since the returned model element can be of one of several types (as specified by the qualification of this collection object), the application code might have to be modified when the AUTOSAR model is accessed by applying another qualification.
      /// </remarks>
      /// <param name="shortName">
      /// Specifies the short name of the sought model element.
      /// </param>
      /// <returns>The sought model element, or <c>null</c> if no model element with the specified short name could be found within this collection.
      /// </returns>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Search is depth-first in collection order, so when several children match, the first
            // child that yields a hit wins and later children are never asked.
            foreach (IISignalGroup_TransformationISignalProps childElement in this)
            {
               // Each child resolves the short name itself, which lets the lookup reach elements
               // nested below the child, not only the child's own short name.
               IAutosarReferrableObject foundChildElement = childElement[shortName];
               if (foundChildElement != null)
                  return foundChildElement;
            }
            // An empty collection, or one where no child resolves the name, gives null rather than
            // throwing.
            return null;
         }
      }

      /// <summary>
      /// Gets a collection of the objects in this collection which are of a certain subtype.
      /// </summary>
      /// <typeparam name="TSub">The subtype of the objects of the collection to be returned.</typeparam>
      /// <returns>The sought objects of the specified subtype.</returns>
      public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IISignalGroup_TransformationISignalProps
      {
         // The subcollection is built over this collection on every call, so it reflects the items
         // present when it is read, not a copy taken here.
         return new AutosarObjectChoiceSubcollection<TSub, IISignalGroup_TransformationISignalProps>(this);
      }

      /// <summary>
      /// Adds an object as a child element to this collection. 
      /// </summary>
      /// <param name="item">The object to be added.</param>
      public void Add(IISignalGroup_TransformationISignalProps item)
      {
         // The item is stored first and then re-parented; a null item reaches the base call before
         // the parent assignment is tried.
         base.Add(item);
         // The parent is always this collection, overwriting any parent the item had before, so
         // callers need not set it themselves.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new child object of specified type and adds it to this collection.
      /// </summary>
      /// <typeparam name="TT">The type of the object that shall be created and added.</typeparam>
      /// <returns>The created object.</returns>
      public TT AddNew<TT>() where TT : class, IISignalGroup_TransformationISignalProps
      {
         // The factory is given no parent; the parent is assigned afterwards by Add, which keeps
         // creation and ownership in one place.
         TT newChildElement = V4xxMain.Factory.CreateInstanceOf<TT>(null);
         this.Add(newChildElement);
         return newChildElement;
      }

      /// <summary>
      /// Creates a new child object of type <see cref="IEndToEndTransformationISignalProps"/> and adds it to this collection.
      /// </summary>
      /// <returns>The created object.</returns>
      public IEndToEndTransformationISignalProps AddNewEndToEndTransformationISignalProps()
      {
         IEndToEndTransformationISignalProps newChildElement = V4xxMain.Factory.CreateEndToEndTransformationISignalProps();
         this.Add(newChildElement);
         return newChildElement;
      }

      /// <summary>
      /// Creates a new child object of type <see cref="ISomeipTransformationISignalProps"/> and adds it to this collection.
      /// </summary>
      /// <returns>The created object.</returns>
      public ISomeipTransformationISignalProps AddNewSomeipTransformationISignalProps()
      {
         ISomeipTransformationISignalProps newChildElement = V4xxMain.Factory.CreateSomeipTransformationISignalProps();
         this.Add(newChildElement);
         return newChildElement;
      }

      /// <summary>
      /// Creates a new child object of type <see cref="IUserDefinedTransformationISignalProps"/> and adds it to this collection.
      /// </summary>
      /// <returns>The created object.</returns>
      public IUserDefinedTransformationISignalProps AddNewUserDefinedTransformationISignalProps()
      {
         IUserDefinedTransformationISignalProps newChildElement = V4xxMain.Factory.CreateUserDefinedTransformationISignalProps();
         this.Add(newChildElement);
         return newChildElement;
      }

      /// <summary>
      /// Inserts an object at a specified index position within this collection.
      /// </summary>
      /// <param name="index">The index position at which the item shall be inserted.</param>
      /// <param name="item">The object to be inserted.</param>
      public void Insert(int index, IISignalGroup_TransformationISignalProps item)
      {
         // Same rule as Add: insert at the given index, then make this collection the item's
         // parent.
         base.Insert(index, item);
         item.ParentElement = this;
      }

   }
}
