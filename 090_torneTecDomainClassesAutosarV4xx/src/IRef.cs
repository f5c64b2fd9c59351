/*
 * Common shape for references in this namespace: the Base, BlueprintValue and Index attributes,
 * all strings, which the ObjectRef interfaces extending it share.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
    #region Attributes

        string Base { get; set; }

        string BlueprintValue { get; set; }

        string Index { get; set; }

    #endregion

    }
}
