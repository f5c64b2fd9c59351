/*
 * Lazily builds and caches one descriptor for the IInitialSdDelayConfig interface, and returns
 * that same instance on every later read. The descriptor names the interface and realizes itself
 * plus the base AUTOSAR object interface. It then registers four optional property descriptors: a
 * maximum and a minimum initial delay, a base delay for repetitions, and a maximum repetition
 * count. None of these property descriptors is given a type descriptor, so only their names,
 * multiplicity and descriptions describe them. Any helper that reads this descriptor sees the
 * properties in the order they are added here.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInitialSdDelayConfigHelper
  {
    /// <summary>
    /// Null until the first read of the property, then holds the shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first call builds the descriptor. Every later call returns the cached object.
        if (_typeDescriptor == null)
        {
          // The field is set first so that the self-reference added next reads back this same
          // object instead of building a second one.
          _typeDescriptor = new TypeDescriptor(typeof(IInitialSdDelayConfig));
          _typeDescriptor.XsdName = "IInitialSdDelayConfig";
          _typeDescriptor.QualifiedName = "InitialSdDelayConfig";
          _typeDescriptor.Description = "This element is used to configure the offer behavior of the server and the find behavior on the client.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself as a realized interface. This works only because the field
          // is already non-null when the property is read here.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Only the base AUTOSAR object interface is realized beyond itself. There is no
          // variation-point interface, unlike several sibling helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          {
            // Each property sits in its own brace block, so the local `m` can be declared again
            // for the next property without a name clash.
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"InitialDelayMaxValue";
            m.XsdName = @"INITIAL-DELAY-MAX-VALUE";
            m.QualifiedName = @"InitialSdDelayConfig.initialDelayMaxValue";
            // The CP and AP wording, together with its begin and end restrict markers, is stored
            // verbatim as one description string. Nothing here splits it by platform.
            m.Description = @"begin restrict to CP Max Value in seconds to delay randomly the first offer (if aggregated by SdServerConfig) or the transmission of a find message (if aggregated by SdClientConfig). end restrict to CP begin restrict to AP Max Value in seconds to delay randomly the first offer (if aggregated in role initialOfferBehavior by SomeipSdServerServiceInstanceConfig) or the transmission of a find message (if aggregated in role initialFindBehavior by SomeipSdClientServiceInstanceConfig). end restrict to AP";
            // With a lower bound of 0 and an upper bound of 1, the maximum delay is optional and
            // holds at most one value.
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // The minimum delay is registered after the maximum. Code that enumerates
            // PropertyDescriptors therefore sees the maximum first.
            m.Name = @"InitialDelayMinValue";
            m.XsdName = @"INITIAL-DELAY-MIN-VALUE";
            m.QualifiedName = @"InitialSdDelayConfig.initialDelayMinValue";
            m.Description = @"begin restrict to CP Min Value in seconds to delay randomly the first offer or the transmission of a find message (if aggregated by SdClientConfig). end restrict to CP begin restrict to AP Min Value in seconds to delay randomly the first offer (if aggregated in role initialOfferBehavior by SomeipSdServerServiceInstanceConfig) or the transmission of a find message (if aggregated in role initialFindBehavior by SomeipSdClientServiceInstanceConfig). end restrict to AP";
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // Like the two delay properties, this entry has no TypeDescriptors, so it carries no
            // value type beyond its name and description.
            m.Name = @"InitialRepetitionsBaseDelay";
            m.XsdName = @"INITIAL-REPETITIONS-BASE-DELAY";
            m.QualifiedName = @"InitialSdDelayConfig.initialRepetitionsBaseDelay";
            m.Description = @"begin restrict to CP The base delay for offer repetitions (if aggregated by SdServerConfig) or find repetitions (if aggregated by SdClientConfig). Successive find messages have an exponential back off delay. end restrict to CP begin restrict to AP The base delay for offer repetitions (if aggregated in role initialOfferBehavior by SomeipSdServerServiceInstanceConfig) or find repetitions (if aggregated in role initialFindBehavior by SomeipSdClientServiceInstanceConfig). Successive find messages have an exponential back off delay. end restrict to AP";
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // This is the fourth and last property, and it has the same optional single-value
            // multiplicity as the other three.
            m.Name = @"InitialRepetitionsMax";
            m.XsdName = @"INITIAL-REPETITIONS-MAX";
            m.QualifiedName = @"InitialSdDelayConfig.initialRepetitionsMax";
            m.Description = @"begin restrict to CP Describes the maximum amount of offer repetitions (if aggregated by SdServerConfig) or the maximum amount of find repetitions (if aggregated by SdClientConfig). end restrict to CP begin restrict to AP Describes the maximum amount of offer repetitions (if aggregated in role initialOfferBehavior by SomeipSdServerServiceInstanceConfig) or the maximum amount of find repetitions (if aggregated in role initialFindBehavior by SomeipSdClientServiceInstanceConfig). end restrict to AP";
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
        }
        // On every call after the first, this is the only line that runs.
        return _typeDescriptor;
      }
    }

  }
}
