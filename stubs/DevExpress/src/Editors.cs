// Stand-in for the DevExpress WPF editors (DevExpress.Xpf.Editors, .Validation, .Flyout). Only the
// members the parts call.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public enum EditMode { Standalone, InplaceInactive, InplaceActive }

    public interface IBaseEdit
    {
        EditMode EditMode { get; }
        bool HasValidationError { get; }
        bool DoValidate();
    }
}

namespace DevExpress.Xpf.Editors.Validation
{
    public static class ValidationMarker { }
}

namespace DevExpress.Xpf.Editors.Flyout
{
    public static class FlyoutMarker { }
}

namespace DevExpress.Xpf.Editors.Flyout.Native
{
    public static class FlyoutNativeMarker { }
}
