using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Blueprint base holding a get-only list of blueprint policies and a short-name pattern stored
    /// as a plain string.
    /// </summary>
    public interface IAtpBlueprint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { get; }

        string ShortNamePattern { get; set; }
    }
}
