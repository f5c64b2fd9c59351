using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Abstract superclass for E2E SignalProps or SignalGroupProps.
    /// </summary>
    public partial interface IEndToEndTransformationISignalPropsContent : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    , ITransformationISignalPropsContent

    {
        /// <summary>
        /// Accessor for attribute 'DataIds' of object class 'EndToEndTransformationISignalPropsContent'
        /// </summary>
        System.Collections.Generic.IList<System.String> DataIds
        {
            // Read-only list; edit the ids in place.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'DataLength' of object class 'EndToEndTransformationISignalPropsContent'
        /// </summary>
        System.String DataLength
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxDataLength' of object class 'EndToEndTransformationISignalPropsContent'
        /// </summary>
        System.String MaxDataLength
        {
            // MinDataLength and MaxDataLength are independent text values that are not compared.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MinDataLength' of object class 'EndToEndTransformationISignalPropsContent'
        /// </summary>
        System.String MinDataLength
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'SourceId' of object class 'EndToEndTransformationISignalPropsContent'
        /// </summary>
        System.String SourceId
        {
            // Text; no format is checked on set.
            get;
            set;
        }

    }
}
