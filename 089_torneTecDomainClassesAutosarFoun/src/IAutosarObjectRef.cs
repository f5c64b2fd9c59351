using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents an object within the model that is used to reference a referrable object.
  /// A reference is defined by the following parts:
  /// - Target => contains path to the target of the reference
  /// - Base => contains path to the "directory" where the target is located to support local references
  /// - Index => MULTIPLICITY AND ORDER ARE NOT IMPLEMENTED
  /// 
  /// The "absolute form" of the reference is created by concatenating the path entries in Base and path entries in the Target.
  /// This represents the absolute identifier of the referenced object. The absolute form has the format XYZ. It always starts with an absolute path segment.
  /// 
  /// The absolute form of a reference has the following parts:
  /// - XYZ is the final "merged" form of the reference.
  /// 
  /// The "partial form" solely represents the path to the referenced object within the model: Target => XYZ (relative).
  /// The "local form" consists of the "Base" and the "Target" => (non)XYZ (relative)
  /// 
  /// REMARK: As this interface is used to handle references in general an explicit typeless (i.e. instance as referenceTarget) referencing
  /// is not possible. This needs seperate handling of references in an explicit typeless fashion.
  /// </summary>
  public interface IAutosarObjectRef : IAutosarObject
  {
    // Properties

    string Base { get; set; }

    /// <summary>
    /// Multiplicity and order are not implemented, so this value is carried as plain text and plays
    /// no part in resolving the target.
    /// </summary>
    string Index { get; set; }

    /// <summary>
    /// Holds the target path, which is kept after Disconnect so that a broken reference can still
    /// be analysed together with Base.
    /// </summary>
    string TargetPath { get; set; }

    // Methods

    // Remark: According to AUTOSAR standard the references shall not be disconnected without providing a valid reference at the same time.
    /// <summary>
    /// This method disconnects the reference from the referenced object. The path in Target will
    /// not be reset. It is necessary to ensure the correctness of the object after disconnection. In
    /// case of broken referenced targets the path in Target and Base is usefull to analyze the cause.
    /// </summary>
    /// <remarks>
    /// Recommended use:
    ///   Disconnected references will often lead to integrity errors. AUTOSAR requires dependency
    ///   between Base and Target path, so both attributes have to be cleared together.
    /// </remarks> 
    void Disconnect();


    // Others

    IAutosarReferrableObject BaseAsReferrable { get; }

    /// <summary>
    /// This property creates an object of class IAutosarReferrableObject by creating a path into the model
    /// and returning the element. The path is created by the value of the Target property (element Base not part of path)
    /// </summary>
    IAutosarReferrableObject TargetAsReferrable { get; set;  }

    /// <summary>
    /// Resolves the reference into the model and returns the referenced object. Callers should
    /// expect that the target may not be found, since paths stay stored even when broken.
    /// </summary>
    IAutosarReferrableObject Connect();
  }
}
