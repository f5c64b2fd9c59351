using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection for objects of the type 'Mode-Driven-Transmission-Mode-Condition'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.DomainClasses.Autosar.Generator", null)]
    public class ModeDrivenTransmissionModeConditionCollection : AutosarObjectCollection<IModeDrivenTransmissionModeCondition>, IModeDrivenTransmissionModeConditionCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModeDrivenTransmissionModeConditionCollection"/> class.
        /// </summary>
        public ModeDrivenTransmissionModeConditionCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeDrivenTransmissionModeConditionCollection"/> class using the specified parent.
        /// </summary>
        public ModeDrivenTransmissionModeConditionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds the specified Object to the collection.
        /// </summary>
        public new void Add(IModeDrivenTransmissionModeCondition item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new Object to the collection.
        /// </summary>
        public IModeDrivenTransmissionModeCondition AddNew()
        {
            IModeDrivenTransmissionModeCondition item = V4xxMain.Factory.CreateModeDrivenTransmissionModeCondition();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts the specified Object at the specified index in the collection.
        /// </summary>
        public new void Insert(int index, IModeDrivenTransmissionModeCondition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
