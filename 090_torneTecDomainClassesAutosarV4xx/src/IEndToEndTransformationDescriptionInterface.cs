using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This describes parameters for E2E transformer.
    /// </summary>
    public partial interface IEndToEndTransformationDescription : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IDescribable
    , ITransformationDescription, IHasVariationPoint,  ITransformationTechnology_TransformationDescription
    {
        /// <summary>
        /// Accessor for attribute 'ClearFromValidToInvalid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String ClearFromValidToInvalid
        {
            // Transformer settings are strings unless they have an enum type; the enum ones come
            // with a Has flag.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'CounterOffset' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String CounterOffset
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'CrcOffset' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String CrcOffset
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataIdMode' of object class 'EndToEndTransformationDescription'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.DataIdModeEnum DataIdMode
        {
            // The enum value only counts while HasDataIdMode is true; an enum always holds some
            // value, so the flag marks whether it was given.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataIdMode' of object class 'EndToEndTransformationDescription'
        /// </summary>
        bool HasDataIdMode
        {
            // Clearing this makes DataIdMode count as absent even though the property still
            // returns a value.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataIdNibbleOffset' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String DataIdNibbleOffset
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'E2EProfileCompatibilityPropsRef' of object class 'EndToEndTransformationDescription'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityPropsObjectRef E2EProfileCompatibilityPropsRef
        {
            // No setter; retarget the compatibility props through the returned reference.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'MaxDeltaCounter' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MaxDeltaCounter
        {
            // Numeric settings here are text; nothing checks MinOkState against MaxErrorState.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxErrorStateInit' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MaxErrorStateInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxErrorStateInvalid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MaxErrorStateInvalid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxErrorStateValid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MaxErrorStateValid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxNoNewOrRepeatedData' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MaxNoNewOrRepeatedData
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinOkStateInit' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MinOkStateInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinOkStateInvalid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MinOkStateInvalid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinOkStateValid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String MinOkStateValid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Offset' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String Offset
        {
            // Offset is text, separate from CrcOffset and CounterOffset, and no overlap between
            // them is checked.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ProfileBehavior' of object class 'EndToEndTransformationDescription'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.EndToEndProfileBehaviorEnum ProfileBehavior
        {
            // Only meaningful while HasProfileBehavior is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ProfileBehavior' of object class 'EndToEndTransformationDescription'
        /// </summary>
        bool HasProfileBehavior
        {
            // Marks whether ProfileBehavior was given; false means absent, not the enum default.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ProfileName' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String ProfileName
        {
            // Free text; nothing here checks that it names a known profile.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'SyncCounterInit' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String SyncCounterInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'UpperHeaderBitsToShift' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String UpperHeaderBitsToShift
        {
            // Text value; no bit range is enforced here.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSize' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String WindowSize
        {
            // The window settings are independent strings and are not kept consistent by this
            // contract.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSizeInit' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String WindowSizeInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSizeInvalid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String WindowSizeInvalid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSizeValid' of object class 'EndToEndTransformationDescription'
        /// </summary>
        System.String WindowSizeValid
        {
            get;
            set;
        }
    }
}
