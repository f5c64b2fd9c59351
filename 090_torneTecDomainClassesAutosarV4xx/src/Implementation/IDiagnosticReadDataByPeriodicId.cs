/*
 * Builds the type metadata for the periodic-identifier read diagnostic service as three lazily
 * created descriptors: one for the shared class, one for an object reference to that class, and
 * one for a service instance. Each helper fills its static descriptor on the first read of
 * TypeDescriptor and returns that cached object on every later read. The descriptors link to each
 * other. The reference's Dest property points at the class descriptor, and the instance's
 * ReadDataClassRef property points at the reference descriptor. So the first read of the instance
 * descriptor also builds the other two if nothing has built them yet. Each descriptor lists the
 * interfaces it realizes, itself first, then adds its property descriptors one block at a time.
 */
using d=torneTec.DomainClasses.Autosar;
using cf=torneTec.DomainClasses.Autosar.Foundation;
using ci=torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Describes the class-level interface whose attributes are shared by instances; the instance
   /// descriptor reaches it only through the object-reference descriptor below, never directly.
   /// </summary>
   public class IDiagnosticReadDataByPeriodicIdClassHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor; after that it holds the one descriptor this
      /// helper hands out.
      /// </summary>
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            // The null check means construction runs once; every later read goes straight to the
            // return.
            if (_typeDescriptor == null) {
              // The field must be assigned before anything else: the self-entry added to
              // RealizedInterfaceDescriptors below reads TypeDescriptor again, and because the
              // field is already non-null, that inner read returns this half-built object instead
              // of recursing without end.
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadDataByPeriodicIdClass));
              _typeDescriptor.XsdName = "IDiagnosticReadDataByPeriodicIdClass";
              _typeDescriptor.QualifiedName = "DiagnosticReadDataByPeriodicIDClass";
              _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Read Data by periodic Identifier\" diagnostic service.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              // Puts the descriptor into its own realized-interface list, so the list starts with
              // the type itself, followed by its ancestor interfaces.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              // Reading another helper's TypeDescriptor here builds that helper's descriptor too,
              // if nothing has read it before.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              {
                 // AddNew returns the new entry, which the following lines fill in place; the
                 // braces scope the local so every block can reuse the name property.
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "MaxPeriodicDidToRead";
                 property.XsdName = "MAX-PERIODIC-DID-TO-READ";
                 property.QualifiedName = "DiagnosticReadDataByPeriodicIDClass.maxPeriodicDidToRead";
                 property.Description = "This represents the maximum number of data identifiers that can be included in one request.";
                 // Bounds of 0 and 1 make the attribute optional and single-valued; unlike
                 // PeriodicRates, no type descriptor is attached to it.
                 property.LowerMultiplicity = 0;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"valid";
              }
              {
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "PeriodicRates";
                 property.XsdName = "PERIODIC-RATES";
                 property.QualifiedName = "DiagnosticReadDataByPeriodicIDClass.periodicRate";
                 property.Description = "This represents the description of a collection of periodic rates in which the service can be executed.";
                 // The element type of the collection is the periodic-rate descriptor, which is
                 // built here on first use.
                 property.TypeDescriptors.Add(IDiagnosticPeriodicRateHelper.TypeDescriptor);
                 property.LowerMultiplicity = 0;
                 // int.MaxValue as the upper bound gives an open-ended list, so 0..int.MaxValue
                 // allows any number of rates, including none.
                 property.UpperMultiplicity = int.MaxValue;
                 property.LifeCycleStatus = @"valid";
              }
              {
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "SchedulerMaxNumber";
                 property.XsdName = "SCHEDULER-MAX-NUMBER";
                 property.QualifiedName = "DiagnosticReadDataByPeriodicIDClass.schedulerMaxNumber";
                 property.Description = "This represents the maximum number of periodic data identifiers that can be scheduled in parallel.";
                 property.LowerMultiplicity = 0;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
         }
      }
   }
   
   /// <summary>
   /// Describes a reference to the shared class; it realizes only the reference and object base
   /// interfaces, not the element hierarchy that the class descriptor carries.
   /// </summary>
   public class IDiagnosticReadDataByPeriodicIdClassObjectRefHelper
   {
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadDataByPeriodicIdClassObjectRef));
              _typeDescriptor.XsdName = "IDiagnosticReadDataByPeriodicIdClassObjectRef";
              _typeDescriptor.QualifiedName = "DiagnosticReadDataByPeriodicIdClassRef";
              _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticReadDataByPeriodicIdClass";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              // Same self-entry as in the class descriptor; it does not recurse, because the field
              // was set first.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              {
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "Dest";
                 property.XsdName = "DEST";
                 property.Description = "Attribute DEST.";
                 // Dest is the reference's only property and is typed to the class descriptor. The
                 // class helper above does not read this helper, so building one from the other
                 // cannot loop.
                 property.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor);
                 // Bounds of 1 and 1 make the target required and single.
                 property.LowerMultiplicity = 1;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
         }
      }
   }
   
   /// <summary>
   /// Describes one concrete service instance; it realizes the service-instance interface where the
   /// class descriptor realizes the service-class one.
   /// </summary>
   public class IDiagnosticReadDataByPeriodicIdHelper
   {
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadDataByPeriodicId));
              _typeDescriptor.XsdName = "IDiagnosticReadDataByPeriodicId";
              _typeDescriptor.QualifiedName = "DiagnosticReadDataByPeriodicID";
              _typeDescriptor.Description = "This represents an instance of the \"Read Data by periodic Identifier\" diagnostic service.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              {
                 // This entry stays in PropertyDescriptors with status removed and lower
                 // multiplicity 1. Anything that enumerates the properties still sees it next to
                 // the valid ReadDataClassRef and has to read LifeCycleStatus to tell them apart.
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "DataIdentifierRef";
                 property.XsdName = "DATA-IDENTIFIER-REF";
                 property.QualifiedName = "DiagnosticReadDataByPeriodicID.dataIdentifier";
                 property.Description = "This represents the corresponding DiagnosticDataIdentifier. [LifeCycleStatus = REMOVED!!!]";
                 property.TypeDescriptors.Add(IDiagnosticAbstractDataIdentifierObjectRefHelper.TypeDescriptor);
                 property.LowerMultiplicity = 1;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"removed";
              }
              {
                 cf.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                 property.Name = "ReadDataClassRef";
                 property.XsdName = "READ-DATA-CLASS-REF";
                 property.QualifiedName = "DiagnosticReadDataByPeriodicID.readDataClass";
                 property.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticReadDataByPeriodicID in the given context.";
                 // Typed to the reference descriptor, not the class descriptor. Resolving this
                 // property takes two hops: from the instance to the reference, then through the
                 // reference's Dest to the class.
                 property.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassObjectRefHelper.TypeDescriptor);
                 // Bounds of 0 and 1 let an instance carry no class reference at all.
                 property.LowerMultiplicity = 0;
                 property.UpperMultiplicity = 1;
                 property.LifeCycleStatus = @"valid";
              }
            }
            // Every call after the first returns this same object.
            return _typeDescriptor;
         }
      }
   }
}
