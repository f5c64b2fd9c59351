/*
 * Holds one process-wide factory for creating model objects; the setter swaps null for a new
 * default factory, so Factory never returns null.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public class V4xxMain
    {
        private static V4xxFactory _factory = new V4xxFactory();
        
        public static V4xxFactory Factory
        {
            get => _factory;
            set
            {
                _factory = value;
                if (_factory == null)
                {
                    _factory = new V4xxFactory();
                }
            }
        }

        public V4xxMain()
        {   
        }
    }
}
