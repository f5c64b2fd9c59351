namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxMain
    {
        /// <summary>
        /// The factory of the model elements; the same instance as <see cref="torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory"/>.
        /// </summary>
        public static V4xxFactory Factory
        {
            get => torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory;
            set => torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory = value;
        }
    }
}
