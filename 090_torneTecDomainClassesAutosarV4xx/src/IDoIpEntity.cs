/*
 * Holds one optional entity role: the enum value, plus a flag beside it that marks presence.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpEntity : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
	{
		DoIpEntityRoleEnum DoIpEntityRole { get; set; }
		bool HasDoIpEntityRole { get; set; }
	}
}
