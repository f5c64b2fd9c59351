using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.Interop {
  using torneTec.Common.Interop.Win32Native;

  //
  // COM reference: IPropertyPageSite
  //
  /// <include file='doc\IPropertyPageSite.uex' path='docs/doc[@for="IPropertyPageSite"]/*' />
  /// <devdoc>
  ///    Provides methods that enable a property page to set the
  ///       current value of a property on the page.
  /// </devdoc>
  [Guid("B196B28C-BAB4-101A-B69C-00AA00341D07")] 
  [InterfaceType(1)]
  [ComImport()] 
  public interface IPropertyPageSite {
    /// <include file='doc\IPropertyPageSite.uex' path='docs/doc[@for="IPropertyPageSite.OnStatusChange"]/*' />
    /// <devdoc>
    ///    <para>This method enables the property page to change its Help and apply status.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void OnStatusChange( [In, ComAliasName("Microsoft.VisualStudio.OLE.Interop.DWORD")] uint flags);

    /// <include file='doc\IPropertyPageSite.uex' path='docs/doc[@for="IPropertyPageSite.GetLocaleID"]/*' />
    /// <devdoc>
    ///    <para>This method gets the locale identifier, which enables property pages to tailor strings and other locale-specific settings to a specific locale.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void GetLocaleID( [ComAliasName("Microsoft.VisualStudio.OLE.Interop.LCID")] out uint localeId ) ;

    /// <include file='doc\IPropertyPageSite.uex' path='docs/doc[@for="IPropertyPageSite.GetPageContainer"]/*' />
    /// <devdoc>
    ///    <para>Gives a property page object an IUnknown pointer to its container, if one exists. An example of a container is an object whose dialog box contains all of its property sheets.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void GetPageContainer( [MarshalAs(UnmanagedType.IUnknown)] out object unknown);

    /// <include file='doc\IPropertyPageSite.uex' path='docs/doc[@for="IPropertyPageSite.TranslateAccelerator"]/*' />
    /// <devdoc>
    ///    <para>Passes keystrokes to the parent window for processing. The parent object should not apply the accelerator keystrokes themselves, they should be passed to the container's TranslateAccelerator method. This enables accelerator keystrokes defined in the parent object to be translated.</para>
    /// </devdoc>
    [PreserveSig]
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    int TranslateAccelerator([In,MarshalAs(UnmanagedType.LPArray), ComAliasName("Microsoft.VisualStudio.OLE.Interop.MSG")] Win32Native.User32.MSG[] msg);
  }
}
