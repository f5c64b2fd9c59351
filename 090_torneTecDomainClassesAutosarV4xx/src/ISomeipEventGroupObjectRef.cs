/*
 * Reference to a SOME/IP event group. Dest holds the subtype enum value and Target the referenced
 * ISomeipEventGroup, and both can be read and written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventGroupObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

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
