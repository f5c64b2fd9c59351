using System;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers: how a message is shown. Buttons in the low bits, places in
// the high bits, so the callers' combinations (ShowInOutputWindow | ShowInErrorList) stay apart.
namespace torneTec.Common.MessageHandler
{
    [Flags]
    public enum DialogFormat
    {
        None = 0,
        OK = 0x1,
        OKCancel = 0x2,
        YesNo = 0x3,
        OKIgnoreIgnoreContinuousHelp = 0x4,
        DisplayContinue = 0x5,
        BrowserNoDialog = 0x6,
        LogWindow = 0x7,
        Close = 0x8,
        OkCancel = 0x9,
        RetryCancel = 0xA,
        RetryIgnoreAbort = 0xB,
        YesNoCancel = 0xC,
        LogFile = 0xD,
        LogView = 0xE,
        MessageDialog = 0x100,
        ShowInOutputWindow = 0x200,
        ShowInErrorList = 0x400,
        DISPLAY_INVISIBLE = 0x800,
        OkIcon = 0xF,
        Ok = OK,
        Message = MessageDialog,
        Dialog = MessageDialog,
        StatusBar = 0x1000,
        Protocol = 0x2000,
        StatusBarAndLog = StatusBar | Protocol,
        Submit = 0x4000,
        PluginOnly = 0x8000
    }
}
