using System;
using System.Xml.Serialization;
using System.Linq;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class represents textual comments (called annotations) which relate to
  /// the object in which it is aggregated. These annotations are intended for use 
  /// during the development process for transferring information from one step 
  /// of the development process to the next one. The approach is similar to the 
  /// "yellow pads" ...
  /// This abstract class can be specialized in order to add some further formal properties.
  /// </summary>
  public class IGeneralAnnotationHelper
  {
    /// <summary>
    /// Cached descriptor shared by every caller; it stays null until the first read of
    /// TypeDescriptor and is never reset afterwards.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralAnnotation.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy build on first access. There is no lock, so two threads reading at once can each
        // build a descriptor, and the later assignment replaces the earlier one.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralAnnotation));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralAnnotation";
          // QualifiedName drops the leading "I" and names the model kind; XsdName keeps the
          // interface name.
          _typeDescriptor.QualifiedName = @"GeneralAnnotation";
          _typeDescriptor.Description = "This class represents textual comments (called annotations) which relate to the object in which it is aggregated. These annotations are intended for use during the development process for transferring information from one step of the development process to the next one. The approach is similar to the \"yellow pads\" ... This abstract class can be specialized in order to add some further formal properties.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor lists itself first among its realized interfaces, so a kind check
          // against this descriptor matches its own kind as well as its bases.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // Reading another helper's TypeDescriptor here builds that descriptor too, if it is not
          // built yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //AddNew property descriptor for Label
          {
            // Properties are appended in this order, so Label comes before AnnotationOrigin and
            // AnnotationText.
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"Label";
            propertyDesc.XsdName = @"LABEL";
            propertyDesc.QualifiedName = @"GeneralAnnotation.label";
            propertyDesc.Description = @"This is the headline for the annotation.";
            propertyDesc.TypeDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
            // Lower 0 and upper 1 make Label optional, with at most one value.
            propertyDesc.LowerMultiplicity = 0;
            propertyDesc.UpperMultiplicity = 1;
            propertyDesc.LifeCycleStatus = @"valid";
          }
          //AddNew property descriptor for AnnotationOrigin
          {
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"AnnotationOrigin";
            propertyDesc.XsdName = @"ANNOTATION-ORIGIN";
            propertyDesc.QualifiedName = @"GeneralAnnotation.annotationOrigin";
            // No type descriptor is added for AnnotationOrigin, unlike Label and AnnotationText.
            propertyDesc.Description = @"This attribute identifies the origin of the annotation. It is an arbitrary string since it can be an individuals name as well as the name of a tool or even the name of a process step.";
            // Exactly one origin is required, since lower and upper are both 1.
            propertyDesc.LowerMultiplicity = 1;
            propertyDesc.UpperMultiplicity = 1;
            propertyDesc.LifeCycleStatus = @"valid";
          }
          //AddNew property descriptor for AnnotationText
          {
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"AnnotationText";
            propertyDesc.XsdName = @"ANNOTATION-TEXT";
            propertyDesc.QualifiedName = @"GeneralAnnotation.annotationText";
            propertyDesc.Description = @"This is the text of the annotation.";
            propertyDesc.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
            // Exactly one text block is required per annotation.
            propertyDesc.LowerMultiplicity = 1;
            propertyDesc.UpperMultiplicity = 1;
            propertyDesc.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
