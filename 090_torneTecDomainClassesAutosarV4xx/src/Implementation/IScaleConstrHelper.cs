/*
 * Builds the shared descriptor for IScaleConstr on first read, adding five property descriptors
 * after the self entry and the base interface entry. Four of the five have LifeCycleStatus
 * "obsolete" and a matching marker in their description text; only Desc is "valid". The two limit
 * properties also carry a latest binding time. Other helpers supply the value-type descriptors for
 * the label, the description and the limits, and reading them may build those descriptors at that
 * point.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface IScaleConstr.
   /// </summary>
   public class IScaleConstrHelper
   { 
      /// <summary>
      /// Type descriptor for the interface IScaleConstr.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface IScaleConstr.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Building happens only while the field is null; after that the same instance is
            // returned.
            if (_typeDescriptor == null)
            {
               // Set before the self-reference read below, which would otherwise call this getter
               // again with a null field and never end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IScaleConstr));

               _typeDescriptor.XsdName = "IScaleConstr";

               _typeDescriptor.QualifiedName = "ScaleConstr";
               _typeDescriptor.Description = "This meta-class represents the ability to specify constraints as a list of intervals (called scales).";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Validity has no entry in TypeDescriptors, unlike the other four properties of
               // this type.
               propertyDescriptor0.Name = "Validity";
               propertyDescriptor0.XsdName = "VALIDITY";
               propertyDescriptor0.QualifiedName = "ScaleConstr.validity";
               propertyDescriptor0.Description = "Specifies if the values defined by the scales are considered to be valid. If the attribute is missing then the default value is \"VALID\". [LifeCycleStatus = OBSOLETE!!!]";
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               // The status string is set separately from the marker text in Description; for each
               // of the four retired properties both are set, and a change to one does not update
               // the other.
               propertyDescriptor0.LifeCycleStatus = "obsolete";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor1.Name = "ShortLabel";
               propertyDescriptor1.XsdName = "SHORT-LABEL";
               propertyDescriptor1.QualifiedName = "ScaleConstr.shortLabel";
               propertyDescriptor1.Description = "This element specifies a short name for the scaleConstr. This can for example be used to create more specific messages of a constraint checker. The constraints cannot be associated in the meta-model, therefore shortLabel is somehow a substitute for shortName. [LifeCycleStatus = OBSOLETE!!!]";
               propertyDescriptor1.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = "obsolete";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor2.Name = "Desc";
               propertyDescriptor2.XsdName = "DESC";
               propertyDescriptor2.QualifiedName = "ScaleConstr.desc";
               // The string holds the escaped entity text literally, ampersands included, rather
               // than angle brackets.
               propertyDescriptor2.Description = "&lt;desc&gt; represents a general but brief description of the object in question.";
               propertyDescriptor2.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
               propertyDescriptor2.LowerMultiplicity = 0;
               propertyDescriptor2.UpperMultiplicity = 1;
               // Desc is the only property of this type whose status is "valid".
               propertyDescriptor2.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor3.Name = "LowerLimit";
               propertyDescriptor3.XsdName = "LOWER-LIMIT";
               propertyDescriptor3.QualifiedName = "ScaleConstr.lowerLimit";
               propertyDescriptor3.Description = "This specifies the lower limit of the scale. [LifeCycleStatus = OBSOLETE!!!]";
               propertyDescriptor3.TypeDescriptors.Add(ILimitHelper.TypeDescriptor);
               propertyDescriptor3.LowerMultiplicity = 0;
               propertyDescriptor3.UpperMultiplicity = 1;
               // Of this type's five properties, only the two limits set LatestBindingTime; the
               // other three leave it unset.
               propertyDescriptor3.LatestBindingTime = "preCompileTime";
               propertyDescriptor3.LifeCycleStatus = "obsolete";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor4.Name = "UpperLimit";
               propertyDescriptor4.XsdName = "UPPER-LIMIT";
               propertyDescriptor4.QualifiedName = "ScaleConstr.upperLimit";
               propertyDescriptor4.Description = "This specifies the upper limit of a the scale. [LifeCycleStatus = OBSOLETE!!!]";
               // The upper limit takes the same value-type descriptor from ILimitHelper as the
               // lower limit, and it has the same multiplicity, binding time and status.
               propertyDescriptor4.TypeDescriptors.Add(ILimitHelper.TypeDescriptor);
               propertyDescriptor4.LowerMultiplicity = 0;
               propertyDescriptor4.UpperMultiplicity = 1;
               propertyDescriptor4.LatestBindingTime = "preCompileTime";
               propertyDescriptor4.LifeCycleStatus = "obsolete";
            }

            return _typeDescriptor;
         }
      }
   } // IScaleConstrHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
