/*
 * Base for menu view models backed by a ribbon control. Visibility and enabled state are read
 * from, and visibility written to, that control, and its change notifications are re-raised on the
 * view model for a fixed set of property names.
 */
using System.ComponentModel;
using System.Linq;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels;

internal abstract class RibbonControlViewModel : MenuControlViewModel
{
    /// <summary>
    /// Only these control property names are re-raised on the view model.
    /// </summary>
    private static readonly string[] ForwardedProperties = {
        nameof(IsEnabled), nameof(Visible),
        nameof(Caption), nameof(Icon), nameof(LargeIcon),
    };

    protected abstract RibbonControl RibbonControl { get; }

    public bool IsEnabled => RibbonControl.IsEnabled;

    public override bool Visible
    {
        get => Control.Visible;
        set
        {
            // Compares against the control's current value, writing and notifying only on a
            // change.
            if (Visible != value)
            {
                Control.Visible = value;
                OnPropertyChanged(nameof(Visible));
            }
        }
    }

    protected override FrameControl Control => RibbonControl;

    protected override IIconRegistry IconRegistry => Control.IconRegistry;

    protected void OnRibbonControlPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // A name not in the list, or a null name, yields null and is ignored; for example Caption
        // is re-raised, Tooltip is not.
        var forwardedName = ForwardedProperties.FirstOrDefault(name => name == e.PropertyName);
        if (!forwardedName.IsNullOrEmpty())
        {
            OnPropertyChanged(forwardedName);
        }
    }
}
