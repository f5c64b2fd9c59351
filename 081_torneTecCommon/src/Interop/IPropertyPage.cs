using torneTec.Common.Interop.Structures;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; 

namespace torneTec.Common.Interop {
  using torneTec.Common.Interop.Win32Native;

  /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage"]/*' />
  /// <devdoc>
  ///    Provides methods that enable a property page to set the current value of a property on the page
  /// </devdoc>
  [Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")] 
  [InterfaceType(1)]
  [ComImport] 
  [ComConversionLoss] 
  public interface IPropertyPage {
    
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.SetPageSite"]/*' />
    /// <devdoc>
    ///    <para>This method initializes a property page and provides a pointer to the IPropertyPageSite interface that the property page uses for communication with the Properties window.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void SetPageSite([In,MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pageSite) ;
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.Activate"]/*' />
    /// <devdoc>
    ///    <para>This method creates a dialog box window for the property page.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void Activate([In] IntPtr handleWndParent , 
                                  [In, MarshalAs(UnmanagedType.LPArray), ComAliasName("Microsoft.VisualStudio.OLE.Interop.LPCRECT")] RECT[] rect , 
                                  [In,ComAliasName("Microsoft.VisualStudio.OLE.Interop.BOOL")] int modal) ;
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.Deactivate"]/*' />
    /// <devdoc>
    ///    <para>This method destroys a dialog box and performs all necessary cleanup operations for the property page.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void Deactivate() ;
    
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.GetPageInfo"]/*' />
    /// <devdoc>
    ///    <para>This method retrieves information about the size and other characteristics of the property page.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void GetPageInfo([Out, MarshalAs(UnmanagedType.LPArray), ComAliasName("Microsoft.VisualStudio.OLE.Interop.PROPPAGEINFO")] PROPPAGEINFO[] pageInfo) ;
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.SetObjects"]/*' />
    /// <devdoc>
    ///    <para>This method provides a set of
    ///       pointers to the IUnknown interfaces of the components associated with this property page.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void SetObjects([In, ComAliasName("Microsoft.VisualStudio.OLE.Interop.ULONG")] uint objects, 
                      [In, MarshalAs(UnmanagedType.LPArray, ArraySubType= UnmanagedType.IUnknown)] object[] unknowns);
    
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.Show"]/*' />
    /// <devdoc>
    ///    <para>This method must be called whenever the Properties window becomes visible or invisible.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void Show([In,ComAliasName("Microsoft.VisualStudio.OLE.Interop.UINT")] uint cmdShow);
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.Move"]/*' />
    /// <devdoc>
    ///    <para>This method repositions the dialog box or window of a property page.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void Move( [In, MarshalAs(UnmanagedType.LPArray), ComAliasName("Microsoft.VisualStudio.OLE.Interop.LPCRECT")] RECT[] rect) ;
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.IsPageDirty"]/*' />
    /// <devdoc>
    ///    <para>This method determines whether the property page has unsaved changes.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    [PreserveSig]
    int IsPageDirty();
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.Apply"]/*' />
    /// <devdoc>
    ///    <para>This method applies any unsaved changes in the property page to its object. If called before SetObjects, property pages that save their changes to their own objects will fail.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    [PreserveSig]
    int Apply();
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.Help"]/*' />
    /// <devdoc>
    ///    <para>This method starts help for the property page.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    void Help( [In,MarshalAs(UnmanagedType.LPWStr), ComAliasName("Microsoft.VisualStudio.OLE.Interop.LPCOLESTR")]
                      string pszHelpDir);
    /// <include file='doc\IPropertyPage.uex' path='docs/doc[@for="IPropertyPage.TranslateAccelerator"]/*' />
    /// <devdoc>
    ///    <para>This method translates keyboard accelerators in the property page into their actions.</para>
    /// </devdoc>
    [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
    [PreserveSig]
    int TranslateAccelerator([In,MarshalAs(UnmanagedType.LPArray), ComAliasName("Microsoft.VisualStudio.OLE.Interop.MSG")] 
                                         torneTec.Common.Interop.Win32Native.User32.MSG[] msg);
  }
}
