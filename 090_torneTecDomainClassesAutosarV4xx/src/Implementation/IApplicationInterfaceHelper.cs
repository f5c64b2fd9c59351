/*
 * Builds the descriptor for the IApplicationInterface port interface, which is marked "draft" both
 * for the type and for each of its properties. The descriptor realizes a long chain of interfaces,
 * starting with itself and the port-interface and blueprint hierarchy. It declares three
 * collection properties, Attributes, Commands and Indications, typed as fields, client-server
 * operations and variable data prototypes. Each of these properties is unbounded and splitable by
 * element short name and variation-point label. The whole object is built once on the first
 * TypeDescriptor read and cached in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationInterfaceHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the realized-interface reads, so that the self-reference and any
               // helper that reads back into this one get the cached object instead of recursing.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationInterface));
               _typeDescriptor.XsdName = "IApplicationInterface";
               _typeDescriptor.QualifiedName = "ApplicationInterface";
               _typeDescriptor.Description = "This represents the ability to define a PortInterface that consists of a composition of commands (method calls), indications (events) and attributes (fields)";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "draft";
               // Fifteen interface descriptors are added in a fixed order. Each read may build
               // that helper's descriptor on first use, so the first access here can build many
               // descriptors.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // A single local variable is reused for all three properties. Each AddNew result
               // has to be fully set up before the next AddNew replaces the reference.
               IPropertyDescriptor prop;

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "Attributes";
               prop.XsdName = "ATTRIBUTES";
               prop.QualifiedName = "ApplicationInterface.attribute";
               prop.Description = "This represents the set of attributes defined in the context of an Abstract Platform ApplicationInterface. [LifeCycleStatus = DRAFT!!!]";
               prop.TypeDescriptors.Add(Implementation.IFieldHelper.TypeDescriptor);
               prop.LowerMultiplicity = 0;
               // int.MaxValue acts as an unbounded upper limit; with a lower bound of 0 the
               // collection may be empty or hold any number of fields.
               prop.UpperMultiplicity = int.MaxValue;
               prop.IsSplitable = true;
               // The split key names two paths, the element's shortName and its
               // variationPoint.shortLabel. The split key for each property follows the element
               // name of that property: attribute, command or indication.
               prop.Splitkey = "attribute.shortName, attribute.variationPoint.shortLabel";
               // All three properties carry the same latest binding time,
               // "blueprintDerivationTime".
               prop.LatestBindingTime = "blueprintDerivationTime";
               prop.LifeCycleStatus = "draft";

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "Commands";
               prop.XsdName = "COMMANDS";
               prop.QualifiedName = "ApplicationInterface.command";
               prop.Description = "This represents the collection of commands or function calls (with optional data arguments) defined in the context of an ApplicationInterface. [LifeCycleStatus = DRAFT!!!]";
               // Commands take client-server operations as their element type, while Attributes
               // use fields and Indications use variable data prototypes.
               prop.TypeDescriptors.Add(Implementation.IClientServerOperationHelper.TypeDescriptor);
               prop.LowerMultiplicity = 0;
               prop.UpperMultiplicity = int.MaxValue;
               prop.IsSplitable = true;
               prop.Splitkey = "command.shortName, command.variationPoint.shortLabel";
               prop.LatestBindingTime = "blueprintDerivationTime";
               prop.LifeCycleStatus = "draft";

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "Indications";
               prop.XsdName = "INDICATIONS";
               prop.QualifiedName = "ApplicationInterface.indication";
               prop.Description = "This represents the collection of indication or events (with optional data argument) defined in the context of an ApplicationInterface. [LifeCycleStatus = DRAFT!!!]";
               // The last property follows the same pattern: 0 to unbounded, splitable, and a
               // "draft" life-cycle status.
               prop.TypeDescriptors.Add(Implementation.IVariableDataPrototypeHelper.TypeDescriptor);
               prop.LowerMultiplicity = 0;
               prop.UpperMultiplicity = int.MaxValue;
               prop.IsSplitable = true;
               prop.Splitkey = "indication.shortName, indication.variationPoint.shortLabel";
               prop.LatestBindingTime = "blueprintDerivationTime";
               prop.LifeCycleStatus = "draft";
            }
            return _typeDescriptor;
         }
      }
   }
}
