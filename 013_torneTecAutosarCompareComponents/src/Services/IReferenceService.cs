using torneTec.DomainClasses.Autosar.Foundation;

using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

/// <summary>
/// Service to query all <see cref="IAutosarObjectRef"/> references to and from a
/// specific <see cref="IAutosarObject"/>.
/// </summary>
public interface IReferenceService
{
  /// <summary>
  /// Gets all sources containing a reference to the specified target object.
  /// </summary>
  /// <param name="target">The target object.</param>
  /// <returns>A list containing all found references.</returns>
  IEnumerable<IReferenceDescription> GetSourcesForTarget(IAutosarObject target);

  /// <summary>
  /// Gets all targets that are referenced from the specified source object.
  /// </summary>
  /// <param name="source">The source object.</param>
  /// <returns>A list containing all found references.</returns>
  IEnumerable<IReferenceDescription> GetTargetsForSource(IAutosarObject source);
}
