using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class modeling a collection of <see cref="INumericalValueVariationPoint"/> elements.
    /// <a href="http://msdn.microsoft.com/en-us/library/kehsd7d1.aspx" target="_blank">C# reference</a>,
    /// <a href="http://msdn.microsoft.com/en-us/library/s841ffdd.aspx" target="_blank">VB reference</a>
    /// </summary>
    public class NumericalValueVariationPointCollection : AutosarObjectCollection<INumericalValueVariationPoint>, INumericalValueVariationPointCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalValueVariationPointCollection"/> class.
        /// </summary>
        public NumericalValueVariationPointCollection()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalValueVariationPointCollection"/> class.
        /// </summary>
        /// <param name="parent">A parent instance of type <see cref="AutosarObject"/>.</param>
        public NumericalValueVariationPointCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds <paramref name="item"/> to the collection.
        /// </summary>
        /// <param name="item">An object of type <see cref="INumericalValueVariationPoint"/>.</param>
        public new void Add(INumericalValueVariationPoint item)
        {
            // The item is stored first and then re-parented to this collection, replacing any
            // earlier parent.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Instantiates a <see cref="INumericalValueVariationPoint"/> and adds it to the collection.
        /// </summary>
        public INumericalValueVariationPoint AddNew()
        {
            // The factory instance has no parent until Add assigns this collection.
            var item = V4xxMain.Factory.CreateNumericalValueVariationPoint();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts <paramref name="item"/> into the collection at <paramref name="index"/>.
        /// </summary>
        /// <param name="index">The index to insert <paramref name="item"/>.</param>
        /// <param name="item">An object of type <see cref="INumericalValueVariationPoint"/>.</param>
        public new void Insert(int index, INumericalValueVariationPoint item)
        {
            // The item is inserted at index through the base class and then re-parented to this
            // collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    } // class NumericalValueVariationPointCollection
} // ns torneTec.DomainClasses.Autosar.V4xx.Implementation
