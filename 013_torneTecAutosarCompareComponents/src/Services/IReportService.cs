using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

using System;
using System.IO;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

/// <summary>
/// Service for creating an XML report file.
/// </summary>
public interface IReportService : IDisposable
{
  /// <summary>
  /// Gets or sets the file the XML report is written to. Init takes only the left, right and rules
  /// files, so this property is the only member of the contract that names the report file itself.
  /// </summary>
  FileInfo File { get; set; }

  /// <summary>
  /// Start a new autosar object.
  /// </summary>
  IDisposable StartObject(IIdentifiableObject obj);

  /// <summary>
  /// Initializes the report service and provides basic information about the
  /// current merge operation.
  /// </summary>
  /// <param name="left">The file mapped to the left side.</param>
  /// <param name="right">The file mapped to the right side.</param>
  /// <param name="rules">The file containing the rules.</param>
  void Init(FileInfo left, FileInfo right, FileInfo rules);

  /// <summary>
  /// Report the number of hits of the given condition to the report services.
  /// </summary>
  /// <param name="condition">The condition.</param>
  void ReportNumberOfHits(ICondition condition);

  /// <summary>
  /// Reports a copy operation using a <see cref="IComparison"/>.
  /// </summary>
  /// <param name="comparison">The comparison owning the diffs.</param>
  /// <param name="source">The source side (left or right)</param>
  /// <param name="copyKind">The copy operation (add diff or create diff).</param>
  void ReportCopy(IComparison comparison, Side source, string copyKind);

  /// <summary>
  /// Reports a copy operation using a <see cref="IComparison"/> and a string.
  /// The string is displayed within the report instead of the source path.
  /// </summary>
  /// <param name="sourceObject">Source object name.</param>
  /// <param name="comparison">The comparison owning the diffs.</param>
  /// <param name="sourceSide">The source side (left or right).</param>
  /// <param name="copyKind">The copy operation (add diff or create diff).</param>
  void ReportCopy(string sourceObject, IComparison comparison, Side sourceSide, string copyKind);

  /// <summary>
  /// Reports a move operation using a <see cref="IShadowAlignment"/>.
  /// </summary>
  /// <param name="alignment">The source alignment.</param>
  /// <param name="sourceSide">The source side (left or right).</param>
  void ReportMove(IShadowAlignment alignment, Side sourceSide);

  /// <summary>
  /// Reports a move operation using a <see cref="IShadowAlignment"/> and a string.
  /// The string is displayed within the report instead of the source path.
  /// </summary>
  /// <param name="source">Source object name.</param>
  /// <param name="alignment">The source alignment.</param>
  /// <param name="sourceSide">The source side (left or right).</param>
  void ReportMove(string source, IShadowAlignment alignment, Side sourceSide);

  /// <summary>
  /// Reports an unresolved operation for the given <see cref="IComparison"/>.
  /// </summary>
  /// <param name="comparison">The source comparison.</param>
  void ReportUnresolved(IComparison comparison);

  /// <summary>
  /// Reports an unresolved operation for the given <see cref="IComparison"/>.
  /// </summary>
  /// <param name="source">Source description.</param>
  /// <param name="comparison">The source comparison.</param>
  void ReportUnresolved(string source, IComparison comparison);

  /// <summary>
  /// Reports a 'match' operation using a <see cref="IShadowAlignment"/>.
  /// </summary>
  /// <param name="alignment">The source alignment.</param>
  void ReportMatch(IShadowAlignment alignment);

  /// <summary>
  /// Reports a 'match' operation using a <see cref="IShadowAlignment"/>.
  /// </summary>
  /// <param name="source">The source description.</param>
  /// <param name="alignment">The source alignment.</param>
  void ReportMatch(string source, IShadowAlignment alignment);

  /// <summary>
  /// Reports an alignment operation using a left and right comparison.
  /// </summary>
  /// <param name="source">The source description.</param>
  /// <param name="left">The left comparison.</param>
  /// <param name="right">The right comparison.</param>
  void ReportAlignment(string source, IComparison left, IComparison right);

  /// <summary>
  /// Reports a dependency operation between two comparisons. The source description
  /// is the name of the dependency rule.
  /// </summary>
  /// <param name="sourceComp">The source comparison.</param>
  /// <param name="targetComp">The target comparison.</param>
  void ReportDependency(IComparison sourceComp, IComparison targetComp);

  /// <summary>
  /// Reports a dependency operation between two comparisons.
  /// </summary>
  /// <param name="source">Source description, typically the dependency rule name.</param>
  /// <param name="sourcComp">The source comparison.</param>
  /// <param name="targetComp">The target comparison.</param>
  void ReportDependency(string source, IComparison sourcComp, IComparison targetComp);
}
