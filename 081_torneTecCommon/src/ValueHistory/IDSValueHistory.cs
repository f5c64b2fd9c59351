using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.ValueHistory
{
  /// <summary>
  /// Count of zero means no history; the indexer must throw for any index at or beyond Count.
  /// </summary>
  [ComVisible(true), Description("")]
  public interface IDSValueHistory {
    /// <summary>
    /// Gets the number of history elements. O means no value history.
    /// </summary>
    int Count { get;}

    /// <summary>
    /// Gets the value history element at given index.
    /// </summary>
    /// <remarks>Index values beyond maximal history depth allowed or exceeding the element number currently in history (actual history number)
    /// MUST throw an exception. </remarks>
    IDSValueHistoryElement this[int index] { get;}

    /// <summary>
    /// Gets an enumerator over the value history elements.
    /// </summary>
    IEnumerator GetEnumerator();
  }
}
