namespace torneTec.Common.Interop {
  using System;
  using System.ComponentModel.Design;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <include file='doc\ISpecifyPropertyPages.uex' path='docs/doc[@for="ISpecifyPropertyPages"]/*' />
  /// <devdoc>
  ///    Specifies custom property pages for a properties object.
  /// </devdoc>
  [System.Runtime.InteropServices.Guid("B196B28B-BAB4-101A-B69C-00AA00341D07")]
  [System.Runtime.InteropServices.InterfaceType((short)1)]
  [System.Runtime.InteropServices.ComImport]
  public interface ISpecifyPropertyPages {
    /// <include file='doc\ISpecifyPropertyPages.uex' path='docs/doc[@for="ISpecifyPropertyPages.GetPages"]/*' />
    /// <devdoc>
    ///    Returns CAUUIDs of property pages of an object.
    /// </devdoc>
    void GetPages(ref Cauuid pages);
  }
}
