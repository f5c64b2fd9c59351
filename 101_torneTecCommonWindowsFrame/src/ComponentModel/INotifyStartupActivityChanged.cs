/*
 * Declares callbacks that receive a StartupProgressActivity when it is created or when its value,
 * maximum or description changes.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface INotifyStartupActivityChanged
    {
        #region methods

        void ValueChanged(StartupProgressActivity activity);

        void MaximumChanged(StartupProgressActivity activity);

        void DescriptionChanged(StartupProgressActivity activity);

        void ActivityCreated(StartupProgressActivity activity);

        #endregion
    }
}
