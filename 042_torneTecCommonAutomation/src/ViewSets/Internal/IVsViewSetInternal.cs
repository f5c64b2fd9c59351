namespace torneTec.Common.Automation.ViewSets.Internal;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


/// <summary>
/// This interface is to access a view set.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.ViewSets", "IVsViewSet", ComInterfaceType.InterfaceIsDual)]
[Description("This interface is to access a view set.")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IVsViewSetInternal
{
    /// <summary>
	/// Gets or sets the name of the view set.
	/// </summary>
    string Name
    {
        // Name is settable, and the collection's Contains and Item look view sets up by name, so
        // renaming changes how the set is found.
        [Description("Gets or sets the name of the view set.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets a value indicating whether the view set is predefined.
	/// </summary>
    bool IsPredefined
    {
        // IsPredefined and Active are read-only; activation goes through Activate rather than a
        // setter.
        [Description("Gets a value indicating whether the view set is predefined.")]
        get;
    }

    
    /// <summary>
	/// Gets a value indicating whether the view set is active.
	/// </summary>
    bool Active
    {
        // Active reports state only; SaveActive and ResetActive on the collection act on whichever
        // set is active.
        [Description("Gets a value indicating whether the view set is active.")]
        get;
    }

    
    /// <summary>
	/// Removes this view set from the collection.
	/// </summary>
	[Description("Removes this view set from the collection.")]
    void Remove();

    
    /// <summary>
	/// Activates the view set.
	/// </summary>
	[Description("Activates the view set.")]
    void Activate();
}
