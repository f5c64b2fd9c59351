using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection for objects of the type 'ModeDeclaration-Object-Ref'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
    public class ModeDeclarationObjectRefCollection : AutosarObjectCollection<IModeDeclarationObjectRef>, IModeDeclarationObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModeDeclarationObjectRefCollection"/> class.
        /// </summary>
        public ModeDeclarationObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeDeclarationObjectRefCollection"/> class using the specified parent.
        /// </summary>
        public ModeDeclarationObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds the specified Object to the collection.
        /// </summary>
        public new void Add(IModeDeclarationObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new Object to the collection.
        /// </summary>
        public IModeDeclarationObjectRef AddNew()
        {
            IModeDeclarationObjectRef item = new ModeDeclarationObjectRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts the specified Object at the specified index in the collection.
        /// </summary>
        public new void Insert(int index, IModeDeclarationObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
