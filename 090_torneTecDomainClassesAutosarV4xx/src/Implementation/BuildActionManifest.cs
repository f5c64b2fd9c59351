/*
 * Models one AUTOSAR build action manifest element: a variation point, blueprint policies, a short
 * name pattern, build actions, build action environments and three lists of action references.
 * Every collection is created on first access with the manifest as its owner, so its getter never
 * returns null. The rest of the class serves generic model code. That covers short-name lookup, a
 * depth-limited visitor walk, get and set of properties by name, child deletion, and XML reading
 * and writing. Reading and writing both call the base class first and then handle this type's
 * elements in one fixed order, so the reader only accepts sections in the order the writer emits
 * them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class BuildActionManifest : AutosarIdentifiableObject, IBuildActionManifest
   {
      /// <summary>
      /// Optional single child; the property setter makes this manifest the parent of each new
      /// value.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until the BlueprintPolicys getter first runs; code should go through the
      /// property, not this field.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      /// <summary>
      /// Plain text with no owner link; when null, no SHORT-NAME-PATTERN element is written.
      /// </summary>
      private string _shortNamePattern;
      /// <summary>
      /// This field and the four collection fields below also start as null and are created by
      /// their getters on first read. Even a Count check in the visitor or the writer creates an
      /// empty collection as a side effect.
      /// </summary>
      private IBuildActionObjectRefCollection _startActionRefs;
      private IBuildActionObjectRefCollection _tearDownActionRefs;
      private IBuildActionCollection _buildActions;
      private IBuildActionEnvironmentCollection _buildActionEnvironments;
      private IBuildActionObjectRefCollection _dynamicActionRefs;
      /// <summary>
      /// One descriptor shared by all instances, built on the first read of TypeDescriptor and then
      /// reused.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public BuildActionManifest() : base()
      {
      }
  
      /// <summary>
      /// Passes the parent to the base class, which keeps the link; no collection is created here.
      /// </summary>
      public BuildActionManifest(IAutosarObjectBase parent) : base(parent)
      {
      }

      public BuildActionManifest( string shortName) : base( shortName)
      {
      }
  
      public IVariationPoint VariationPoint 
      {
         get { return _variationPoint; } 
         // Assigning null only clears the field. The object held before keeps whatever
         // ParentElement it had, because only a non-null new value gets its parent set.
         set 
         {
            _variationPoint = value;
            if( value != null) { value.ParentElement = this; }
         } 
      }

      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys 
      {
         get
         { 
            // The same lazy pattern is used by every collection getter in this class: the first
            // call creates an empty collection owned by this manifest, and later calls return that
            // same instance.
            if( _blueprintPolicys == null) { _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection( this); }
            return _blueprintPolicys;
         } 
      }

      public string ShortNamePattern 
      {
         get { return _shortNamePattern; } 
         set { _shortNamePattern = value; } 
      }
 
      public IBuildActionObjectRefCollection StartActionRefs 
      {
         get
         { 
            if( _startActionRefs == null) { _startActionRefs = new BuildActionObjectRefCollection( this); }
            return _startActionRefs;
         } 
      }
 
      public IBuildActionObjectRefCollection TearDownActionRefs 
      {
         get
         { 
            if( _tearDownActionRefs == null) { _tearDownActionRefs = new BuildActionObjectRefCollection( this); }
            return _tearDownActionRefs;
         } 
      }
 
      public IBuildActionCollection BuildActions 
      {
         get
         { 
            if( _buildActions == null) { _buildActions = new BuildActionCollection( this); }
            return _buildActions;
         } 
      }

      public IBuildActionEnvironmentCollection BuildActionEnvironments 
      {
         get
         { 
            if( _buildActionEnvironments == null) { _buildActionEnvironments = new BuildActionEnvironmentCollection( this); }
            return _buildActionEnvironments;
         } 
      }
 
      public IBuildActionObjectRefCollection DynamicActionRefs 
      {
         get
         { 
            if( _dynamicActionRefs == null) { _dynamicActionRefs = new BuildActionObjectRefCollection( this); }
            return _dynamicActionRefs;
         } 
      }

      /// <summary>
      /// Searches the owned children in a fixed order and returns the first match: BuildActions,
      /// BuildActionEnvironments, Desc, AdminData, Introduction, Annotations, VariationPoint and
      /// then BlueprintPolicys. If a name exists in both BuildActions and BuildActionEnvironments,
      /// the build action wins. The three reference lists are not searched, and null is returned
      /// when nothing matches.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] 
      {
         get
         { 
            IAutosarReferrableObject child;
         
            child = BuildActions[shortName];
            if( child != null) { return child; }

            child = BuildActionEnvironments[shortName];
            if( child != null) { return child; }
         
            if( Desc != null)
            { 
               child = Desc[shortName];
               if( child != null) { return child; }
            }

            if( AdminData != null)
            { 
               child = AdminData[shortName];
               if( child != null) { return child; }
            }

            if( Introduction != null)
            { 
               child = Introduction[shortName];
               if( child != null) { return child; }
            }

            child = Annotations[shortName];
            if( child != null) { return child; }

            if( VariationPoint != null)
            { 
               child = VariationPoint[shortName];
               if( child != null) { return child; }
            }

            child = BlueprintPolicys[shortName];
            if( child != null) { return child; }

            return null;
         } 
      }

      /// <summary>
      /// Replaces any existing variation point with a new one from the factory. The setter links it
      /// to this manifest, and the property is read back so the caller gets the stored instance.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// A deleted manifest is skipped completely, with no Visit call for itself or its children.
      /// Otherwise the manifest is visited first, then each non-empty child in the order shown, and
      /// each child gets a role string that names the property it came from.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if( IsDeleted) { return; }
         visitor.Visit( this, role);
         // Children are visited one level deeper than the manifest. For example, with CurrentLevel
         // 0 on entry and MaxLevel 0, the manifest is visited, the level becomes 1, and every
         // child check below fails because 1 > 0.
         visitor.CurrentLevel ++;
      
         // The level check is repeated before each child because a child's visit could change
         // CurrentLevel or MaxLevel. The Count and null checks keep empty collections and absent
         // single children from being visited at all.
         if( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor( visitor, "LongName");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor( visitor, "Desc");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor( visitor, "AdminData");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor( visitor, "Introduction");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor( visitor, "Annotations");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor( visitor, "VariationPoint");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
         {
            BlueprintPolicys.AcceptVisitor( visitor, "BlueprintPolicys");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && StartActionRefs.Count > 0)
         {
            StartActionRefs.AcceptVisitor( visitor, "StartActionRefs");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && TearDownActionRefs.Count > 0)
         {
            TearDownActionRefs.AcceptVisitor( visitor, "TearDownActionRefs");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && BuildActions.Count > 0)
         {
            BuildActions.AcceptVisitor( visitor, "BuildActions");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && BuildActionEnvironments.Count > 0)
         {
            BuildActionEnvironments.AcceptVisitor( visitor, "BuildActionEnvironments");
         }

         if( visitor.CurrentLevel <= visitor.MaxLevel && DynamicActionRefs.Count > 0)
         {
            DynamicActionRefs.AcceptVisitor( visitor, "DynamicActionRefs");
         }

         // Restores the caller's level, so sibling objects visited after this one start from the
         // same depth.
         visitor.CurrentLevel --;
      } 

      /// <summary>
      /// Declared with new to hide the base class's static descriptor. The descriptor is built once
      /// and lists the interfaces this type realizes and its own properties. Each property
      /// descriptor is taken by name from the helper descriptor of the interface that declares it.
      /// </summary>
      new public static ITypeDescriptor TypeDescriptor 
      {
         get 
         { 
            if( _typeDescriptor == null)
   		      { 
               _typeDescriptor = new TypeDescriptor( typeof( BuildActionManifest));
               _typeDescriptor.XsdName = "BUILD-ACTION-MANIFEST";
               _typeDescriptor.QualifiedName = "BuildActionManifest";
               _typeDescriptor.Description = @"This meta-class represents the ability to specify a manifest for processing artifacts. An example use case is the processing of ECUC parameter values.";
               _typeDescriptor.RecommendedPackage = "BuildActionManifests";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IBuildActionManifestHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
               // Properties are added in the same order that WriteElementsAsXml and
               // ReadElementsFromXml handle them: VariationPoint, BlueprintPolicys,
               // ShortNamePattern, StartActionRefs, TearDownActionRefs, BuildActions,
               // BuildActionEnvironments, DynamicActionRefs.
               _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add( IBuildActionManifestHelper.TypeDescriptor.PropertyDescriptors["StartActionRefs"]);
               _typeDescriptor.PropertyDescriptors.Add( IBuildActionManifestHelper.TypeDescriptor.PropertyDescriptors["TearDownActionRefs"]);
               _typeDescriptor.PropertyDescriptors.Add( IBuildActionManifestHelper.TypeDescriptor.PropertyDescriptors["BuildActions"]);
               _typeDescriptor.PropertyDescriptors.Add( IBuildActionManifestHelper.TypeDescriptor.PropertyDescriptors["BuildActionEnvironments"]);
               _typeDescriptor.PropertyDescriptors.Add( IBuildActionManifestHelper.TypeDescriptor.PropertyDescriptors["DynamicActionRefs"]);
            }
            return _typeDescriptor;
         } 
      } 

      /// <summary>
      /// Lets code that holds only a base reference reach this type's static descriptor through a
      /// virtual call.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

      /// <summary>
      /// The base class is asked first, so its properties take precedence over any same-named
      /// property here. For a collection property, the live collection is returned, created empty
      /// if needed, rather than a snapshot. An unknown name sets found to false and returns null.
      /// </summary>
      public override object GetPropertyValue( string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue( propertyName, ref found);
         if( found) { return value; }
         if( propertyName == "VariationPoint") { found = true; return VariationPoint; }
         if( propertyName == "BlueprintPolicys") { found = true; return BlueprintPolicys; }
         if( propertyName == "ShortNamePattern") { found = true; return ShortNamePattern; }
         if( propertyName == "StartActionRefs") { found = true; return StartActionRefs; }
         if( propertyName == "TearDownActionRefs") { found = true; return TearDownActionRefs; }
         if( propertyName == "BuildActions") { found = true; return BuildActions; }
         if( propertyName == "BuildActionEnvironments") { found = true; return BuildActionEnvironments; }
         if( propertyName == "DynamicActionRefs") { found = true; return DynamicActionRefs; }
         found = false; return null;
      } 

      /// <summary>
      /// Returns true once some level of the hierarchy has handled the name, and false for an
      /// unknown name. Single-valued properties are assigned directly; collection properties are
      /// replaced in full by clearing the collection and adding every item of the given sequence in
      /// order.
      /// </summary>
      public override bool SetPropertyValue( string propertyName, object value)
      {
         if( base.SetPropertyValue( propertyName, value)) { return true; }
         // The value is cast with as, so an object of another type is stored as null and clears
         // the variation point.
         if( propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
         if( propertyName == "BlueprintPolicys") 
         { 
            // The collection is cleared before the new items are read. The value must be an
            // IEnumerable of the item type: otherwise the as-cast yields null and foreach throws
            // NullReferenceException, leaving the collection empty. The other collection branches
            // below behave the same way.
            BlueprintPolicys.Clear();
            foreach( IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)) { BlueprintPolicys.Add( item); }
            return true;
         }
         if( propertyName == "ShortNamePattern") { ShortNamePattern = value as string; return true; }
         if( propertyName == "StartActionRefs") 
         { 
            StartActionRefs.Clear();
            foreach( IBuildActionObjectRef item in (value as IEnumerable<IBuildActionObjectRef>)) { StartActionRefs.Add( item); }
            return true;
         }
         if( propertyName == "TearDownActionRefs") 
         { 
            TearDownActionRefs.Clear();
            foreach( IBuildActionObjectRef item in (value as IEnumerable<IBuildActionObjectRef>)) { TearDownActionRefs.Add( item); }
            return true;
         }
         if( propertyName == "BuildActions") 
         { 
            BuildActions.Clear();
            foreach( IBuildAction item in (value as IEnumerable<IBuildAction>)) { BuildActions.Add( item); }
            return true;
         }
         if( propertyName == "BuildActionEnvironments") 
         { 
            BuildActionEnvironments.Clear();
            foreach( IBuildActionEnvironment item in (value as IEnumerable<IBuildActionEnvironment>)) { BuildActionEnvironments.Add( item); }
            return true;
         }
         if( propertyName == "DynamicActionRefs") 
         { 
            DynamicActionRefs.Clear();
            foreach( IBuildActionObjectRef item in (value as IEnumerable<IBuildActionObjectRef>)) { DynamicActionRefs.Add( item); }
            return true;
         }
         return false;
      } 

      /// <summary>
      /// Works in two modes. With a non-null argument, it finds the single slot that holds the
      /// object, removes it and returns, or throws if no slot holds it. With null, every condition
      /// is true, so every single-valued child is set to null and every collection receives
      /// DeleteChild(null), which removes all children of the manifest.
      /// </summary>
      public override void DeleteChild( IAutosarObjectBase objectToBeDeleted)
      {
         if( objectToBeDeleted != null) 
         { 
            // Before unlinking, the object's own children are deleted recursively and the object
            // is flagged as deleted, so later visitor walks skip it. This happens before the
            // membership checks, so the object is flagged even when the method then throws.
            objectToBeDeleted.DeleteChild( null); 
            objectToBeDeleted.IsDeleted = true;
         }
         // Single children are matched by reference equality. Collection children are matched with
         // Contains after an as-cast to the collection's item type. The nested check returns after
         // the first match in non-null mode but keeps falling through in null mode.
         if( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || BlueprintPolicys.Contains( objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) { BlueprintPolicys.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || BuildActions.Contains( objectToBeDeleted as IBuildAction)) { BuildActions.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || BuildActionEnvironments.Contains( objectToBeDeleted as IBuildActionEnvironment)) { BuildActionEnvironments.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || StartActionRefs.Contains( objectToBeDeleted as IBuildActionObjectRef)) { StartActionRefs.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         if( objectToBeDeleted == null || TearDownActionRefs.Contains( objectToBeDeleted as IBuildActionObjectRef)) { TearDownActionRefs.DeleteChild( objectToBeDeleted); if( objectToBeDeleted != null) return; }
         // This last branch returns unconditionally, so the null mode never reaches the throw
         // below. Only a non-null object that is in none of the slots reaches it.
         if( objectToBeDeleted == null || DynamicActionRefs.Contains( objectToBeDeleted as IBuildActionObjectRef)) { DynamicActionRefs.DeleteChild( objectToBeDeleted); return; }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      } 

      /// <summary>
      /// Each section is written only when it has content, so an empty collection produces no
      /// wrapper element at all. After reading, such a property simply stays unset or empty.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes the inherited elements first, and the elements here follow them
         // in descriptor order. The reader expects this same order.
         base.WriteElementsAsXml( xmlWriter);
         if( VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml( xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if( BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // A typed enumerator is used instead of foreach so that each policy kind can be
            // written under its own element name while keeping the original order.
            IEnumerator<IAtpBlueprint_BlueprintPolicy> policyEnumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
            bool hasItem = policyEnumerator.MoveNext();
            // Each inner loop writes a run of consecutive items of one kind and advances the
            // enumerator. hasItem holds the result of the last MoveNext. For example, the order
            // List, List, Single, List is written as two List items, then one Single, then, on a
            // second outer pass, the last List.
            while( hasItem)
            {
               hasItem = false;
               while( policyEnumerator.Current is IBlueprintPolicyList) 
               { 
                  IBlueprintPolicyList typedItem = (IBlueprintPolicyList)policyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  typedItem.WriteAsXml( xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasItem = policyEnumerator.MoveNext();
               }
               while( policyEnumerator.Current is IBlueprintPolicyNotModifiable) 
               { 
                  IBlueprintPolicyNotModifiable typedItem = (IBlueprintPolicyNotModifiable)policyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  typedItem.WriteAsXml( xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasItem = policyEnumerator.MoveNext();
               }
               while( policyEnumerator.Current is IBlueprintPolicySingle) 
               { 
                  IBlueprintPolicySingle typedItem = (IBlueprintPolicySingle)policyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  typedItem.WriteAsXml( xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasItem = policyEnumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
         // Checks the field rather than the collection getters, so an empty string is still
         // written as an empty element and only null is omitted.
         if( _shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString( ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if( StartActionRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("START-ACTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach( IBuildActionObjectRef item in StartActionRefs)		
            {
               xmlWriter.WriteStartElement("START-ACTION-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml( xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if( TearDownActionRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("TEAR-DOWN-ACTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach( IBuildActionObjectRef item in TearDownActionRefs)		
            {
               xmlWriter.WriteStartElement("TEAR-DOWN-ACTION-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml( xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if( BuildActions.Count > 0)
         {
            xmlWriter.WriteStartElement("BUILD-ACTIONS", XmlFormatHelpers.ArNamespaceUrl);
            // foreach casts each item to the concrete BuildAction class, so every entry must be
            // that class or an InvalidCastException is thrown. The same holds for
            // BuildActionEnvironment in the next section.
            foreach( BuildAction item in BuildActions)		
            {
               xmlWriter.WriteStartElement("BUILD-ACTION", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml( xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if( BuildActionEnvironments.Count > 0)
         {
            xmlWriter.WriteStartElement("BUILD-ACTION-ENVIRONMENTS", XmlFormatHelpers.ArNamespaceUrl);
            foreach( BuildActionEnvironment item in BuildActionEnvironments)		
            {
               xmlWriter.WriteStartElement("BUILD-ACTION-ENVIRONMENT", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml( xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if( DynamicActionRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DYNAMIC-ACTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach( IBuildActionObjectRef item in DynamicActionRefs)		
            {
               xmlWriter.WriteStartElement("DYNAMIC-ACTION-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml( xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      } 

      /// <summary>
      /// The reader must be positioned on the first element after the base class's content. Each
      /// section is checked once, in writer order, and is consumed only if it is the current
      /// element. A section that appears earlier than expected, or twice, is not read by this
      /// method.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads the inherited elements and leaves the reader where this type's first
         // optional section may start.
         base.ReadElementsFromXml( xmlReader);
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // Any existing variation point is replaced by a fresh one, which then reads its own
            // content. The Read that follows steps past it to the next section.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml( xmlReader);
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // A self-closing wrapper has no children, so the loop is skipped and only the Read
            // after it is needed.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while( true)
               {
                  if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                  {
                     break;
                  }
                  else
                  {
                     // Any node other than the three policy elements or the closing
                     // BLUEPRINT-POLICYS goes to HandleUnexpectedXmlNode with the section's name,
                     // and the loop then checks the reader again. The reference, action and
                     // environment loops below follow the same pattern.
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "BLUEPRINT-POLICYS");
                  }
               }
            }
            // Moves past the closing tag of the wrapper, or past the self-closing element, so the
            // next section check sees the following sibling.
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            // An empty element leaves ShortNamePattern as it was, which is null if it was never
            // set, so an empty value does not survive a write and read as an empty string.
            if( !xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode( xmlReader, this, "SHORT-NAME-PATTERN");
               // ReadContentAsString joins the text content and stops on the end tag; the Read
               // after the block then steps past that end tag.
               ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ACTION-REFS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while( true)
               {
                  if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ACTION-REF")
                  {
                     StartActionRefs.AddNew().ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "START-ACTION-REFS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "START-ACTION-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEAR-DOWN-ACTION-REFS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while( true)
               {
                  if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEAR-DOWN-ACTION-REF")
                  {
                     TearDownActionRefs.AddNew().ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TEAR-DOWN-ACTION-REFS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "TEAR-DOWN-ACTION-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTIONS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while( true)
               {
                  if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION")
                  {
                     // Each BUILD-ACTION element adds a new item to the collection, the item reads
                     // its own content, and the Read after it moves to the next sibling or to the
                     // wrapper's end tag.
                     BuildActions.AddNew( null).ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BUILD-ACTIONS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "BUILD-ACTIONS");
                  }
               }
            }
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-ENVIRONMENTS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while( true)
               {
                  if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-ACTION-ENVIRONMENT")
                  {
                     BuildActionEnvironments.AddNew( null).ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BUILD-ACTION-ENVIRONMENTS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "BUILD-ACTION-ENVIRONMENTS");
                  }
               }
            }
            xmlReader.Read();
         }
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-ACTION-REFS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while( true)
               {
                  if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-ACTION-REF")
                  {
                     DynamicActionRefs.AddNew().ReadFromXml( xmlReader);
                     xmlReader.Read();
                  }
                  else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DYNAMIC-ACTION-REFS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "DYNAMIC-ACTION-REFS");
                  }
               }
            }
            // This is the last section, so the reader is left on whatever node follows
            // DYNAMIC-ACTION-REFS, or on the current node if none of this type's sections was
            // present.
            xmlReader.Read();
         }
      } 
   }
}
