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
        bool IsValueChanged { get; }
        Validation.InvalidValueBehavior InvalidValueBehavior { get; }
        bool DoValidate();
        void FlushPendingEditActions();
    }

    public partial class ComboBoxEdit : System.Windows.Controls.Control { }
}

namespace DevExpress.Xpf.Editors.Validation
{
    public enum InvalidValueBehavior { WaitForValidValue, AllowLeaveEditor }
}

namespace DevExpress.Xpf.Editors.Flyout
{
    public class FlyoutSettings
    {
        public bool ShowIndicator { get; set; }
    }

    public class FlyoutControl : System.Windows.Controls.ContentControl
    {
        public FlyoutSettings ActualSettings { get; set; }
    }
}

namespace DevExpress.Xpf.Editors.Flyout.Native
{
    public static class FlyoutNativeMarker { }
}
