using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes the com spec props for an End to End transformation.
    /// </summary>
    public partial interface IEndToEndTransformationComSpecProps : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IDescribable
    , ITransformationComSpecProps, IServerComSpec_TransformationComSpecProps, IClientComSpec_TransformationComSpecProps, IReceiverComSpec_TransformationComSpecProps

    {
        /// <summary>
        /// Accessor for attribute 'ClearFromValidToInvalid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String ClearFromValidToInvalid
        {
            // This flag and the two disable flags are strings, so no boolean parsing happens on
            // set.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DisableEndToEndCheck' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String DisableEndToEndCheck
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DisableEndToEndStateMachine' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String DisableEndToEndStateMachine
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'E2EProfileCompatibilityPropsRef' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityPropsObjectRef E2EProfileCompatibilityPropsRef
        {
            // No setter; the compatibility props reference is changed through the returned object.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'MaxDeltaCounter' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MaxDeltaCounter
        {
            // The counter, error-state and window settings here are strings with no numeric
            // validation; parse and compare them yourself.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxErrorStateInit' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MaxErrorStateInit
        {
            // The MaxErrorState and MinOkState pairs exist per state Init, Invalid and Valid, and
            // each pair is set independently with no cross-check.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxErrorStateInvalid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MaxErrorStateInvalid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxErrorStateValid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MaxErrorStateValid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxNoNewOrRepeatedData' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MaxNoNewOrRepeatedData
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinOkStateInit' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MinOkStateInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinOkStateInvalid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MinOkStateInvalid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinOkStateValid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String MinOkStateValid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'SyncCounterInit' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String SyncCounterInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSize' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String WindowSize
        {
            // WindowSize stands alone next to the per-state WindowSize values; this contract does
            // not tie them together.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSizeInit' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String WindowSizeInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSizeInvalid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String WindowSizeInvalid
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'WindowSizeValid' of object class 'EndToEndTransformationComSpecProps'
        /// </summary>
        System.String WindowSizeValid
        {
            get;
            set;
        }

    }
}
