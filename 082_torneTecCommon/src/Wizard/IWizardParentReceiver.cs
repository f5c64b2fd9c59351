/*
 * Lets an object receive its owning IWizard through SetOwner.
 */
namespace torneTec.Common.Wizard
{
    public interface IWizardParentReceiver
    {
        void SetOwner(IWizard wizard);
    }
}
