/*
 * Models a software cluster design element of the AUTOSAR V4xx meta-model: an identifiable object
 * that holds an optional variation point, an optional root composition, several reference lists
 * and one DoIP logical address reference. The reference lists and the DoIP reference are created
 * on first access, with this object passed to their constructors, so their getters never return
 * null. VariationPoint and RootComposition stay null until they are set, and they record this
 * object as their ParentElement when assigned. Generic tooling reaches the members by name through
 * GetPropertyValue, SetPropertyValue, the short-name indexer and the shared static TypeDescriptor.
 * Visiting, deletion and XML reading and writing each handle the inherited members through the
 * base class first and then walk this type's members in a fixed order. WriteElementsAsXml and
 * ReadElementsFromXml use the same element order, and the forward-only reader depends on it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.V4xx;
   using helper = torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDesignHelper;
   using impl = torneTec.DomainClasses.Autosar.V4xx.Implementation.SoftwareClusterDesign;

   /// <summary>
   /// <para>This meta-class represents the ability for the OEM to design the grouping of software uploadable to a specific target Machine.</para>
   /// </summary>
   public class SoftwareClusterDesign : AutosarIdentifiableObject, ISoftwareClusterDesign
   {
      /// <summary>
      /// Optional child that stays null until it is assigned through the property or
      /// CreateVariationPoint. The short-name indexer searches it last.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Backing field for a lazily created collection, so always read it through
      /// ContainedProcessRefs. The field stays null until that getter first runs.
      /// </summary>
      private IProcessDesignObjectRefCollection _containedProcessRefs;
      private IDiagnosticContributionSetObjectRefCollection _diagnosticContributionRefs;
      /// <summary>
      /// Holds a single reference rather than a collection, but it is also created on first access.
      /// SetPropertyValue refuses to replace it by name.
      /// </summary>
      private IDoIpLogicalAddressObjectRef _doIpLogicalAddressRef;
      private IMachineDesignObjectRefCollection _intendedTargetMachineRefs;
      /// <summary>
      /// Filled by the RequiredArElementRefs getter with an ArElementObjectRefCollection, even
      /// though the field is typed as GalroDorElementObjectRefCollection.
      /// </summary>
      private GalroDorElementObjectRefCollection _requiredArElementRefs;
      private IUploadableDesignElementObjectRefCollection _requiredDesignElementRefs;
      private IFibexElementObjectRefCollection _requiredFibexElementRefs;
      private IUploadablePackageElementObjectRefCollection _requiredPackageElementRefs;
      /// <summary>
      /// Optional child, like _variationPoint. The indexer compares the name with this child's own
      /// ShortName before it searches anything else.
      /// </summary>
      private IRootSwClusterDesignComponentPrototype _rootComposition;
      /// <summary>
      /// Static, so every instance shares one descriptor. It is built on the first read of
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Constructor
      /// </summary>
      public SoftwareClusterDesign()
      {
      }

      /// <summary>
      /// Constructor that takes the parent as argument
      /// </summary>
      public SoftwareClusterDesign(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Constructor that takes the object's short name as argument
      /// </summary>
      public SoftwareClusterDesign(string shortName)
         : base(shortName)
      {
      }

      /// <summary>
      /// <para>Variation Point</para>
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get 
         { 
            return _variationPoint; 
         }
         set
         {
            // The field is assigned first. A null value only clears the field and leaves every
            // ParentElement untouched.
            _variationPoint = value;
            if (value != null)
            {
               // Records this object as the parent of the assigned point.
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// <para>Contains all of the process executables within the scope of the cluster.</para>
      /// </summary>
      public IProcessDesignObjectRefCollection ContainedProcessRefs
      {
         get 
         { 
            // Created on first read, with this object passed in, so callers can add items straight
            // away without a null check. Because AcceptVisitor, WriteElementsAsXml,
            // GetPropertyValue and DeleteChild all read the property, they create the collection
            // even when it stays empty.
            if (_containedProcessRefs == null)
            {
               _containedProcessRefs = new ProcessDesignObjectRefCollection(this);
            }
            return _containedProcessRefs; 
         }
      }
      /// <summary>
      /// <para>Contains the diagnostic contribution sets for this cluster.</para>
      /// </summary>
      public IDiagnosticContributionSetObjectRefCollection DiagnosticContributionRefs
      {
         get 
         { 
            if (_diagnosticContributionRefs == null)
            {
               // The same lazy creation as ContainedProcessRefs, here for the diagnostic
               // contribution set references.
               _diagnosticContributionRefs = new DiagnosticContributionSetObjectRefCollection(this);
            }
            return _diagnosticContributionRefs; 
         }
      }
      /// <summary>
      /// <para>Specifies the DoIpLogicalAddress for this cluster to be used in the UDP (or TCP) tunneled arrays of DiagnosticAddresses when tunneled by DoIP.</para>
      /// </summary>
      public IDoIpLogicalAddressObjectRef DoIpLogicalAddressRef
      {
         get 
         { 
            if (_doIpLogicalAddressRef == null)
            {
               // This reference is created empty on first access and is never replaced. That is
               // why WriteElementsAsXml tests its TargetPath instead of testing for null.
               _doIpLogicalAddressRef = new DoIpLogicalAddressObjectRef(this);
            }
            return _doIpLogicalAddressRef; 
         }
      }
      /// <summary>
      /// <para>Reference to a set of intended Machines. The intention is that all of the software hierarchy and software associated with this cluster is deployable to any of the Machines named.</para>
      /// </summary>
      public IMachineDesignObjectRefCollection IntendedTargetMachineRefs
      {
         get 
         { 
            if (_intendedTargetMachineRefs == null)
            {
               // Lazily created list of machine design references. After the first access, the
               // same collection object is returned on every read.
               _intendedTargetMachineRefs = new MachineDesignObjectRefCollection(this);
            }
            return _intendedTargetMachineRefs; 
         }
      }
      /// <summary>
      /// <para>Contains the series of ArElements required to integrate the signals and software hierarchy contained in the cluster.</para>
      /// </summary>
      public GalroDorElementObjectRefCollection RequiredArElementRefs
      {
         get 
         { 
            if (_requiredArElementRefs == null)
            {
               // Stores an ArElementObjectRefCollection behind a property typed as
               // GalroDorElementObjectRefCollection, so callers only see the latter type.
               _requiredArElementRefs = new ArElementObjectRefCollection(this);
            }
            return _requiredArElementRefs; 
         }
      }
      /// <summary>
      /// <para>Contains the series of Design Level DataElements required to integrate the signals and software hierarchy contained in the cluster.</para>
      /// </summary>
      public IUploadableDesignElementObjectRefCollection RequiredDesignElementRefs
      {
         get 
         { 
            if (_requiredDesignElementRefs == null)
            {
               // Lazily created list of uploadable design element references.
               _requiredDesignElementRefs = new UploadableDesignElementObjectRefCollection(this);
            }
            return _requiredDesignElementRefs; 
         }
      }
      /// <summary>
      /// <para>Contains the series of FibexElements required to integrate the signals and software hierarchy contained in the cluster.</para>
      /// </summary>
      public IFibexElementObjectRefCollection RequiredFibexElementRefs
      {
         get 
         { 
            if (_requiredFibexElementRefs == null)
            {
               // Lazily created list of fibex element references.
               _requiredFibexElementRefs = new FibexElementObjectRefCollection(this);
            }
            return _requiredFibexElementRefs; 
         }
      }
      /// <summary>
      /// <para>Contains the series of UploadablePackageElementElements required to integrate the signals and software hierarchy contained in the cluster.</para>
      /// </summary>
      public IUploadablePackageElementObjectRefCollection RequiredPackageElementRefs
      {
         get 
         { 
            if (_requiredPackageElementRefs == null)
            {
               // Lazily created list of uploadable package element references.
               _requiredPackageElementRefs = new UploadablePackageElementObjectRefCollection(this);
            }
            return _requiredPackageElementRefs; 
         }
      }
      /// <summary>
      /// <para>Contains the root component represented in this cluster. Building the transitive close of that component will be sufficient to determine all components in the cluster.</para>
      /// </summary>
      public IRootSwClusterDesignComponentPrototype RootComposition
      {
         get 
         { 
            return _rootComposition; 
         }
         set
         {
            // As with VariationPoint, the field is set first, and a null value simply detaches the
            // child without touching any parent link.
            _rootComposition = value;
            if (value != null)
            {
               // Records this object as the parent of the new root composition.
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Index access of child elements by short name
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // The root composition is matched directly by its ShortName. The other children are
            // asked to resolve the name themselves, and the first non-null answer in the order
            // below wins.
            if (RootComposition != null && RootComposition.ShortName == shortName)
            {
               return RootComposition;
            }
            // On a hit, each child's indexer runs twice: once for the test and once for the
            // returned value.
            if (Desc != null && (Desc[shortName] != null))
            {
               return Desc[shortName];
            }
            if (AdminData != null && (AdminData[shortName] != null))
            {
               return AdminData[shortName];
            }
            if (Introduction != null && (Introduction[shortName] != null))
            {
               return Introduction[shortName];
            }
            if (Annotations[shortName] != null)
            {
               return Annotations[shortName];
            }
            if (VariationPoint != null && (VariationPoint[shortName] != null))
            {
               return VariationPoint[shortName];
            }
            // The reference collections and the DoIP reference are not searched. A name found only
            // among them therefore yields null.
            return null;
         }
      }

      /// <summary>
      /// Creates a new VariationPoint instance
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing point. Because the assignment goes through the setter, the new
         // point gets this object as its parent.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Creates a new RootCompositionSoftwareClusterDesignComponentPrototype instance
      /// </summary>
      public IRootSwClusterDesignComponentPrototype CreateRootComposition(string shortName = null)
      {
         // shortName goes to the factory unchanged and defaults to null. ReadElementsFromXml calls
         // this method without a name and then lets ReadFromXml fill the new prototype.
         RootComposition = V4xxMain.Factory.CreateRootSwClusterDesignComponentPrototype(shortName);
         return RootComposition;
      }

      /// <summary>
      /// Accepts a visitor object (will be called by the visitor object)
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is neither visited nor descended into.
         if(IsDeleted)
            return;

         // The visitor sees this object before any of its children, which gives a pre-order walk.
         visitor.Visit(this, role);

         // skip recursive visiting if level is exceeded
         visitor.CurrentLevel++;
         // The level is raised before it is compared. Example: entering with CurrentLevel 0 and
         // MaxLevel 0 raises it to 1, and 1 > 0 means no child is visited. Entering with MaxLevel
         // 1 gives 1 > 1, which is false, so every present child is visited.
         if(!(visitor.CurrentLevel > visitor.MaxLevel))
         {
            // A child is visited only when it is present or non-empty, and each visit passes a
            // role string that names the property it came from.
            if(ShortNameFragments.Count > 0)
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if(LongName != null)
            {
               LongName.AcceptVisitor(visitor, "LongName");
            }
            if(Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
            if(AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if(Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if(Annotations.Count > 0)
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if(VariationPoint != null)
            {
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading Count goes through the lazy getters, so a visit also creates any collection
            // that did not exist yet.
            if(ContainedProcessRefs.Count > 0)
            {
               ContainedProcessRefs.AcceptVisitor(visitor, "ContainedProcessRefs");
            }
            if(DiagnosticContributionRefs.Count > 0)
            {
               DiagnosticContributionRefs.AcceptVisitor(visitor, "DiagnosticContributionRefs");
            }
            // The getter never returns null, so this reference is passed to the visitor even when
            // no target path is set.
            if(DoIpLogicalAddressRef != null)
            {
               DoIpLogicalAddressRef.AcceptVisitor(visitor, "DoIpLogicalAddressRef");
            }
            if(IntendedTargetMachineRefs.Count > 0)
            {
               IntendedTargetMachineRefs.AcceptVisitor(visitor, "IntendedTargetMachineRefs");
            }
            if(RequiredArElementRefs.Count > 0)
            {
               RequiredArElementRefs.AcceptVisitor(visitor, "RequiredArElementRefs");
            }
            if(RequiredDesignElementRefs.Count > 0)
            {
               RequiredDesignElementRefs.AcceptVisitor(visitor, "RequiredDesignElementRefs");
            }
            if(RequiredFibexElementRefs.Count > 0)
            {
               RequiredFibexElementRefs.AcceptVisitor(visitor, "RequiredFibexElementRefs");
            }
            if(RequiredPackageElementRefs.Count > 0)
            {
               RequiredPackageElementRefs.AcceptVisitor(visitor, "RequiredPackageElementRefs");
            }
            if(RootComposition != null)
            {
               // The root composition is the last child visited, matching its place in the XML
               // order.
               RootComposition.AcceptVisitor(visitor, "RootComposition");
            }
         }
         // The decrement runs whether or not any children were visited, so the level returns to
         // its entry value before the next sibling is visited.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Returns the meta-model type descriptor
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once, on the first read. Every later read returns the same instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(impl));
               // Maps this type to the SOFTWARE-CLUSTER-DESIGN element name, the same element-name
               // style that WriteElementsAsXml uses for the children.
               _typeDescriptor.XsdName = "SOFTWARE-CLUSTER-DESIGN";
               _typeDescriptor.QualifiedName = "SoftwareClusterDesign";
               _typeDescriptor.Description = "This meta-class represents the ability for the OEM to design the grouping of software uploadable to a specific target Machine.";
               _typeDescriptor.RecommendedPackage = "SoftwareClusterDesigns";
               // Chains this descriptor to the descriptor of the base class
               // AutosarIdentifiableObject.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Registers eleven helper descriptors as realized interfaces, starting with this
               // type's own interface descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // set up list of derived properties
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               // The property descriptors are looked up by name in existing helper descriptors
               // instead of being created here. VariationPoint comes from IHasVariationPointHelper
               // and the others from ISoftwareClusterDesignHelper, in the same order that
               // GetPropertyValue lists them.
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["ContainedProcessRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["DiagnosticContributionRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["DoIpLogicalAddressRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["IntendedTargetMachineRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["RequiredArElementRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["RequiredDesignElementRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["RequiredFibexElementRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["RequiredPackageElementRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor.PropertyDescriptors["RootComposition"]);
            }

            // On later calls, this is the only line that runs.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Gives instance access to the shared static descriptor, so a caller holding only a
         // base-class reference still gets this type's metadata.
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns the value of a direct attribute/child property given by name
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved first. Only names the base does not recognise reach
         // the switch below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         // found separates a null value from an unknown name. For example, VariationPoint can
         // return null while found is true.
         switch (propertyName)
         {
            case "VariationPoint":
            {
               found = true;
               return VariationPoint;
            }
            case "ContainedProcessRefs":
            {
               found = true;
               // Collection properties return the live, lazily created collection, never null and
               // never a copy made here.
               return ContainedProcessRefs;
            }
            case "DiagnosticContributionRefs":
            {
               found = true;
               return DiagnosticContributionRefs;
            }
            case "DoIpLogicalAddressRef":
            {
               found = true;
               // Returns the single reference object itself, and the getter creates it if it does
               // not exist yet.
               return DoIpLogicalAddressRef;
            }
            case "IntendedTargetMachineRefs":
            {
               found = true;
               return IntendedTargetMachineRefs;
            }
            case "RequiredArElementRefs":
            {
               found = true;
               return RequiredArElementRefs;
            }
            case "RequiredDesignElementRefs":
            {
               found = true;
               return RequiredDesignElementRefs;
            }
            case "RequiredFibexElementRefs":
            {
               found = true;
               return RequiredFibexElementRefs;
            }
            case "RequiredPackageElementRefs":
            {
               found = true;
               return RequiredPackageElementRefs;
            }
            case "RootComposition":
            {
               found = true;
               return RootComposition;
            }
            default:
            {
               // Explicitly sets found to false, so an unknown name always ends with found false
               // and a null result.
               found = false;
               return null;
            }
         }
      }

      /// <summary>
      /// Sets the value of a direct attribute/child property given by name
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence. A true result means the name has already been handled.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "VariationPoint":
            {
               // Uses an as-cast, so a value of the wrong type sets the property to null instead
               // of throwing.
               VariationPoint = value as IVariationPoint;
               return true;
            }
            case "ContainedProcessRefs":
            {
               // Replaces the contents, not the collection object: it clears the list and then
               // adds each item. value must enumerate IProcessDesignObjectRef items, because an
               // as-cast from another type yields null, and foreach cannot iterate null.
               ContainedProcessRefs.Clear();
               foreach(IProcessDesignObjectRef current in value as IEnumerable<IProcessDesignObjectRef>)
               {
                   ContainedProcessRefs.Add(current);
               }
               return true;
            }
            case "DiagnosticContributionRefs":
            {
               // Same clear-then-add replacement, with items of type
               // IDiagnosticContributionSetObjectRef.
               DiagnosticContributionRefs.Clear();
               foreach(IDiagnosticContributionSetObjectRef current in value as IEnumerable<IDiagnosticContributionSetObjectRef>)
               {
                   DiagnosticContributionRefs.Add(current);
               }
               return true;
            }
            case "DoIpLogicalAddressRef":
            {
               // The reference has no setter. Its object from the getter is filled in place, as
               // ReadElementsFromXml does, so a set by name is rejected with an exception instead
               // of returning false.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwareClusterDesign.DoIpLogicalAddressRef' is readonly.");
            }
            case "IntendedTargetMachineRefs":
            {
               // Same clear-then-add replacement, with machine design references.
               IntendedTargetMachineRefs.Clear();
               foreach(IMachineDesignObjectRef current in value as IEnumerable<IMachineDesignObjectRef>)
               {
                   IntendedTargetMachineRefs.Add(current);
               }
               return true;
            }
            case "RequiredArElementRefs":
            {
               // Same replacement, with the items enumerated as GalroDorElementObjectRef.
               RequiredArElementRefs.Clear();
               foreach(GalroDorElementObjectRef current in value as IEnumerable<GalroDorElementObjectRef>)
               {
                   RequiredArElementRefs.Add(current);
               }
               return true;
            }
            case "RequiredDesignElementRefs":
            {
               // Same replacement, with uploadable design element references.
               RequiredDesignElementRefs.Clear();
               foreach(IUploadableDesignElementObjectRef current in value as IEnumerable<IUploadableDesignElementObjectRef>)
               {
                   RequiredDesignElementRefs.Add(current);
               }
               return true;
            }
            case "RequiredFibexElementRefs":
            {
               // Same replacement, with fibex element references.
               RequiredFibexElementRefs.Clear();
               foreach(IFibexElementObjectRef current in value as IEnumerable<IFibexElementObjectRef>)
               {
                   RequiredFibexElementRefs.Add(current);
               }
               return true;
            }
            case "RequiredPackageElementRefs":
            {
               // Same replacement, with uploadable package element references.
               RequiredPackageElementRefs.Clear();
               foreach(IUploadablePackageElementObjectRef current in value as IEnumerable<IUploadablePackageElementObjectRef>)
               {
                   RequiredPackageElementRefs.Add(current);
               }
               return true;
            }
            case "RootComposition":
            {
               // Uses an as-cast like VariationPoint, and the setter makes this object the new
               // value's parent.
               RootComposition = value as IRootSwClusterDesignComponentPrototype;
               return true;
            }
            default:
               // Tells the caller that the name is unknown both to this type and to its base
               // classes.
               return false;
         }
         return false;
      }

      /// <summary>
      /// Deletes an aggregated child element
      /// </summary>
      /// <remarks>
      /// This method should normally not been called and only supports the framework API's delete method.
      /// </remarks>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null object first has DeleteChild called on it with null, which in this class
         // clears every child. It is then flagged as deleted and detached below.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // For a non-null argument, the first matching slot handles it and returns. The order
            // of these checks therefore decides which slot wins.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued children are matched by reference equality and detached by setting them
         // to null.
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // Collection members are found with Contains on an as-cast of the argument, and the
         // collection's own DeleteChild removes them.
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         // The reference collections follow the inherited children, in the same order as the XML
         // writer except that the AR element refs come last.
         if (objectToBeDeleted == null || ContainedProcessRefs.Contains(objectToBeDeleted as IProcessDesignObjectRef))
         {
            ContainedProcessRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || DiagnosticContributionRefs.Contains(objectToBeDeleted as IDiagnosticContributionSetObjectRef))
         {
            DiagnosticContributionRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || IntendedTargetMachineRefs.Contains(objectToBeDeleted as IMachineDesignObjectRef))
         {
            IntendedTargetMachineRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || RequiredDesignElementRefs.Contains(objectToBeDeleted as IUploadableDesignElementObjectRef))
         {
            RequiredDesignElementRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || RequiredFibexElementRefs.Contains(objectToBeDeleted as IFibexElementObjectRef))
         {
            RequiredFibexElementRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || RequiredPackageElementRefs.Contains(objectToBeDeleted as IUploadablePackageElementObjectRef))
         {
            RequiredPackageElementRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || RequiredArElementRefs.Contains(objectToBeDeleted as GalroDorElementObjectRef))
         {
            RequiredArElementRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // The return here is unconditional, so the null case also ends at this point after every
         // slot has been cleared.
         if (objectToBeDeleted == null || RootComposition == objectToBeDeleted)
         {
            RootComposition = null;
            return;
         }
         // Reached only when a non-null object matched none of the slots above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Write aggregated and referenced child elements as xml
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Inherited elements are written first, followed by this type's elements in the fixed
         // order that ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            // Every element is written in the AUTOSAR namespace taken from
            // XmlFormatHelpers.ArNamespaceUrl.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Each collection uses a plural wrapper element with one singular element per item, and
         // an empty collection writes nothing, not even the wrapper. Example: two process refs
         // produce CONTAINED-PROCESS-REFS containing two CONTAINED-PROCESS-REF elements.
         if (ContainedProcessRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTAINED-PROCESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IProcessDesignObjectRef current in ContainedProcessRefs)
            {
               xmlWriter.WriteStartElement("CONTAINED-PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (DiagnosticContributionRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DIAGNOSTIC-CONTRIBUTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IDiagnosticContributionSetObjectRef current in DiagnosticContributionRefs)
            {
               xmlWriter.WriteStartElement("DIAGNOSTIC-CONTRIBUTION-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The reference counts as set only when its TargetPath is non-empty. The lazily created
         // empty reference is therefore skipped.
         if (DoIpLogicalAddressRef != null && !string.IsNullOrEmpty(DoIpLogicalAddressRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DO-IP-LOGICAL-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
            DoIpLogicalAddressRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (IntendedTargetMachineRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("INTENDED-TARGET-MACHINE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IMachineDesignObjectRef current in IntendedTargetMachineRefs)
            {
               xmlWriter.WriteStartElement("INTENDED-TARGET-MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (RequiredArElementRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-AR-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (GalroDorElementObjectRef current in RequiredArElementRefs)
            {
               xmlWriter.WriteStartElement("REQUIRED-AR-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (RequiredDesignElementRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-DESIGN-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IUploadableDesignElementObjectRef current in RequiredDesignElementRefs)
            {
               xmlWriter.WriteStartElement("REQUIRED-DESIGN-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (RequiredFibexElementRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-FIBEX-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IFibexElementObjectRef current in RequiredFibexElementRefs)
            {
               xmlWriter.WriteStartElement("REQUIRED-FIBEX-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (RequiredPackageElementRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-PACKAGE-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IUploadablePackageElementObjectRef current in RequiredPackageElementRefs)
            {
               xmlWriter.WriteStartElement("REQUIRED-PACKAGE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               current.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The root composition is written last, inside a ROOT-COMPOSITION element.
         if (RootComposition != null)
         {
            xmlWriter.WriteStartElement("ROOT-COMPOSITION", XmlFormatHelpers.ArNamespaceUrl);
            RootComposition.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Read aggregated and referenced child elements as xml
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base call, each block below checks only the current node. Elements must
         // therefore arrive in the order WriteElementsAsXml produces, and an element that appears
         // before its turn is not read here.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already stores the new point and sets its parent. ReadFromXml
            // then fills that point from the current element.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Moves past the node where the child's reading stopped, onto the next candidate
            // element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PROCESS-REFS")
         {
            // An empty wrapper such as CONTAINED-PROCESS-REFS written as a self-closing tag has no
            // end tag. In that case the loop is skipped, and only the Read after the block steps
            // over the wrapper.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-PROCESS-REF")
                  {
                     // AddNew creates the entry inside the collection, and the entry is then
                     // filled from the current element.
                     IProcessDesignObjectRef added = ContainedProcessRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "CONTAINED-PROCESS-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     // Any other node is passed to the shared handler. This branch does not call
                     // Read itself, so the loop relies on that handler to move the reader forward.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINED-PROCESS-REFS");
                  }
               }
            }
            // Steps past either the end tag or the empty wrapper element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONTRIBUTION-REFS")
         {
            // Same wrapper-and-items loop as for the process refs, here for
            // DIAGNOSTIC-CONTRIBUTION-REF entries.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-CONTRIBUTION-REF")
                  {
                     IDiagnosticContributionSetObjectRef added = DiagnosticContributionRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "DIAGNOSTIC-CONTRIBUTION-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-CONTRIBUTION-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGICAL-ADDRESS-REF")
         {
            // Reads into the existing, lazily created reference instead of creating a new one.
            DoIpLogicalAddressRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTENDED-TARGET-MACHINE-REFS")
         {
            // Same loop for INTENDED-TARGET-MACHINE-REF entries.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTENDED-TARGET-MACHINE-REF")
                  {
                     IMachineDesignObjectRef added = IntendedTargetMachineRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "INTENDED-TARGET-MACHINE-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTENDED-TARGET-MACHINE-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-AR-ELEMENT-REFS")
         {
            // Same loop for REQUIRED-AR-ELEMENT-REF entries.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-AR-ELEMENT-REF")
                  {
                     GalroDorElementObjectRef added = RequiredArElementRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "REQUIRED-AR-ELEMENT-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-AR-ELEMENT-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-DESIGN-ELEMENT-REFS")
         {
            // Same loop for REQUIRED-DESIGN-ELEMENT-REF entries.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-DESIGN-ELEMENT-REF")
                  {
                     IUploadableDesignElementObjectRef added = RequiredDesignElementRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "REQUIRED-DESIGN-ELEMENT-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-DESIGN-ELEMENT-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-FIBEX-ELEMENT-REFS")
         {
            // Same loop for REQUIRED-FIBEX-ELEMENT-REF entries.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-FIBEX-ELEMENT-REF")
                  {
                     IFibexElementObjectRef added = RequiredFibexElementRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "REQUIRED-FIBEX-ELEMENT-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-FIBEX-ELEMENT-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-PACKAGE-ELEMENT-REFS")
         {
            // Same loop for REQUIRED-PACKAGE-ELEMENT-REF entries.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-PACKAGE-ELEMENT-REF")
                  {
                     IUploadablePackageElementObjectRef added = RequiredPackageElementRefs.AddNew();
                     added.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "REQUIRED-PACKAGE-ELEMENT-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-PACKAGE-ELEMENT-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-COMPOSITION")
         {
            // Created without a name. ReadFromXml then fills the prototype, and the following Read
            // moves past it, which completes the element sequence.
            RootComposition = CreateRootComposition();
            RootComposition.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
