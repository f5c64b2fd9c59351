/*
 * Declares a read-only caption string that a wizard element can supply.
 */
namespace torneTec.Common.Wizard
{
    public interface IWizardCaptionStringProvider
    {
        string CaptionString { get; }
    }
}
