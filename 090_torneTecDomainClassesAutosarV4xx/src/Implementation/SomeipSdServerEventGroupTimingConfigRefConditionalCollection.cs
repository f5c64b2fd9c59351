using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MetaModelGenerator", "")]
    public class SomeipSdServerEventGroupTimingConfigRefConditionalCollection : AutosarObjectCollection<ISomeipSdServerEventGroupTimingConfigRefConditional>, ISomeipSdServerEventGroupTimingConfigRefConditionalCollection {
        public SomeipSdServerEventGroupTimingConfigRefConditionalCollection() {
        }
        public SomeipSdServerEventGroupTimingConfigRefConditionalCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        public IAutosarReferrableObject this[string shortName] {
            get {
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    IAutosarReferrableObject autosarReferrableObject = this[i][shortName];
                    if ((autosarReferrableObject != null)) {
                        return autosarReferrableObject;
                    }
                }
                return null;
            }
        }
        public new void Add(ISomeipSdServerEventGroupTimingConfigRefConditional item) {
            base.Add(item);
            item.ParentElement = this;
        }
        public ISomeipSdServerEventGroupTimingConfigRefConditional AddNew() {
            ISomeipSdServerEventGroupTimingConfigRefConditional someipSdServerEventGroupTimingConfigRefConditional = V4xxMain.Factory.CreateSomeipSdServerEventGroupTimingConfigRefConditional();
            this.Add(someipSdServerEventGroupTimingConfigRefConditional);
            return someipSdServerEventGroupTimingConfigRefConditional;
        }
        public new void Insert(int index, ISomeipSdServerEventGroupTimingConfigRefConditional item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
