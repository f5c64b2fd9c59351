using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// End to End communication protection profile.
    /// 
    /// This meta-class describes a profile for the end-to-end communication protection mechanism.
    /// This means that it describes which safety mechanism (end-to-end communication protection) is applied and the necessary configuration of this applied safety mechanism.
    /// </summary>
    public partial interface IEndToEndDescription : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Accessor for attribute 'Category' of object class 'EndToEndDescription'
        /// </summary>
        System.String Category
        {
            // This type has no identity of its own, so it is reached only through its owner, such
            // as EndToEndProtection.EndToEndProfile.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataIds' of object class 'EndToEndDescription'
        /// </summary>
        System.Collections.Generic.IList<System.String> DataIds
        {
            // Read-only list; edit the contained ids in place.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'DataIdMode' of object class 'EndToEndDescription'
        /// </summary>
        System.String DataIdMode
        {
            // Stored as free text here, unlike the enum-typed DataIdMode on the transformation
            // description.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataLength' of object class 'EndToEndDescription'
        /// </summary>
        System.String DataLength
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxDeltaCounterInit' of object class 'EndToEndDescription'
        /// </summary>
        System.String MaxDeltaCounterInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'CrcOffset' of object class 'EndToEndProfileBase'
        /// </summary>
        System.String CrcOffset
        {
            // This and the following three attributes belong to the profile base class but are
            // flattened into this contract.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'CounterOffset' of object class 'EndToEndProfileBase'
        /// </summary>
        System.String CounterOffset
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxNoNewOrRepeatedData' of object class 'EndToEndProfileBase'
        /// </summary>
        System.String MaxNoNewOrRepeatedData
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'SyncCounterInit' of object class 'EndToEndProfileBase'
        /// </summary>
        System.String SyncCounterInit
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DataIdNibbleOffset' of object class 'Profile01'
        /// </summary>
        System.String DataIdNibbleOffset
        {
            // Numeric settings are held as strings so the stored text round-trips unchanged; parse
            // before comparing.
            get;
            set;
        }

    }
}
