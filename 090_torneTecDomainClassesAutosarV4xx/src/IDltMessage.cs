/*
 * Identifiable, variation-aware message with a string id, source file, line number and type info,
 * plus a get-only argument collection and a settable privacy level.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessage : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{
		IDltArgumentCollection DltArguments { get; }
		string MessageId { get; set; }
		string MessageLineNumber { get; set; }
		string MessageSourceFile { get; set; }
		string MessageTypeInfo { get; set; }
		/// <summary>
		/// PrivacyLevel can be assigned directly or produced with CreatePrivacyLevel.
		/// </summary>
		IPrivacyLevel PrivacyLevel { get; set; }
		IPrivacyLevel CreatePrivacyLevel();
	}
}
