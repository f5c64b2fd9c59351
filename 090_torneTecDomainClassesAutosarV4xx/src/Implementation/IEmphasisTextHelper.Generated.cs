/*
 * Lazily builds and caches the metadata description of the IEmphasisText interface, then serves
 * that one object on every later read. The description realizes itself and the base object
 * interface. It defines three optional single-valued properties, Color, Font and Type, which carry
 * no value-type descriptor. It also defines an unbounded mixed-content collection whose allowed
 * item types come from four other helpers. Reading any of those helpers' TypeDescriptor properties
 * can build their descriptors on the spot, so the first read here may start a chain of builds.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEmphasisTextHelper
   {
      /// <summary>
      /// Null until the first read; then it holds the one descriptor this class ever returns.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The full namespace is needed because, inside this class, TypeDescriptor names the
               // static property.
               torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEmphasisText));
               // The cache is set before the descriptor is filled in, so the self-reference added
               // below returns this object instead of re-entering the build.
               _typeDescriptor = typeDescriptor;
               typeDescriptor.XsdName = @"IEmphasisText";
               typeDescriptor.QualifiedName = @"EmphasisText";
               typeDescriptor.Description = @"This is an emphasized text. As a compromise it contains some rendering oriented attributes such as color and font.";
               typeDescriptor.IsInterface = true;
               typeDescriptor.LifeCycleStatus = @"valid";
               // This adds the descriptor to its own list of realized interfaces, using the cached
               // instance.
               typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Color, Font and Type add no entry to TypeDescriptors, unlike the collection
               // below, which names its allowed item types.
               IPropertyDescriptor colorPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               colorPropertyDescriptor.Name = @"Color";
               colorPropertyDescriptor.XsdName = @"COLOR";
               colorPropertyDescriptor.QualifiedName = @"EmphasisText.color";
               colorPropertyDescriptor.Description = @"This allows to recommend a color of the emphasis. It is specified bases on 6 digits RGB hex-code.";
               // Bounds 0..1 mean the property may be absent or appear once; Font and Type repeat
               // the same bounds.
               colorPropertyDescriptor.LowerMultiplicity = 0;
               colorPropertyDescriptor.UpperMultiplicity = 1;
               colorPropertyDescriptor.LifeCycleStatus = @"valid";
               IPropertyDescriptor fontPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               fontPropertyDescriptor.Name = @"Font";
               fontPropertyDescriptor.XsdName = @"FONT";
               fontPropertyDescriptor.QualifiedName = @"EmphasisText.font";
               fontPropertyDescriptor.Description = @"This specifies the font style in which the emphasized text shall be rendered.";
               fontPropertyDescriptor.LowerMultiplicity = 0;
               fontPropertyDescriptor.UpperMultiplicity = 1;
               fontPropertyDescriptor.LifeCycleStatus = @"valid";
               IPropertyDescriptor typePropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               typePropertyDescriptor.Name = @"Type";
               typePropertyDescriptor.XsdName = @"TYPE";
               typePropertyDescriptor.QualifiedName = @"EmphasisText.type";
               typePropertyDescriptor.Description = @"Indicates how the text may be emphasized. Note that this is only a proposal which can be overridden or ignored by particular formatting engines. Default is BOLD.";
               typePropertyDescriptor.LowerMultiplicity = 0;
               typePropertyDescriptor.UpperMultiplicity = 1;
               typePropertyDescriptor.LifeCycleStatus = @"valid";
               // The schema name here equals the property name, and no QualifiedName is set,
               // unlike the three properties above.
               IPropertyDescriptor mixedContentItemsPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               mixedContentItemsPropertyDescriptor.Name = @"MixedContentItems";
               mixedContentItemsPropertyDescriptor.XsdName = @"MixedContentItems";
               mixedContentItemsPropertyDescriptor.Description = @"Mixed content collection. Valid element types are:     SupscriptSubObject     SupscriptSupObject     Tt     StringObject";
               // These four descriptors are the allowed item types, in the same order the
               // description text lists them.
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(ITtHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.LowerMultiplicity = 0;
               // int.MaxValue stands for an unbounded upper limit, so the collection can hold zero
               // or more items.
               mixedContentItemsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
               mixedContentItemsPropertyDescriptor.LifeCycleStatus = @"valid";
            }
            return _typeDescriptor;
         }
      }

   }

} // EOF
