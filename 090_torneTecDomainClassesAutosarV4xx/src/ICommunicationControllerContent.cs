using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Specific communication controller setting like need for WakeUp quality. If the attribute doesn't exist, the use is not allowed.
  /// </summary>
  public interface ICommunicationControllerContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
  {
    /// <summary>
    /// Gets or sets the attribute 'wakeUpByControllerSupported'.
    /// Shall the controller support wake up using the controller.
    /// </summary>
    string WakeUpByControllerSupported { get; set; }
  }
}
