/*
 * Reference to a remote IAM subject. Dest gives the subtype as
 * AbstractIamRemoteSubjectSubtypesEnum, Target the abstract interface, and three TargetAs
 * properties the IP, IPsec and TLS subject interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractIamRemoteSubjectObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        AbstractIamRemoteSubjectSubtypesEnum Dest { get; set; }

        IAbstractIamRemoteSubject Target { get; set; }

        IIpIamRemoteSubject TargetAsIpIamRemoteSubject { get; set; }

        IIpSecIamRemoteSubject TargetAsIpSecIamRemoteSubject { get; set; }

        ITlsIamRemoteSubject TargetAsTlsIamRemoteSubject { get; set; }
    }
}
