/*
 * Lazily builds and caches one type descriptor for ITdEventBswModeDeclaration, recording the
 * interface's names, description and life-cycle status. Its realized-interface list holds the
 * descriptor itself, then the ITdEventBsw descriptor, then the rest of the chain in the order
 * added below. Four optional, single-valued properties follow: entry, exit and scope references,
 * and a type property with no type descriptor attached. The first read of TypeDescriptor also
 * triggers the first build of each helper read here that has not yet been built.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///This class provides a type descriptor for the interface type <see cref="ITdEventBswModeDeclaration"/>.
  /// </summary>
  public class ITdEventBswModeDeclarationHelper
  {
    /// <summary>
    ///The type descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for the interface type <see cref="ITdEventBswModeDeclaration"/>.
    ///<para>
    /// This is used to describe timing events related to the mode communication on BSW level.
    ///</para>
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read builds the descriptor; after that, the cached object is returned
        // unchanged.
        if (_typeDescriptor == null)
        {
          // Because the field is set before the nested helper reads, a re-entrant read of this
          // getter returns this instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventBswModeDeclaration));
          _typeDescriptor.XsdName = "ITdEventBswModeDeclaration";
          _typeDescriptor.QualifiedName = "TDEventBswModeDeclaration";
          _typeDescriptor.Description = "This is used to describe timing events related to the mode communication on BSW level.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // This descriptor adds the ITdEventBsw entry right after itself, an entry that the
          // internal-behavior and com descriptors do not add.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventBswHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          // AddNew appends a property and hands it back, and every assignment up to the next
          // AddNew configures that property.
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "EntryModeDeclarationRef";
          property.XsdName = "ENTRY-MODE-DECLARATION-REF";
          property.QualifiedName = "TDEventBswModeDeclaration.entryModeDeclaration";
          property.Description = "Optional parameter which refines the scope of the TDEventBswModeDeclaration. If the parameter is set, the event occurs only if the mode declaration group prototype instance shall enter into the referenced ModeDeclaration.";
          // The entry and exit references both accept the mode-declaration reference type, so the
          // two differ only in name, XSD tag, qualified name and description.
          property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "ExitModeDeclarationRef";
          property.XsdName = "EXIT-MODE-DECLARATION-REF";
          property.QualifiedName = "TDEventBswModeDeclaration.exitModeDeclaration";
          property.Description = "Optional parameter which refines the scope of the TDEventBswModeDeclaration. If the parameter is set, the event occurs only if the mode declaration group prototype instance shall exit from the referenced ModeDeclaration.";
          property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "ModeDeclarationRef";
          property.XsdName = "MODE-DECLARATION-REF";
          property.QualifiedName = "TDEventBswModeDeclaration.modeDeclaration";
          property.Description = "The scope of this timing event.";
          // This scope reference accepts the group-prototype reference type, not the
          // mode-declaration reference type used by the entry and exit properties, even though its
          // name is similar.
          property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
          // Like every property in this descriptor, it allows zero or one occurrence.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          // No TypeDescriptors entry is added for this property, unlike the three references
          // above.
          property.Name = "TdEventBswModeDeclarationType";
          property.XsdName = "TD-EVENT-BSW-MODE-DECLARATION-TYPE";
          property.QualifiedName = "TDEventBswModeDeclaration.tdEventBswModeDeclarationType";
          property.Description = "The specific type of this timing event.";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }
        // Every read gets the same shared instance.
        return _typeDescriptor;
      }
    }
  }
}
