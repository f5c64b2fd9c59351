/*
 * Describes the IBuildEngineeringObject interface for the metadata layer. On the first read of
 * TypeDescriptor it creates one TypeDescriptor, records its names and description, lists the
 * interfaces it realizes, and then adds six property descriptors. Unlike the reference and
 * aggregation properties in the other helpers, none of these six is given a type descriptor. Later
 * reads return the cached instance without rebuilding it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBuildEngineeringObjectHelper
    {

/// <summary>
/// Holds the cached descriptor. It is null until the getter below builds it.
/// </summary>
private static ITypeDescriptor _typeDescriptor;
public static ITypeDescriptor TypeDescriptor
{
   get
   {
      // This null check alone decides whether to build. Once the field is set, every later read
      // skips straight to the return, including re-entrant reads from the helpers called below.
      if (_typeDescriptor == null)
      {
            _typeDescriptor = new TypeDescriptor(typeof(IBuildEngineeringObject));
         _typeDescriptor.XsdName = "IBuildEngineeringObject";
         _typeDescriptor.QualifiedName = "BuildEngineeringObject";
         _typeDescriptor.Description = "This meta-class represents the ability to denote an artifact which is processed within a particular build action.";
         _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";

            // The field is already assigned, so this self-read yields the instance under
            // construction. That avoids endless recursion and puts the descriptor in its own
            // realized list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildEngineeringObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            {
               // Each block gets a fresh descriptor from AddNew, which is then filled in field by
               // field.
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "FileType";
            pd.XsdName = "FILE-TYPE";
            pd.QualifiedName = "BuildEngineeringObject.fileType";
            pd.Description = "This attribute indicates the file type which shall used for the engineering object. Note that an engineering object may deliver multiple representations of the same artifact. This attribute can select one of the provided representations.";
            // A lower and upper multiplicity of 1 mean exactly one FileType is expected.
            // IntendedFilename, ParentCategory and ParentShortLabel below use a lower bound of 0
            // instead, so a model may omit them.
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "IntendedFilename";
            pd.XsdName = "INTENDED-FILENAME";
            pd.QualifiedName = "BuildEngineeringObject.intendedFilename";
            pd.Description = "This attribute represents the name of the file if it is created newly. Note that engineering object resolves category + ShortLabel indicate mainly to refer to an existing file. If the file is created newly, the filename can either be determined by built in policy or predefined here. Note that extensions shall part of file name even if it could be derived from fileType.";
            // A lower bound of 0 with an upper bound of 1 means a model may give no intended
            // filename or exactly one, never two.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "ParentCategory";
            pd.XsdName = "PARENT-CATEGORY";
            pd.QualifiedName = "BuildEngineeringObject.parentCategory";
            pd.Description = "This represents the category of the parent object.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "ParentShortLabel";
            pd.XsdName = "PARENT-SHORT-LABEL";
            pd.QualifiedName = "BuildEngineeringObject.parentShortLabel";
            pd.Description = "This represents the shortLabel of the parent object. This allows to specify the output position in a hierarchically organized system.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "ShortLabelPattern";
            pd.XsdName = "SHORT-LABEL-PATTERN";
            pd.QualifiedName = "BuildEngineeringObject.shortLabelPattern";
            pd.Description = "This attribute allows to define a set of engineering objects as pattern based search applied to the shortLabel of the individual Engineering objects.";
            // ShortLabelPattern and FileTypePattern are both declared 1..1, so each is expected
            // exactly once, alongside FileType.
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "FileTypePattern";
            pd.XsdName = "FILE-TYPE-PATTERN";
            pd.QualifiedName = "BuildEngineeringObject.fileTypePattern";
            pd.Description = "This attribute allows to define a set of engineering objects as pattern based search applied to the filetype of the individual Engineering objects.";
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }

         }

      // Returns the stored descriptor. During a re-entrant read this is the partly filled
      // instance.
      return _typeDescriptor;
   } 
}
    }    }

#pragma warning restore 1591
