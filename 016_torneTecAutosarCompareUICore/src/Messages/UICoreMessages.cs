using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.UICore.Messages
{
    /// <summary>
///     Contains localized list of UI messages that other components can use.
/// </summary>
internal class UICoreMessages
{
    #region "CouldNotApplySettingsErrorMessage"
    /// <summary>
    /// Builds a new message on each call, so parameters added to one instance do not carry over to
    /// the next.
    /// </summary>
    private static AppMessage CreateCouldNotApplySettingsErrorMessage()
        => new ( 100 ,200 ,2 ,"UICore" , Severity.Error,DialogFormat.OkCancel);

    /// <summary>
    ///     Could not apply changes of the {0} from settings. The changes will be rejected.
    /// </summary>
    /// <remarks>
    /// Translator: Displayed when options settings do not apply
    /// Developer: parameter {0} is page Title
    /// </remarks>
    internal static AppMessage CouldNotApplySettingsErrorMessage(MessageParameter pageTitle)
    {
        var ret = CreateCouldNotApplySettingsErrorMessage();
        // The page title fills placeholder {0}, so it must be the first parameter added.
        ret.Parameters.Add(pageTitle);
        return ret;
    }
    #endregion

    }
}
