/*
 * Builds, on first request, the metadata record for the IDocRevision interface: its XML name,
 * qualified name, description, realized interfaces and seven property descriptors with their
 * names, bounds and status. Callers read the static TypeDescriptor property. The first read
 * creates and fills a TypeDescriptor and stores it in a static field, and every later read returns
 * that same instance. Descriptors for related types come from other helpers' TypeDescriptor
 * properties, so reading this one can in turn trigger their construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocRevisionHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor, then holds the one
        /// instance every read returns; nothing here resets it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read, while the field is still null, runs the build below; later
                // reads go straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any member is filled in. That way the
                    // self-reference a few lines down, or any helper that reads this property back
                    // during construction, sees this object instead of starting a second build or
                    // recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocRevision));
                    _typeDescriptor.XsdName = "IDocRevision";
                    _typeDescriptor.QualifiedName = "DocRevision";
                    _typeDescriptor.Description = "This meta-class represents the ability to maintain information which relates to revision management of documents or objects.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter, finds the field already
                    // set and returns the same object, so the descriptor lists itself first among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that descriptor if it has not
                    // been read yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    // AddNew yields each new property descriptor, which the following assignments
                    // fill; propDesc is reassigned for every property in turn.
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "RevisionLabel";
                    propDesc.XsdName = "REVISION-LABEL";
                    propDesc.QualifiedName = "DocRevision.revisionLabel";
                    propDesc.Description = "This attribute represents the version number of the object.";
                    // Lower 0 and upper 1 make the revision label optional and single-valued; the
                    // two predecessor labels, State and IssuedBy use the same bounds.
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "RevisionLabelP1";
                    propDesc.XsdName = "REVISION-LABEL-P-1";
                    propDesc.QualifiedName = "DocRevision.revisionLabelP1";
                    propDesc.Description = "This attribute represents the version number of the first predecessor of the object.";
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "RevisionLabelP2";
                    propDesc.XsdName = "REVISION-LABEL-P-2";
                    propDesc.QualifiedName = "DocRevision.revisionLabelP2";
                    propDesc.Description = "This attribute represents the version number of the second predecessor of the object. This attribute is used if the object is the result of a merge process in which two branches are merged in to one new revision.";
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "State";
                    propDesc.XsdName = "STATE";
                    propDesc.QualifiedName = "DocRevision.state";
                    propDesc.Description = "The attribute state represents the current state of the current file according to the configuration management plan. It is a NameToken until possible states are standardized.";
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "IssuedBy";
                    propDesc.XsdName = "ISSUED-BY";
                    propDesc.QualifiedName = "DocRevision.issuedBy";
                    propDesc.Description = "This is the name of an individual or an organization who issued the current revision of the document or document fragment.";
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "Date";
                    propDesc.XsdName = "DATE";
                    propDesc.QualifiedName = "DocRevision.date";
                    propDesc.Description = "This specifies the date and time, when the object in question was released";
                    // Date is the only property here with a lower bound of 1, so it is the one
                    // required entry.
                    propDesc.LowerMultiplicity = 1;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "Modifications";
                    propDesc.XsdName = "MODIFICATIONS";
                    propDesc.QualifiedName = "DocRevision.modification";
                    propDesc.Description = "This property represents one particular modification in comparison to its predecessor.";
                    // Modifications is the only property in this descriptor with an element type
                    // attached, taken from IModificationHelper.
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModificationHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, so any number of modifications,
                    // including none, is allowed.
                    propDesc.UpperMultiplicity = int.MaxValue;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
