/*
 * Declares describable PDU timing: a minimum delay with a presence flag and a transmission mode
 * declaration of the type CreateTransmissionModeDeclaration returns.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IIPduTiming : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IDescribable,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      /// <summary>
      /// A double has no null, so HasMinimumDelay tells whether a delay is set.
      /// </summary>
      double MinimumDelay {get; set;}
      bool HasMinimumDelay {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.ITransmissionModeDeclaration TransmissionModeDeclaration {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.ITransmissionModeDeclaration CreateTransmissionModeDeclaration();
   }
}
