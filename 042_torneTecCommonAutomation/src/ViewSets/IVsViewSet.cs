namespace torneTec.Common.Automation.ViewSets;

using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.ViewSets.Internal;


/// <summary>
/// This interface is to access a view set.
/// </summary>
[GeneratedCode("DispatchInterfaceGenerator.exe", "3.0.0.18")]
[Description("This interface is to access a view set.")]
[ComVisible(true)]
[Guid("89cabda1-008c-4360-8c82-ed718ce5b0b6")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IVsViewSet
{
    /// <summary>
	/// Gets or sets the name of the view set.
	/// </summary>
	[MethodOrigin(typeof(IVsViewSetInternal))]
    string Name
    {
        [Description("Gets or sets the name of the view set.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets a value indicating whether the view set is predefined.
	/// </summary>
	[MethodOrigin(typeof(IVsViewSetInternal))]
    bool IsPredefined
    {
        [Description("Gets a value indicating whether the view set is predefined.")]
        get;
    }

    
    /// <summary>
	/// Gets a value indicating whether the view set is active.
	/// </summary>
	[MethodOrigin(typeof(IVsViewSetInternal))]
    bool Active
    {
        [Description("Gets a value indicating whether the view set is active.")]
        get;
    }

    
    /// <summary>
	/// Removes this view set from the collection.
	/// </summary>
	[Description("Removes this view set from the collection.")]
	[MethodOrigin(typeof(IVsViewSetInternal))]
    void Remove();

    
    /// <summary>
	/// Activates the view set.
	/// </summary>
	[Description("Activates the view set.")]
	[MethodOrigin(typeof(IVsViewSetInternal))]
    void Activate();
}
