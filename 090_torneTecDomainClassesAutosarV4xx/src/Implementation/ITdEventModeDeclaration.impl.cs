/*
 * Builds a single shared metadata descriptor for the ITdEventModeDeclaration interface on first
 * read, and hands that same instance to every later caller. The descriptor carries its XSD and
 * qualified names, a description and a life-cycle status. It also lists the interfaces it
 * realizes, gathered from other helper classes' TypeDescriptor properties. Finally it holds one
 * property descriptor per model property, with its allowed value types and multiplicity bounds.
 * Reading TypeDescriptor is the only entry point, and nothing has to be called before it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ITdEventModeDeclarationHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until the first read of TypeDescriptor fills it, and after
    /// that the getter returns this same object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Returns the type descriptor of ITdEventModeDeclaration.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any other helper's TypeDescriptor is read. Because of
          // that, the self-reference below finds it non-null and gets back this still-incomplete
          // object instead of entering the build again.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventModeDeclaration));
          _typeDescriptor.XsdName = @"ITdEventModeDeclaration";
          _typeDescriptor.QualifiedName = @"TDEventModeDeclaration";
          _typeDescriptor.Description = @"A [ARMetaClass{TimingDescriptionEvent}] triggered by a mode switch in a [ARMetaClass{ModeSwitchInterface}] on VFB level.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Adds the descriptor to its own list of realized interfaces. Since the field is already
          // set, this read returns the object being built rather than building a second one.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Each AddNew call yields a new property descriptor, which the following lines then fill
          // in field by field. The four properties are added in the order written here.
          IPropertyDescriptor propDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor0.Name = @"EntryModeDeclarationRef";
          propDescriptor0.XsdName = @"ENTRY-MODE-DECLARATION-REF";
          propDescriptor0.QualifiedName = @"TDEventModeDeclaration.entryModeDeclaration";
          propDescriptor0.Description = @"Optional parameter which refines the scope of the TDEventModeDeclaration. If the parameter is set, the event occurs only if the mode declaration group prototype instance shall enter into the referenced ModeDeclaration.";
          propDescriptor0.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
          // Bounds 0 and 1 record the entry mode reference as optional and single-valued. The exit
          // reference and mode group reference below use the same bounds.
          propDescriptor0.LowerMultiplicity = 0;
          propDescriptor0.UpperMultiplicity = 1;
          propDescriptor0.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor1.Name = @"ExitModeDeclarationRef";
          propDescriptor1.XsdName = @"EXIT-MODE-DECLARATION-REF";
          propDescriptor1.QualifiedName = @"TDEventModeDeclaration.exitModeDeclaration";
          propDescriptor1.Description = @"Optional parameter which refines the scope of the TDEventModeDeclaration. If the parameter is set, the event occurs only if the mode declaration group prototype instance shall exit from the referenced ModeDeclaration.";
          propDescriptor1.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
          propDescriptor1.LowerMultiplicity = 0;
          propDescriptor1.UpperMultiplicity = 1;
          propDescriptor1.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor2.Name = @"ModeDeclarationRef";
          propDescriptor2.XsdName = @"MODE-DECLARATION-REF";
          propDescriptor2.QualifiedName = @"TDEventModeDeclaration.modeDeclaration";
          propDescriptor2.Description = @"The referenced [ARMetaClass{ModeDeclarationGroupPrototype}] from a{ModeSwitchInterface}].";
          propDescriptor2.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
          propDescriptor2.LowerMultiplicity = 0;
          propDescriptor2.UpperMultiplicity = 1;
          propDescriptor2.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          // The event type property gets no entry in its TypeDescriptors list, unlike the three
          // reference properties before it.
          propDescriptor3.Name = @"TdEventModeDeclarationType";
          propDescriptor3.XsdName = @"TD-EVENT-MODE-DECLARATION-TYPE";
          propDescriptor3.QualifiedName = @"TDEventModeDeclaration.tdEventModeDeclarationType";
          propDescriptor3.Description = @"The specific type of this timing event.";
          propDescriptor3.LowerMultiplicity = 0;
          propDescriptor3.UpperMultiplicity = 1;
          propDescriptor3.LifeCycleStatus = @"valid";
        }
        // Every read after the first skips the block above and returns the cached object
        // unchanged.
        return _typeDescriptor;
      }
    }
  }
}
