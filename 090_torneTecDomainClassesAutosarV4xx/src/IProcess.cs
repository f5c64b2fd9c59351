/*
 * An executable process model element. It holds get-only references to its design, executables and
 * security events, and string settings for cluster affiliation, restart attempts and pre-mapping.
 * It also has a process state machine and state-dependent startup configurations.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IProcess : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpClassifier, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
  {
    #region Public Properties
    IProcessDesignObjectRef DesignRef { get;}
    IExecutableObjectRefCollection ExecutableRefs { get;}
    string FunctionClusterAffiliation {get;set;}
    /// <summary>
    /// Typed as string, not a number, so the text is stored and read as it stands.
    /// </summary>
    string NumberOfRestartAttempts {get;set;}
    string PreMapping {get;set;}
    /// <summary>
    /// Settable directly, or obtained from CreateProcessStateMachine, which takes an optional short
    /// name.
    /// </summary>
    IModeDeclarationGroupPrototype ProcessStateMachine {get;set;}
    ISecurityEventDefinitionObjectRefCollection SecurityEventRefs { get;}
    IStateDependentStartupConfigCollection StateDependentStartupConfigs { get;}
    #endregion

    #region Public Methods
    /// <summary>
    /// shortName defaults to null, so the method can be called with no arguments.
    /// </summary>
    IModeDeclarationGroupPrototype CreateProcessStateMachine(string shortName = null);
    #endregion

  }
}
