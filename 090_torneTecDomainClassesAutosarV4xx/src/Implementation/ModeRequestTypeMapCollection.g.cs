namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public partial class ModeRequestTypeMapCollection
     : AutosarObjectCollection<IModeRequestTypeMap>, IModeRequestTypeMapCollection, ISortableCollection
    {
        public ModeRequestTypeMapCollection()
        {
        }
        public ModeRequestTypeMapCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public new void Add(IModeRequestTypeMap item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IModeRequestTypeMap AddNew()
        {
            IModeRequestTypeMap result =
              V4xxMain.Factory.CreateModeRequestTypeMap();
            Add(result);
            return result;
        }

        public new void Insert(int index, IModeRequestTypeMap item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
