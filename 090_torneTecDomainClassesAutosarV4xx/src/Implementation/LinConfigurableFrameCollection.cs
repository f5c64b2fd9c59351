/*
 * Holds LIN configurable-frame objects and sets each item added through Add, AddNew or Insert to
 * point back to this collection as its ParentElement. AddNew builds the item through the V4xx
 * factory and sends it through Add, so the parent link is set the same way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinConfigurableFrameCollection : AutosarObjectCollection<ILinConfigurableFrame>, ILinConfigurableFrameCollection
    {
        public LinConfigurableFrameCollection()
        {
        }

        public LinConfigurableFrameCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #region Operations
        /// <summary>
        /// These members hide the base ones, so a call made through a reference typed as the base
        /// collection does not set the parent link.
        /// </summary>
        public new void Add(ILinConfigurableFrame item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public new ILinConfigurableFrame AddNew()
        {
            ILinConfigurableFrame newLinConfigurableFrame = V4xxMain.Factory.CreateLinConfigurableFrame();
            Add(newLinConfigurableFrame);
            return newLinConfigurableFrame;
        }

        public new void Insert(int index, ILinConfigurableFrame item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
