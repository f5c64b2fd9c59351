using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>Represents a collection of type <see cref="ISdg_ChoiceItem"/>.</para>
    /// </summary>
    public class Sdg_ChoiceItemsCollection : AutosarObjectCollection<ISdg_ChoiceItem>, ISdg_ChoiceItemsCollection
    {
        /// <summary>
        /// <para>Creates an instance of type <see cref="Sdg_ChoiceItemsCollection"/>.</para>
        /// </summary>
        public Sdg_ChoiceItemsCollection()
        {
        }

        /// <summary>
        /// <para>Creates an instance of type <see cref="Sdg_ChoiceItemsCollection"/>.</para>
        /// </summary>
        /// <param name="parent">The parent object of this collection.</param>
        public Sdg_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// The syntax sugar for <see cref="IAutosarObject.GetElement(string)"/>.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IAutosarObject element in this)
                {
                    IAutosarReferrableObject result = element[shortName];
                    if (result != null) // shortName matches itself or one of its children
                        return result;
                }
                return null;
            }
        }



        /// <summary>
        /// Retrieves an enumerator over the objects in the collection only of the provided type.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class,ISdg_ChoiceItem
        {
            // The subcollection is a typed view over this collection filtered to TSub, not a copy.
            return new AutosarObjectChoiceSubcollection<TSub, ISdg_ChoiceItem>(this);
        }


        /// <summary>
        /// Adds an item to the <see cref="Sdg_ChoiceItemsCollection"/>.
        /// </summary>
        /// <param name="item">The object to be added to the end of the <see cref="Sdg_ChoiceItemsCollection"/>. The value can be null.</param>
        public void Add(ISdg_ChoiceItem item)
        {
            base.Add(item);
            // A null item is added by the base call first and then throws on the parent
            // assignment.
            item.ParentElement = this;
        }

        /// <summary>
        /// <para>Creates a new element of the type specified as generic argument and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created element of the type specified as generic argument.</returns>
        public TT AddNew<TT>() where TT : class, ISdg_ChoiceItem
        {
            // The factory creates any concrete choice type by its type argument; TT must be a type
            // the factory knows how to build.
            TT newSdg_ChoiceItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(newSdg_ChoiceItem);
            return newSdg_ChoiceItem;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="IReferrableObjectRef"/> and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created <see cref="IReferrableObjectRef"/> object.</returns>
        public IReferrableObjectRef AddNewReferrableObjectRef()
        {
            // This element is created directly rather than through the factory used for the other
            // kinds.
            IReferrableObjectRef newReferrableObjectRef = new ReferrableObjectRef();
            Add(newReferrableObjectRef);
            return newReferrableObjectRef;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="IReferrableRefConditional"/> and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created <see cref="IReferrableRefConditional"/> object.</returns>
        public IReferrableRefConditional AddNewReferrableRefConditional()
        {
            IReferrableRefConditional newReferrableRefConditional = V4xxMain.Factory.CreateReferrableRefConditional();
            Add(newReferrableRefConditional);
            return newReferrableRefConditional;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="ISd"/> and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created <see cref="ISd"/> object.</returns>
        public ISd AddNewSd()
        {
            ISd newSd = V4xxMain.Factory.CreateSd();
            Add(newSd);
            return newSd;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="ISdg"/> and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created <see cref="ISdg"/> object.</returns>
        public ISdg AddNewSdg()
        {
            ISdg newSdg = V4xxMain.Factory.CreateSdg();
            Add(newSdg);
            return newSdg;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="ISdf"/> and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created <see cref="ISdf"/> object.</returns>
        public ISdf AddNewSdf()
        {
            ISdf newSdf = V4xxMain.Factory.CreateSdf();
            Add(newSdf);
            return newSdf;
        }

        /// <summary>
        /// Inserts an element into the <see cref="Sdg_ChoiceItemsCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert. The value can be null.</param>
        public void Insert(int index, ISdg_ChoiceItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Explicit interface implementation so sort callers through ISortableCollection reach the
        /// collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
           Sort();
        }

    }

}
