namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventGroupObjectRef : IRef
    {
        #region Properties

        /// <summary>
        /// Dest is the declared subtype of the referenced event group.
        /// </summary>
        SomeipEventGroupSubtypesEnum Dest
        {
            get;
            set;
        }

        ISomeipEventGroup Target
        {
            get;
            set;
        }
        #endregion
    }
}
