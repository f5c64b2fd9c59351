using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

/// <summary>
/// Describes a reference between two <see cref="IAutosarObject"/> instances.
/// </summary>
public interface IReferenceDescription
{
  /// <summary>
  /// Gets the source of the reference.
  /// </summary>
  IAutosarObject Source { get; }

  /// <summary>
  /// Gets the target of the reference.
  /// </summary>
  IAutosarObject Target { get; }

  /// <summary>
  /// Gets the actual Autosar reference.
  /// </summary>
  IAutosarObjectRef Reference { get; }

  /// <summary>
  /// Gets the role of the reference in string format. For most references this is the
  /// plain name of the Autosar reference property. For references that have multiple
  /// roles (such as the <see cref="AiIfReceiverSpec.CommunicationSpec"/>, which can have
  /// a <see cref="AiIfReceiverSpec.DataReceiverSpec"/>or
  /// <see cref="AiIfReceiverSpec.OperationInvokingSpec"/>) the role must describe both (e.g.
  /// DataReceiverSpec.CommunicationSpec or OperationInvokingspec.CommunicationSpec.
  /// </summary>
  string Role { get; }
}
