/*
 * Builds and caches, on first read, the descriptor for references to the MACsec global KaY
 * properties element. The single required Dest property uses the descriptor from
 * IMacSecGlobalKayPropsHelper as its target type. The first read here therefore also triggers that
 * helper's build, including its chain of base descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacSecGlobalKayPropsObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacSecGlobalKayPropsObjectRef));
                    _typeDescriptor.XsdName = @"IMacSecGlobalKayPropsObjectRef";
                    _typeDescriptor.QualifiedName = @"MacSecGlobalKayPropsRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     MacSecGlobalKayProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field is set before this line, so the self-reference returns the partly
                    // built instance rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecGlobalKayPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"Dest";
                        x.XsdName = @"DEST";
                        x.Description = @"Attribute DEST.";
                        // Links to the shared target descriptor; if that descriptor is not cached
                        // yet, its realized list and properties are built inside this call.
                        x.TypeDescriptors.Add(IMacSecGlobalKayPropsHelper.TypeDescriptor);
                        // Bounds of 1..1 allow exactly one destination per reference, and, as with
                        // the other Dest entries, no QualifiedName is set.
                        x.LowerMultiplicity = 1;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
