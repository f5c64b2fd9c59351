using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Modeled implementation class for the Xml element type <get>ParameterDataPrototypeObjectRefCollection</get>.
    /// </summary>
    public partial class ParameterDataPrototypeObjectRefCollection : Foundation.Implementation.AutosarObjectCollection<IParameterDataPrototypeObjectRef>, IParameterDataPrototypeObjectRefCollection
    {
        /// <summary>
        /// Default constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code. That's why the signature
        /// must not be changed.
        /// </summary>
        public ParameterDataPrototypeObjectRefCollection()
        {
        }
        /// <summary>
        /// Parent removing constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code and factory code. That's why the
        /// signature must not be changed.
        /// </summary>
        public ParameterDataPrototypeObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The method <see cref="IParameterDataPrototypeObjectRefCollection.Add"/>.
        /// </summary>
        public void Add(IParameterDataPrototypeObjectRef item)
        {
            base.Add(item);
            // The parent link is set after the base add, so it is not set if the base add throws.
            item.ParentElement = this;
        }

        /// <summary>
        /// The method <see cref="IParameterDataPrototypeObjectRefCollection.AddNew"/>.
        /// </summary>
        public IParameterDataPrototypeObjectRef AddNew()
        {
            // Created directly rather than through the factory, with no parent; Add below sets the
            // parent.
            IParameterDataPrototypeObjectRef item = new ParameterDataPrototypeObjectRef();

            Add(item);

            return item;
        }


        /// <summary>
        /// The method <see cref="IParameterDataPrototypeObjectRefCollection.Insert"/>.
        /// </summary>
        public void Insert(int index, IParameterDataPrototypeObjectRef item)
        {
            base.Insert(index, item);
            // The index follows the base list's Insert rules; the parent link is set only after
            // the insert succeeds.
            item.ParentElement = this;
        }


        /// <summary>
        /// The method <see cref="ISortableCollection.Sort"/>.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    }
}
