/*
 * Lazily builds the descriptor for the IBuildActionObjectRef interface. This is a reference type
 * whose only property, Dest, is typed by the descriptor from IBuildActionHelper. The static field
 * is filled on the first read of TypeDescriptor and reused afterward.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBuildActionObjectRefHelper
    {

private static ITypeDescriptor _typeDescriptor;
public static ITypeDescriptor TypeDescriptor
{
   get
   {
      if (_typeDescriptor == null)
      {
            _typeDescriptor = new TypeDescriptor(typeof(IBuildActionObjectRef));
         _typeDescriptor.XsdName = "IBuildActionObjectRef";
         _typeDescriptor.QualifiedName = "BuildActionRef";
         _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BuildAction";
         _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";

            // This self-read works only because the field was set above. It returns the partly
            // built instance, while the reads of the other helpers below may build their own
            // descriptors on the spot.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "Dest";
            pd.XsdName = "DEST";
            pd.Description = "Attribute DEST.";
            // The first read here can trigger IBuildActionHelper's lazy build. Dest is then bound
            // to that shared instance.
            pd.TypeDescriptors.Add(IBuildActionHelper.TypeDescriptor);
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }

         }

      return _typeDescriptor;
   } 
}
    }    }

#pragma warning restore 1591
