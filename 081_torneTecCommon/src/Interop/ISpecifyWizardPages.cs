namespace torneTec.Common.Interop {
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Provides property pages for display in a wizard.
  /// </summary>
  public interface ISpecifyWizardPages {
    /// <summary>
    /// Gets an enumerable of the pages to be displayed in a wizard.
    /// </summary>
    /// <returns>The pages to be displayed in a wizard.</returns>
    IEnumerable<Object> GetPages();
  }
}
