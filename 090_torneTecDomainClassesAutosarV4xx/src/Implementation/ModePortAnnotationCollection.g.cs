namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Diagnostics.CodeAnalysis;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public partial class ModePortAnnotationCollection
     : AutosarObjectCollection<IModePortAnnotation>, IModePortAnnotationCollection
    {
        public ModePortAnnotationCollection()
        {
        }
        public ModePortAnnotationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IAutosarObject element in this)
                {
                    IAutosarReferrableObject result = element[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        public new void Add(IModePortAnnotation item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IModePortAnnotation AddNew()
        {
            IModePortAnnotation result =
              V4xxMain.Factory.CreateModePortAnnotation();
            Add(result);
            return result;
        }

        public new void Insert(int index, IModePortAnnotation item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
