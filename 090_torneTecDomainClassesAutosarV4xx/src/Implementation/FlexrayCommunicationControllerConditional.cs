/*
 * Holds the variant-dependent FlexRay communication controller settings of an AUTOSAR model
 * element and moves them between memory, a name-based reflection interface, visitors and AUTOSAR
 * XML. Almost every setting is kept as the raw text it has in XML. Their setters run a facet check
 * and report a pattern-constraint message to the shared validator, but they store the value
 * whether or not the check passes. The one floating-point setting pairs its value with a has-value
 * flag. FIFO configurations live in a lazily created child collection, and the optional variation
 * point is linked back to this object as its parent. WriteElementsAsXml and ReadElementsFromXml
 * walk the same fixed element order, which the reader depends on.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{ 
  /// <summary>
  /// Representation class for element FlexrayCommunicationControllerConditional. The class is used to create a runtime
  /// instance that represents an element of the AUTOSAR meta-model that has at least one value set at
  /// runtime, that means at least one tagged value (stereotype atpVariation) has been set.
  /// 
  /// If all tagged values of the element have their initial values, the element shall be represented by its
  /// base class (in case that all tagged values belong to the same base class) or by an instance of class
  /// FlexrayCommunicationControllerConditional. 
  /// 
  /// </summary>
  public class FlexrayCommunicationControllerConditional : AutosarObject, IFlexrayCommunicationControllerConditional
  {
    #region Attributes

    /// <summary>
    /// Null means the setting is absent: the getter returns null and WriteElementsAsXml tests this
    /// field and writes no element for it.
    /// </summary>
    private string _wakeUpByControllerSupported;
    /// <summary>
    /// Integer-like settings are strings too, so the exact text read from XML is written back
    /// unchanged and no numeric parsing happens in this class.
    /// </summary>
    private string _acceptedStartupRange;
    private string _allowHaltDueToClock;
    private string _allowPassiveToActive;
    private string _clusterDriftDamping;
    private string _decodingCorrection;
    private string _delayCompensationA;
    private string _delayCompensationB;
    private string _externOffsetCorrection;
    private string _externRateCorrection;
    private string _externalSync;
    private string _fallBackInternal;
    /// <summary>
    /// Stays null until the FlexrayFifos getter first runs, which then creates and keeps the
    /// collection for the lifetime of this object.
    /// </summary>
    private IFlexrayFifoConfigurationCollection _flexrayFifos;
    private string _keySlotId;
    private string _keySlotOnlyEnabled;
    private string _keySlotUsedForStartUp;
    private string _keySlotUsedForSync;
    private string _latestTx;
    private string _listenTimeout;
    private string _macroInitialOffsetA;
    private string _macroInitialOffsetB;
    private string _maximumDynamicPayloadLength;
    private string _microInitialOffsetA;
    private string _microInitialOffsetB;
    private string _microPerCycle;
    /// <summary>
    /// Meaningful only while _hasMicrotickDuration is true; on a fresh object it holds the double
    /// default 0.0.
    /// </summary>
    private double _microtickDuration;
    /// <summary>
    /// The has-value flag that stands in for null, because the double field cannot be null; the
    /// getter, XML writer and reflection code all test it.
    /// </summary>
    private bool _hasMicrotickDuration;
    private string _nmVectorEarlyUpdate;
    private string _offsetCorrectionOut;
    private string _rateCorrectionOut;
    private string _samplesPerMicrotick;
    private string _secondKeySlotId;
    private string _twoKeySlotMode;
    private string _wakeUpPattern;
    /// <summary>
    /// Optional child whose ParentElement is pointed at this object by the VariationPoint setter.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Static, so one descriptor is shared by every instance; the TypeDescriptor getter fills it on
    /// first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor, needed for serialization
    /// </summary>
    public FlexrayCommunicationControllerConditional()
    {
    }

    /// <summary>
    /// Standard constructor, needed for construction of an element
    /// </summary>
    /// <param name="parent">Parent element of this instance</param>
    public FlexrayCommunicationControllerConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region IFlexrayCommunicationControllerConditional Members

    /// <summary>
    /// Gets or sets the value of property WakeUpByControllerSupported.
    /// </summary>
    public string WakeUpByControllerSupported
    {
      // Plain read of the backing field with no check, so whatever the setter or XML reader stored
      // comes back unchanged, including null when the element was absent.
      get
      {
        return _wakeUpByControllerSupported;
      }
      set
      {
        // CheckBooleanFacets only decides whether a validator message is submitted; the assignment
        // below runs whichever way it answers.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The reported path is the nearest referrable ancestor's ElementPath with "/.../"
          // appended, since this element has no short name of its own. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WakeUpByControllerSupported", value));
        }

        // Stored even after a failed check, so a model loaded from XML keeps an out-of-pattern
        // value and the problem appears only as a validator message.
        _wakeUpByControllerSupported = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property AcceptedStartupRange.
    /// </summary>
    public string AcceptedStartupRange
    {
      get
      {
        return _acceptedStartupRange;
      }
      set
      {
        // AcceptedStartupRange goes through the integer facet check instead of the boolean one;
        // the property name passed to the message factory identifies the field in the report.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AcceptedStartupRange", value));
        }

        _acceptedStartupRange = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property AllowHaltDueToClock.
    /// </summary>
    public string AllowHaltDueToClock
    {
      get
      {
        return _allowHaltDueToClock;
      }
      set
      {
        // Boolean-valued settings also stay strings, so the text read from XML is written back
        // exactly as it was read and is never normalised here.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AllowHaltDueToClock", value));
        }

        _allowHaltDueToClock = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property AllowPassiveToActive.
    /// </summary>
    public string AllowPassiveToActive
    {
      get
      {
        return _allowPassiveToActive;
      }
      set
      {
        // Checked with the integer facets, unlike the boolean-checked settings around it; changing
        // the check changes which values produce validator messages.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AllowPassiveToActive", value));
        }

        _allowPassiveToActive = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property ClusterDriftDamping.
    /// </summary>
    public string ClusterDriftDamping
    {
      get
      {
        return _clusterDriftDamping;
      }
      set
      {
        // Same pattern as the other integer settings: report on a failed check, then store
        // regardless.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ClusterDriftDamping", value));
        }

        _clusterDriftDamping = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property DecodingCorrection.
    /// </summary>
    public string DecodingCorrection
    {
      get
      {
        return _decodingCorrection;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DecodingCorrection", value));
        }

        _decodingCorrection = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property DelayCompensationA.
    /// </summary>
    public string DelayCompensationA
    {
      get
      {
        return _delayCompensationA;
      }
      set
      {
        // The A and B variants are separate fields with separate checks; setting one never touches
        // the other.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DelayCompensationA", value));
        }

        _delayCompensationA = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property DelayCompensationB.
    /// </summary>
    public string DelayCompensationB
    {
      get
      {
        return _delayCompensationB;
      }
      set
      {
        // Mirrors DelayCompensationA with its own field and its own property name in any report.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DelayCompensationB", value));
        }

        _delayCompensationB = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property ExternOffsetCorrection.
    /// </summary>
    public string ExternOffsetCorrection
    {
      get
      {
        return _externOffsetCorrection;
      }
      set
      {
        // The external correction settings both use the integer facet check.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ExternOffsetCorrection", value));
        }

        _externOffsetCorrection = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property ExternRateCorrection.
    /// </summary>
    public string ExternRateCorrection
    {
      get
      {
        return _externRateCorrection;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ExternRateCorrection", value));
        }

        _externRateCorrection = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property ExternalSync.
    /// </summary>
    public string ExternalSync
    {
      get
      {
        return _externalSync;
      }
      set
      {
        // ExternalSync is boolean-checked like FallBackInternal below; both are written as their
        // own elements only when non-null.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ExternalSync", value));
        }

        _externalSync = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property FallBackInternal.
    /// </summary>
    public string FallBackInternal
    {
      get
      {
        return _fallBackInternal;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "FallBackInternal", value));
        }

        _fallBackInternal = value;
      }
    }

    /// <summary>
    /// Gets the collection of FlexrayFifos.
    /// </summary>
    public IFlexrayFifoConfigurationCollection FlexrayFifos
    {
      // Creates the collection on first read, so callers never get null; AcceptVisitor,
      // DeleteChild, GetPropertyValue and WriteElementsAsXml read this property and create the
      // collection as a side effect.
      get
      {
        if (_flexrayFifos == null)
        {
          // This object is handed to the collection constructor as its owner.
          _flexrayFifos = new FlexrayFifoConfigurationCollection(this);
        }
        // Every later call returns this same instance; SetPropertyValue refills it in place rather
        // than swapping in another collection.
        return _flexrayFifos;
      }
    }

    /// <summary>
    /// Gets or sets the value of property KeySlotId.
    /// </summary>
    public string KeySlotId
    {
      get
      {
        return _keySlotId;
      }
      set
      {
        // KeySlotId uses the positive-integer facet check, not the plain integer check used for
        // the timing and offset settings.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "KeySlotId", value));
        }

        _keySlotId = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property KeySlotOnlyEnabled.
    /// </summary>
    public string KeySlotOnlyEnabled
    {
      get
      {
        return _keySlotOnlyEnabled;
      }
      set
      {
        // The three KeySlot flags share the boolean check and are stored independently of
        // KeySlotId.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "KeySlotOnlyEnabled", value));
        }

        _keySlotOnlyEnabled = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property KeySlotUsedForStartUp.
    /// </summary>
    public string KeySlotUsedForStartUp
    {
      get
      {
        return _keySlotUsedForStartUp;
      }
      set
      {
        // Boolean check as for KeySlotOnlyEnabled; the report names KeySlotUsedForStartUp.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "KeySlotUsedForStartUp", value));
        }

        _keySlotUsedForStartUp = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property KeySlotUsedForSync.
    /// </summary>
    public string KeySlotUsedForSync
    {
      get
      {
        return _keySlotUsedForSync;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "KeySlotUsedForSync", value));
        }

        _keySlotUsedForSync = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property LatestTx.
    /// </summary>
    public string LatestTx
    {
      get
      {
        return _latestTx;
      }
      set
      {
        // LatestTx uses the integer facet check and, like every text setting, keeps its raw text.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LatestTx", value));
        }

        _latestTx = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property ListenTimeout.
    /// </summary>
    public string ListenTimeout
    {
      get
      {
        return _listenTimeout;
      }
      set
      {
        // ListenTimeout uses the integer facet check; nothing here relates it to any other timing
        // setting.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ListenTimeout", value));
        }

        _listenTimeout = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MacroInitialOffsetA.
    /// </summary>
    public string MacroInitialOffsetA
    {
      get
      {
        return _macroInitialOffsetA;
      }
      set
      {
        // The macro and micro initial offsets each exist for A and B and are four independent
        // integer-checked fields.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MacroInitialOffsetA", value));
        }

        _macroInitialOffsetA = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MacroInitialOffsetB.
    /// </summary>
    public string MacroInitialOffsetB
    {
      get
      {
        return _macroInitialOffsetB;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MacroInitialOffsetB", value));
        }

        _macroInitialOffsetB = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MaximumDynamicPayloadLength.
    /// </summary>
    public string MaximumDynamicPayloadLength
    {
      get
      {
        return _maximumDynamicPayloadLength;
      }
      set
      {
        // MaximumDynamicPayloadLength uses the integer facet check; no upper bound is applied in
        // this class.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaximumDynamicPayloadLength", value));
        }

        _maximumDynamicPayloadLength = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MicroInitialOffsetA.
    /// </summary>
    public string MicroInitialOffsetA
    {
      get
      {
        return _microInitialOffsetA;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MicroInitialOffsetA", value));
        }

        _microInitialOffsetA = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MicroInitialOffsetB.
    /// </summary>
    public string MicroInitialOffsetB
    {
      get
      {
        return _microInitialOffsetB;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MicroInitialOffsetB", value));
        }

        _microInitialOffsetB = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MicroPerCycle.
    /// </summary>
    public string MicroPerCycle
    {
      get
      {
        return _microPerCycle;
      }
      set
      {
        // MicroPerCycle is stored as text; it is not tied to MicrotickDuration, which is a
        // separate double.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MicroPerCycle", value));
        }

        _microPerCycle = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property MicrotickDuration.
    /// </summary>
    public double MicrotickDuration
    {
      get
      {
        // Unlike the text settings, an unset value is an error on read rather than null, so
        // callers must test HasMicrotickDuration first or catch
        // AutosarPropertyValueNotSetException.
        if (!HasMicrotickDuration)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayCommunicationControllerConditional.MicrotickDuration' failed. A value must be assigned first.");
        }
        return _microtickDuration;
      }
      // No facet check runs here; any double, including NaN or negative values, is accepted as
      // given.
      set
      {
        _microtickDuration = value;
        // Raising the flag after storing the value is what makes the getter, XML writer and
        // reflection code treat the duration as present.
        HasMicrotickDuration = true;
      }
    }

    /// <summary>
    /// Gets or sets if MicrotickDuration has a value.
    /// </summary>
    public bool HasMicrotickDuration
    {
      get
      {
        return _hasMicrotickDuration;
      }
      // Setting false clears the duration without erasing the stored double; setting true directly
      // exposes whatever double is stored, 0.0 on a fresh object.
      set
      {
        _hasMicrotickDuration = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property NmVectorEarlyUpdate.
    /// </summary>
    public string NmVectorEarlyUpdate
    {
      get
      {
        return _nmVectorEarlyUpdate;
      }
      set
      {
        // NmVectorEarlyUpdate is boolean-checked.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmVectorEarlyUpdate", value));
        }

        _nmVectorEarlyUpdate = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property OffsetCorrectionOut.
    /// </summary>
    public string OffsetCorrectionOut
    {
      get
      {
        return _offsetCorrectionOut;
      }
      set
      {
        // OffsetCorrectionOut and RateCorrectionOut both use the integer facet check.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "OffsetCorrectionOut", value));
        }

        _offsetCorrectionOut = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property RateCorrectionOut.
    /// </summary>
    public string RateCorrectionOut
    {
      get
      {
        return _rateCorrectionOut;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RateCorrectionOut", value));
        }

        _rateCorrectionOut = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property SamplesPerMicrotick.
    /// </summary>
    public string SamplesPerMicrotick
    {
      get
      {
        return _samplesPerMicrotick;
      }
      set
      {
        // SamplesPerMicrotick uses the integer facet check.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SamplesPerMicrotick", value));
        }

        _samplesPerMicrotick = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property SecondKeySlotId.
    /// </summary>
    public string SecondKeySlotId
    {
      get
      {
        return _secondKeySlotId;
      }
      set
      {
        // SecondKeySlotId shares the positive-integer check with KeySlotId; no relation between
        // the two ids is checked here.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SecondKeySlotId", value));
        }

        _secondKeySlotId = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property TwoKeySlotMode.
    /// </summary>
    public string TwoKeySlotMode
    {
      get
      {
        return _twoKeySlotMode;
      }
      set
      {
        // TwoKeySlotMode is boolean-checked and stored independently of the two key slot ids.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TwoKeySlotMode", value));
        }

        _twoKeySlotMode = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property WakeUpPattern.
    /// </summary>
    public string WakeUpPattern
    {
      get
      {
        return _wakeUpPattern;
      }
      set
      {
        // WakeUpPattern uses the integer facet check.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WakeUpPattern", value));
        }

        _wakeUpPattern = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of property VariationPoint.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // No facet check runs for the variation point; null simply removes the reference.
        _variationPoint = value;
        if (value != null)
        {
          // Linking the child back to this object is done here, so every assignment path,
          // including CreateVariationPoint and SetPropertyValue, sets the parent.
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region IAutosarReferrableObject Members

    /// <summary>
    /// Gets the named member of the AUTOSAR object (see IAutosarReferrableObject interface)
    /// </summary>
    /// <param name="shortName">Short name of the containee</param>
    /// <returns>Containee with requested name</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup is handed to the variation point only; FIFO entries are not searched
        // here.
        if (VariationPoint != null)
        {
          return VariationPoint[shortName];
        }
        // Without a variation point no containee can be found, so every name yields null.
        return null;
      }
    }

    #endregion

    #region Class Member Methods for Containment Hierarchy

    /// <summary>
    /// Creates an instance of VariationPoint.
    /// </summary>
    /// <returns>Created VariationPoint</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced by the factory-made one, and the property setter
      // makes this object its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      // Returns the instance now held by the property, so the caller and this object share the
      // same point.
      return VariationPoint;
    }
    #endregion

    #region IVisitable Members

    /// <summary>
    /// Accepts a visitor (see IVisitor interface) by calling visitor.Visit. For all subelements IAcceptVisitor() is called.
    /// </summary>
    /// <param name="visitor">Visitor which accepts</param>
    /// <param name="role">Role of visited element</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely: neither it nor its children are visited, and
      // CurrentLevel is left as it was.
      if (IsDeleted)
      {
        return;
      }
      // The visitor sees this object before any child, so traversal is pre-order; role is the name
      // under which the parent reached it, null when called directly.
      visitor.Visit(this, role);
      // Children sit one level deeper: with CurrentLevel 0 and MaxLevel 1 the increment gives 1,
      // which passes the checks so the FIFOs and variation point are visited, while MaxLevel 0
      // skips them.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty collection is not visited at all, so a visitor never sees the FlexrayFifos role
        // without entries.
        if (FlexrayFifos.Count > 0)
        {
          ((IAutosarObjectBase)FlexrayFifos).AcceptVisitor(visitor, "FlexrayFifos");
        }
      }
      // The depth is tested again before the variation point; this method itself does not change
      // CurrentLevel between the two tests.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // Restores the level raised above so the parent's later siblings are visited at the right
      // depth; it must stay paired with the increment on every path past the IsDeleted check.
      visitor.CurrentLevel--;
    }
    #endregion

    #region IMetaDataObject members

    /// <summary>
    /// Gets the type descriptor which holds the meta-information for the current element
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field, so later calls return the
        // same object for every instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayCommunicationControllerConditional));
          // XsdName is the XML tag of this element, in the same upper-case hyphenated form as the
          // child tags the writer emits.
          _typeDescriptor.XsdName = "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL";
          _typeDescriptor.QualifiedName = "FlexrayCommunicationControllerConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          // Points at the AutosarObject descriptor, matching the class's base type.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Five interface descriptors are registered: this element's own interface, the FlexRay
          // and generic controller content interfaces whose properties it carries, AutosarObject,
          // and the variation-point interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationControllerConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are not created here but taken by name from the interface
          // descriptors that declare them: WakeUpByControllerSupported from the generic controller
          // content, the FlexRay settings from the FlexRay content, and VariationPoint from the
          // variation-point helper.
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["WakeUpByControllerSupported"]);
          // These additions follow the element order used by WriteElementsAsXml and
          // ReadElementsFromXml; keep the three lists in step when a property is added.
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["AcceptedStartupRange"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["AllowHaltDueToClock"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["AllowPassiveToActive"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ClusterDriftDamping"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["DecodingCorrection"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["DelayCompensationA"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["DelayCompensationB"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ExternOffsetCorrection"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ExternRateCorrection"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ExternalSync"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["FallBackInternal"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["FlexrayFifos"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["KeySlotId"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["KeySlotOnlyEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["KeySlotUsedForStartUp"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["KeySlotUsedForSync"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["LatestTx"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ListenTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MacroInitialOffsetA"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MacroInitialOffsetB"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MaximumDynamicPayloadLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MicroInitialOffsetA"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MicroInitialOffsetB"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MicroPerCycle"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["MicrotickDuration"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["NmVectorEarlyUpdate"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["OffsetCorrectionOut"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["RateCorrectionOut"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["SamplesPerMicrotick"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["SecondKeySlotId"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["TwoKeySlotMode"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["WakeUpPattern"]);
          // VariationPoint is added last, as it is the last element written and read.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the meta-information associated with the object
    /// </summary>
    /// <returns>Meta-information object</returns>
    public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
    #endregion

    #region IReflection Members

    /// <summary>
    /// Gets the value of a named property. This method provides a reflection-like functionality.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="found">true when a property with the specified name and type was found. False otherwise.</param>
    /// <returns>The value of the property or null if the property was not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it recognises is answered there and the checks
      // below never run for it.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }

      // Names are compared with ordinal, case-sensitive string equality against the C# property
      // names, so the XML tag WAKE-UP-BY-CONTROLLER-SUPPORTED or a lower-case spelling falls
      // through to found = false.
      if (propertyName == "WakeUpByControllerSupported")
      {
        found = true;
        return this.WakeUpByControllerSupported;
      }
      if (propertyName == "AcceptedStartupRange")
      {
        found = true;
        return this.AcceptedStartupRange;
      }
      if (propertyName == "AllowHaltDueToClock")
      {
        found = true;
        return this.AllowHaltDueToClock;
      }
      if (propertyName == "AllowPassiveToActive")
      {
        found = true;
        return this.AllowPassiveToActive;
      }
      if (propertyName == "ClusterDriftDamping")
      {
        found = true;
        return this.ClusterDriftDamping;
      }
      if (propertyName == "DecodingCorrection")
      {
        found = true;
        return this.DecodingCorrection;
      }
      if (propertyName == "DelayCompensationA")
      {
        found = true;
        return this.DelayCompensationA;
      }
      if (propertyName == "DelayCompensationB")
      {
        found = true;
        return this.DelayCompensationB;
      }
      if (propertyName == "ExternOffsetCorrection")
      {
        found = true;
        return this.ExternOffsetCorrection;
      }
      if (propertyName == "ExternRateCorrection")
      {
        found = true;
        return this.ExternRateCorrection;
      }
      if (propertyName == "ExternalSync")
      {
        found = true;
        return this.ExternalSync;
      }
      if (propertyName == "FallBackInternal")
      {
        found = true;
        return this.FallBackInternal;
      }
      // Returns the live collection itself, so changes through the returned object affect this
      // element; the getter also creates the collection if needed.
      if (propertyName == "FlexrayFifos")
      {
        found = true;
        return FlexrayFifos;
      }
      if (propertyName == "KeySlotId")
      {
        found = true;
        return this.KeySlotId;
      }
      if (propertyName == "KeySlotOnlyEnabled")
      {
        found = true;
        return this.KeySlotOnlyEnabled;
      }
      if (propertyName == "KeySlotUsedForStartUp")
      {
        found = true;
        return this.KeySlotUsedForStartUp;
      }
      if (propertyName == "KeySlotUsedForSync")
      {
        found = true;
        return this.KeySlotUsedForSync;
      }
      if (propertyName == "LatestTx")
      {
        found = true;
        return this.LatestTx;
      }
      if (propertyName == "ListenTimeout")
      {
        found = true;
        return this.ListenTimeout;
      }
      if (propertyName == "MacroInitialOffsetA")
      {
        found = true;
        return this.MacroInitialOffsetA;
      }
      if (propertyName == "MacroInitialOffsetB")
      {
        found = true;
        return this.MacroInitialOffsetB;
      }
      if (propertyName == "MaximumDynamicPayloadLength")
      {
        found = true;
        return this.MaximumDynamicPayloadLength;
      }
      if (propertyName == "MicroInitialOffsetA")
      {
        found = true;
        return this.MicroInitialOffsetA;
      }
      if (propertyName == "MicroInitialOffsetB")
      {
        found = true;
        return this.MicroInitialOffsetB;
      }
      if (propertyName == "MicroPerCycle")
      {
        found = true;
        return this.MicroPerCycle;
      }
      if (propertyName == "MicrotickDuration")
      {
        found = true;
        // Boxed as a nullable double so an unset duration yields null instead of the exception the
        // getter would throw; the getter is called only after the flag is known to be true.
        return HasMicrotickDuration ? (Double?)MicrotickDuration : null;
      }
      if (propertyName == "NmVectorEarlyUpdate")
      {
        found = true;
        return this.NmVectorEarlyUpdate;
      }
      if (propertyName == "OffsetCorrectionOut")
      {
        found = true;
        return this.OffsetCorrectionOut;
      }
      if (propertyName == "RateCorrectionOut")
      {
        found = true;
        return this.RateCorrectionOut;
      }
      if (propertyName == "SamplesPerMicrotick")
      {
        found = true;
        return this.SamplesPerMicrotick;
      }
      if (propertyName == "SecondKeySlotId")
      {
        found = true;
        return this.SecondKeySlotId;
      }
      if (propertyName == "TwoKeySlotMode")
      {
        found = true;
        return this.TwoKeySlotMode;
      }
      if (propertyName == "WakeUpPattern")
      {
        found = true;
        return this.WakeUpPattern;
      }
      if (propertyName == "VariationPoint")
      {
        // Returns the current point or null; found is still true, so callers tell an empty
        // property from an unknown name by the flag.
        found = true;
        return this.VariationPoint;
      }
      // Reached only when no name matched; callers must read found to tell this null from a
      // matched property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a named property. This method provides a reflection-like functionality.
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">New value of the property</param>
    /// <returns>true when a property with the specified name was found. False otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance to handle the name; if it does, this class's
      // properties are left untouched.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "WakeUpByControllerSupported")
      {
        // The as-cast turns a value of another type, such as a boxed int 5, into null, which
        // clears the setting instead of failing; the normal setter then runs with its facet check.
        this.WakeUpByControllerSupported = value as string;
        return true;
      }
      if (propertyName == "AcceptedStartupRange")
      {
        this.AcceptedStartupRange = value as string;
        return true;
      }
      if (propertyName == "AllowHaltDueToClock")
      {
        this.AllowHaltDueToClock = value as string;
        return true;
      }
      if (propertyName == "AllowPassiveToActive")
      {
        this.AllowPassiveToActive = value as string;
        return true;
      }
      if (propertyName == "ClusterDriftDamping")
      {
        this.ClusterDriftDamping = value as string;
        return true;
      }
      if (propertyName == "DecodingCorrection")
      {
        this.DecodingCorrection = value as string;
        return true;
      }
      if (propertyName == "DelayCompensationA")
      {
        this.DelayCompensationA = value as string;
        return true;
      }
      if (propertyName == "DelayCompensationB")
      {
        this.DelayCompensationB = value as string;
        return true;
      }
      if (propertyName == "ExternOffsetCorrection")
      {
        this.ExternOffsetCorrection = value as string;
        return true;
      }
      if (propertyName == "ExternRateCorrection")
      {
        this.ExternRateCorrection = value as string;
        return true;
      }
      if (propertyName == "ExternalSync")
      {
        this.ExternalSync = value as string;
        return true;
      }
      if (propertyName == "FallBackInternal")
      {
        this.FallBackInternal = value as string;
        return true;
      }
      if (propertyName == "FlexrayFifos")
      {
        // The list is replaced wholesale: existing entries are cleared first, then each entry of
        // the given sequence is added in order through the collection's Add.
        FlexrayFifos.Clear();
        // The value must be a sequence of IFlexrayFifoConfiguration; for null or another type the
        // as-cast yields null and the foreach throws, by which point the Clear above has already
        // emptied the collection.
        foreach (IFlexrayFifoConfiguration child in (value as IEnumerable<IFlexrayFifoConfiguration>))
        {
          FlexrayFifos.Add(child);
        }
        return true;
      }
      if (propertyName == "KeySlotId")
      {
        this.KeySlotId = value as string;
        return true;
      }
      if (propertyName == "KeySlotOnlyEnabled")
      {
        this.KeySlotOnlyEnabled = value as string;
        return true;
      }
      if (propertyName == "KeySlotUsedForStartUp")
      {
        this.KeySlotUsedForStartUp = value as string;
        return true;
      }
      if (propertyName == "KeySlotUsedForSync")
      {
        this.KeySlotUsedForSync = value as string;
        return true;
      }
      if (propertyName == "LatestTx")
      {
        this.LatestTx = value as string;
        return true;
      }
      if (propertyName == "ListenTimeout")
      {
        this.ListenTimeout = value as string;
        return true;
      }
      if (propertyName == "MacroInitialOffsetA")
      {
        this.MacroInitialOffsetA = value as string;
        return true;
      }
      if (propertyName == "MacroInitialOffsetB")
      {
        this.MacroInitialOffsetB = value as string;
        return true;
      }
      if (propertyName == "MaximumDynamicPayloadLength")
      {
        this.MaximumDynamicPayloadLength = value as string;
        return true;
      }
      if (propertyName == "MicroInitialOffsetA")
      {
        this.MicroInitialOffsetA = value as string;
        return true;
      }
      if (propertyName == "MicroInitialOffsetB")
      {
        this.MicroInitialOffsetB = value as string;
        return true;
      }
      if (propertyName == "MicroPerCycle")
      {
        this.MicroPerCycle = value as string;
        return true;
      }
      if (propertyName == "MicrotickDuration")
      {
        // Null means unset here: it only lowers HasMicrotickDuration and leaves the stored double
        // as it was.
        if (value == null)
        {
          HasMicrotickDuration = false;
          return true;
        }
        // An unboxing cast, so the value must be a boxed double: 5.0 works and raises the flag
        // through the setter, while a boxed int 5 or a float throws InvalidCastException.
        this.MicrotickDuration = (Double)value;
        return true;
      }
      if (propertyName == "NmVectorEarlyUpdate")
      {
        this.NmVectorEarlyUpdate = value as string;
        return true;
      }
      if (propertyName == "OffsetCorrectionOut")
      {
        this.OffsetCorrectionOut = value as string;
        return true;
      }
      if (propertyName == "RateCorrectionOut")
      {
        this.RateCorrectionOut = value as string;
        return true;
      }
      if (propertyName == "SamplesPerMicrotick")
      {
        this.SamplesPerMicrotick = value as string;
        return true;
      }
      if (propertyName == "SecondKeySlotId")
      {
        this.SecondKeySlotId = value as string;
        return true;
      }
      if (propertyName == "TwoKeySlotMode")
      {
        this.TwoKeySlotMode = value as string;
        return true;
      }
      if (propertyName == "WakeUpPattern")
      {
        this.WakeUpPattern = value as string;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null and removes the current point; a
        // real point is parented to this object by the setter.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      // False tells the caller that neither this class nor its base knows the name, and nothing
      // has been changed.
      return false;
    }
    #endregion

    #region IModel Members

    /// <summary>
    /// Deletes a child in the containment hierarchy
    /// </summary>
    /// <param name="objectToBeDeleted">Child to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first receives DeleteChild(null), the call this method treats as deleting
        // every child, and is then flagged IsDeleted, which makes AcceptVisitor implementations
        // like the one here skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || FlexrayFifos.Contains(objectToBeDeleted as IFlexrayFifoConfiguration))
      {
        ((IAutosarObjectBase)FlexrayFifos).DeleteChild(objectToBeDeleted);
        // For a real FIFO entry the collection performs the removal and this method stops; an
        // object that is not a FIFO configuration reaches Contains as null through the as-cast.
        if (objectToBeDeleted != null) return;
      }
      // Compared by reference through object casts, so only the exact instance held in
      // VariationPoint matches, not an equal copy.
      if (objectToBeDeleted == null || (object)VariationPoint == (object)objectToBeDeleted)
      {
        // Clearing through the property drops the reference; the removed point is not told about
        // it here beyond the IsDeleted flag set above.
        VariationPoint = null;
        return;
      }
      else
      {
        // Thrown for an object held by neither FlexrayFifos nor VariationPoint; by then that
        // object has already received DeleteChild(null) and been marked IsDeleted.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region IXMLFormat members

    /// <summary>
    /// Writes the data stored in the AUTOSAR object to XML.
    /// This method is applicable to sub types of Identifiable only.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter instance</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes its own child elements first, so they come before all elements below; this
      // method writes content only, and the enclosing tags belong to the caller, as the FIFO loop
      // shows.
      base.WriteElementsAsXml(xmlWriter);
      // Each text setting is written only when its field is non-null; the field is tested and the
      // property written, and both hold the same string.
      if (_wakeUpByControllerSupported != null)
      {
        xmlWriter.WriteStartElement("WAKE-UP-BY-CONTROLLER-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
        // WriteString escapes markup characters, so a stored value such as a<b is emitted as
        // a&lt;b and reads back unchanged.
        xmlWriter.WriteString(WakeUpByControllerSupported);
        xmlWriter.WriteEndElement();
      }
      // The order of these blocks must match ReadElementsFromXml, which tests each tag once in
      // this same sequence; moving a block on one side only makes that element stop matching when
      // read back.
      if (_acceptedStartupRange != null)
      {
        xmlWriter.WriteStartElement("ACCEPTED-STARTUP-RANGE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AcceptedStartupRange);
        xmlWriter.WriteEndElement();
      }
      if (_allowHaltDueToClock != null)
      {
        xmlWriter.WriteStartElement("ALLOW-HALT-DUE-TO-CLOCK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AllowHaltDueToClock);
        xmlWriter.WriteEndElement();
      }
      if (_allowPassiveToActive != null)
      {
        xmlWriter.WriteStartElement("ALLOW-PASSIVE-TO-ACTIVE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AllowPassiveToActive);
        xmlWriter.WriteEndElement();
      }
      if (_clusterDriftDamping != null)
      {
        xmlWriter.WriteStartElement("CLUSTER-DRIFT-DAMPING", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ClusterDriftDamping);
        xmlWriter.WriteEndElement();
      }
      if (_decodingCorrection != null)
      {
        xmlWriter.WriteStartElement("DECODING-CORRECTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DecodingCorrection);
        xmlWriter.WriteEndElement();
      }
      if (_delayCompensationA != null)
      {
        xmlWriter.WriteStartElement("DELAY-COMPENSATION-A", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DelayCompensationA);
        xmlWriter.WriteEndElement();
      }
      if (_delayCompensationB != null)
      {
        xmlWriter.WriteStartElement("DELAY-COMPENSATION-B", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DelayCompensationB);
        xmlWriter.WriteEndElement();
      }
      if (_externOffsetCorrection != null)
      {
        xmlWriter.WriteStartElement("EXTERN-OFFSET-CORRECTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ExternOffsetCorrection);
        xmlWriter.WriteEndElement();
      }
      if (_externRateCorrection != null)
      {
        xmlWriter.WriteStartElement("EXTERN-RATE-CORRECTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ExternRateCorrection);
        xmlWriter.WriteEndElement();
      }
      if (_externalSync != null)
      {
        xmlWriter.WriteStartElement("EXTERNAL-SYNC", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ExternalSync);
        xmlWriter.WriteEndElement();
      }
      if (_fallBackInternal != null)
      {
        xmlWriter.WriteStartElement("FALL-BACK-INTERNAL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(FallBackInternal);
        xmlWriter.WriteEndElement();
      }
      // FLEXRAY-FIFOS is omitted when the collection is empty, so an empty list and one that was
      // never touched give the same XML.
      if (FlexrayFifos.Count > 0)
      {
        xmlWriter.WriteStartElement("FLEXRAY-FIFOS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each entry to the concrete FlexrayFifoConfiguration class; each one
        // gets its own FLEXRAY-FIFO-CONFIGURATION wrapper and writes its content itself.
        foreach (FlexrayFifoConfiguration child in FlexrayFifos)
        {
          xmlWriter.WriteStartElement("FLEXRAY-FIFO-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // KEY-SLOT-ID follows the FIFO list, as the reader expects.
      if (_keySlotId != null)
      {
        xmlWriter.WriteStartElement("KEY-SLOT-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(KeySlotId);
        xmlWriter.WriteEndElement();
      }
      if (_keySlotOnlyEnabled != null)
      {
        xmlWriter.WriteStartElement("KEY-SLOT-ONLY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(KeySlotOnlyEnabled);
        xmlWriter.WriteEndElement();
      }
      if (_keySlotUsedForStartUp != null)
      {
        xmlWriter.WriteStartElement("KEY-SLOT-USED-FOR-START-UP", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(KeySlotUsedForStartUp);
        xmlWriter.WriteEndElement();
      }
      if (_keySlotUsedForSync != null)
      {
        xmlWriter.WriteStartElement("KEY-SLOT-USED-FOR-SYNC", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(KeySlotUsedForSync);
        xmlWriter.WriteEndElement();
      }
      if (_latestTx != null)
      {
        xmlWriter.WriteStartElement("LATEST-TX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LatestTx);
        xmlWriter.WriteEndElement();
      }
      if (_listenTimeout != null)
      {
        xmlWriter.WriteStartElement("LISTEN-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ListenTimeout);
        xmlWriter.WriteEndElement();
      }
      if (_macroInitialOffsetA != null)
      {
        xmlWriter.WriteStartElement("MACRO-INITIAL-OFFSET-A", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MacroInitialOffsetA);
        xmlWriter.WriteEndElement();
      }
      if (_macroInitialOffsetB != null)
      {
        xmlWriter.WriteStartElement("MACRO-INITIAL-OFFSET-B", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MacroInitialOffsetB);
        xmlWriter.WriteEndElement();
      }
      if (_maximumDynamicPayloadLength != null)
      {
        xmlWriter.WriteStartElement("MAXIMUM-DYNAMIC-PAYLOAD-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaximumDynamicPayloadLength);
        xmlWriter.WriteEndElement();
      }
      if (_microInitialOffsetA != null)
      {
        xmlWriter.WriteStartElement("MICRO-INITIAL-OFFSET-A", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MicroInitialOffsetA);
        xmlWriter.WriteEndElement();
      }
      if (_microInitialOffsetB != null)
      {
        xmlWriter.WriteStartElement("MICRO-INITIAL-OFFSET-B", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MicroInitialOffsetB);
        xmlWriter.WriteEndElement();
      }
      if (_microPerCycle != null)
      {
        xmlWriter.WriteStartElement("MICRO-PER-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MicroPerCycle);
        xmlWriter.WriteEndElement();
      }
      // The has-value flag replaces the null test used for strings; an unset duration writes no
      // element even if a double was stored earlier.
      if (HasMicrotickDuration)
      {
        xmlWriter.WriteStartElement("MICROTICK-DURATION", XmlFormatHelpers.ArNamespaceUrl);
        // Float64ToString produces the element text; the reader turns it back into a double with
        // ReadContentAsDouble.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MicrotickDuration));
        xmlWriter.WriteEndElement();
      }
      if (_nmVectorEarlyUpdate != null)
      {
        xmlWriter.WriteStartElement("NM-VECTOR-EARLY-UPDATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NmVectorEarlyUpdate);
        xmlWriter.WriteEndElement();
      }
      if (_offsetCorrectionOut != null)
      {
        xmlWriter.WriteStartElement("OFFSET-CORRECTION-OUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(OffsetCorrectionOut);
        xmlWriter.WriteEndElement();
      }
      if (_rateCorrectionOut != null)
      {
        xmlWriter.WriteStartElement("RATE-CORRECTION-OUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RateCorrectionOut);
        xmlWriter.WriteEndElement();
      }
      if (_samplesPerMicrotick != null)
      {
        xmlWriter.WriteStartElement("SAMPLES-PER-MICROTICK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SamplesPerMicrotick);
        xmlWriter.WriteEndElement();
      }
      if (_secondKeySlotId != null)
      {
        xmlWriter.WriteStartElement("SECOND-KEY-SLOT-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SecondKeySlotId);
        xmlWriter.WriteEndElement();
      }
      if (_twoKeySlotMode != null)
      {
        xmlWriter.WriteStartElement("TWO-KEY-SLOT-MODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TwoKeySlotMode);
        xmlWriter.WriteEndElement();
      }
      if (_wakeUpPattern != null)
      {
        xmlWriter.WriteStartElement("WAKE-UP-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(WakeUpPattern);
        xmlWriter.WriteEndElement();
      }
      // The variation point is written last, where the reader looks for it, and writes its own
      // content inside the VARIATION-POINT wrapper.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the data from the XML with a XmlReader into the AUTOSAR object.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base consumes its elements, the reader is on the next node; each block tests
      // only the current node and advances past its element when it matches, so elements must
      // arrive in this order and each is read at most once.
      base.ReadElementsFromXml(xmlReader);
      // Example: for a WAKE-UP-BY-CONTROLLER-SUPPORTED element holding true, Read moves to the
      // text, ReadContentAsString returns true and stops on the end tag, and the final Read moves
      // to the next sibling.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-BY-CONTROLLER-SUPPORTED")
      {
        // A self-closing tag has no text node, so the property stays as it was, null on a fresh
        // object, and only the final Read moves past the tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The text node is inspected before ReadContentAsString consumes it; the tag name passed
          // along identifies the element in anything CheckTextNode reports.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-BY-CONTROLLER-SUPPORTED");
          // Assigning through the property runs the facet check, so bad text in a file produces
          // validator messages during loading while the text is still kept.
          WakeUpByControllerSupported = xmlReader.ReadContentAsString();
        }
        // Shared by both paths: after content it steps off the end tag, after a self-closing tag
        // it steps off the tag itself.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPTED-STARTUP-RANGE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCEPTED-STARTUP-RANGE");
          AcceptedStartupRange = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOW-HALT-DUE-TO-CLOCK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOW-HALT-DUE-TO-CLOCK");
          AllowHaltDueToClock = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOW-PASSIVE-TO-ACTIVE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOW-PASSIVE-TO-ACTIVE");
          AllowPassiveToActive = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLUSTER-DRIFT-DAMPING")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLUSTER-DRIFT-DAMPING");
          ClusterDriftDamping = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // Same read pattern as the settings above; an absent element leaves the property untouched
      // and the next test sees the same node.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DECODING-CORRECTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DECODING-CORRECTION");
          DecodingCorrection = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY-COMPENSATION-A")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY-COMPENSATION-A");
          DelayCompensationA = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY-COMPENSATION-B")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY-COMPENSATION-B");
          DelayCompensationB = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERN-OFFSET-CORRECTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXTERN-OFFSET-CORRECTION");
          ExternOffsetCorrection = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERN-RATE-CORRECTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXTERN-RATE-CORRECTION");
          ExternRateCorrection = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERNAL-SYNC")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXTERNAL-SYNC");
          ExternalSync = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FALL-BACK-INTERNAL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FALL-BACK-INTERNAL");
          FallBackInternal = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FIFOS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the FLEXRAY-FIFOS start tag to its first child node.
          xmlReader.Read();
          // The reader advances only in the FLEXRAY-FIFO-CONFIGURATION branch; the end tag branch
          // exits, and any other node is left to HandleUnexpectedXmlNode, which is the only thing
          // that can move the reader in that branch.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FIFO-CONFIGURATION")
            {
              ((IXmlFormat)FlexrayFifos.AddNew()).ReadFromXml(xmlReader);
              // AddNew appends the entry before it reads its content, so entries keep file order;
              // this Read then moves on to the next node inside the list.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FLEXRAY-FIFOS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FLEXRAY-FIFOS");
            }
          }
        }
        // Moves past the closing FLEXRAY-FIFOS tag, or past the self-closing tag of an empty list;
        // entries are not cleared first, so reading into an object that already has FIFOs appends
        // to them.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SLOT-ID");
          // Stored as read, so text such as 007 keeps its leading zeros through a round trip.
          KeySlotId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-ONLY-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SLOT-ONLY-ENABLED");
          KeySlotOnlyEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USED-FOR-START-UP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SLOT-USED-FOR-START-UP");
          KeySlotUsedForStartUp = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USED-FOR-SYNC")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY-SLOT-USED-FOR-SYNC");
          KeySlotUsedForSync = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // LATEST-TX is matched only after all the key slot elements; in a file where it comes
      // earlier, these tests do not match it.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATEST-TX")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LATEST-TX");
          LatestTx = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LISTEN-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LISTEN-TIMEOUT");
          ListenTimeout = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACRO-INITIAL-OFFSET-A")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MACRO-INITIAL-OFFSET-A");
          MacroInitialOffsetA = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACRO-INITIAL-OFFSET-B")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MACRO-INITIAL-OFFSET-B");
          MacroInitialOffsetB = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH");
          MaximumDynamicPayloadLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICRO-INITIAL-OFFSET-A")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MICRO-INITIAL-OFFSET-A");
          MicroInitialOffsetA = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICRO-INITIAL-OFFSET-B")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MICRO-INITIAL-OFFSET-B");
          MicroInitialOffsetB = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICRO-PER-CYCLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MICRO-PER-CYCLE");
          MicroPerCycle = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICROTICK-DURATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MICROTICK-DURATION");
          // Parsed with ReadContentAsDouble under XML Schema double rules and assigned through the
          // setter, which raises HasMicrotickDuration; a self-closing tag leaves the flag unset.
          MicrotickDuration = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-VECTOR-EARLY-UPDATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-VECTOR-EARLY-UPDATE");
          NmVectorEarlyUpdate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-CORRECTION-OUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET-CORRECTION-OUT");
          OffsetCorrectionOut = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-CORRECTION-OUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RATE-CORRECTION-OUT");
          RateCorrectionOut = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAMPLES-PER-MICROTICK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SAMPLES-PER-MICROTICK");
          // Like the other integer settings, the text is checked by the setter but never converted
          // to a number here.
          SamplesPerMicrotick = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-KEY-SLOT-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECOND-KEY-SLOT-ID");
          SecondKeySlotId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TWO-KEY-SLOT-MODE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TWO-KEY-SLOT-MODE");
          TwoKeySlotMode = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-PATTERN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-PATTERN");
          WakeUpPattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // No emptiness test here: CreateVariationPoint replaces any existing point with a new one
        // parented to this object, and that point reads its own element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Steps past the variation point element; since this is the last element this class knows,
        // the reader is left on whatever follows, for the caller to handle.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
