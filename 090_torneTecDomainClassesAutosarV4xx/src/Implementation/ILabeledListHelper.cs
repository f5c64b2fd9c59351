/*
 * Lazily builds the static descriptor for ILabeledList, with an optional indent sample and one or
 * more labeled items. The LabeledItems property takes its element type from ILabeledItemHelper,
 * whose ChoiceItems property in turn points back to this descriptor. Assigning the field before
 * any property is added lets that cycle end: a reentrant read returns the instance being built
 * instead of creating a second one.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ILabeledListHelper
  {
    /// <summary>
    /// Cache shared by all readers, reentrant ones included; null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    ///        Information about the UML type.
    ///        This member is required to handle the merging of external stored models,
    ///        to support auto-completion and to provide additional information.
    ///      </summary>
    [Browsable(false)]
    [ReadOnly(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILabeledList));
          _typeDescriptor.XsdName = @"ILabeledList";
          _typeDescriptor.QualifiedName = @"LabeledList";
          _typeDescriptor.Description = @"This meta-class represents a labeled list, in which items have a label and a content. The policy how to render such items is specified in the labeled list.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Returns the object just assigned, adding the list descriptor to its own realized
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          #region PropertyDescriptor: IndentSample
          
          var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"IndentSample";
          propertyDescriptor1.XsdName = @"INDENT-SAMPLE";
          propertyDescriptor1.QualifiedName = @"LabeledList.indentSample";
          propertyDescriptor1.Description = @"This is a sample item. This sample is used by a rendering system to measure out the width of indentation. Since this depends on the particular fontsize etc. the indentation cannot be specified e.g. in mm.";
          propertyDescriptor1.TypeDescriptors.Add(IIndentSampleHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          // 0..1: at most one indent sample, possibly none.
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: LabeledItems
          
          var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor2.Name = @"LabeledItems";
          propertyDescriptor2.XsdName = @"LABELED-ITEM";
          propertyDescriptor2.QualifiedName = @"LabeledList.labeledItem";
          propertyDescriptor2.Description = @"This represents one particular item in the labeled list.";
          // If ILabeledItemHelper triggered this build, this returns its partly built descriptor,
          // which is finished after control goes back there.
          propertyDescriptor2.TypeDescriptors.Add(ILabeledItemHelper.TypeDescriptor);
          // Lower bound 1 with upper int.MaxValue: a labeled list needs at least one item and has
          // no practical upper limit.
          propertyDescriptor2.LowerMultiplicity = 1;
          propertyDescriptor2.UpperMultiplicity = int.MaxValue;
          // Among the properties in these helpers, only LabeledItems sets a latest binding time,
          // here postBuild.
          propertyDescriptor2.LatestBindingTime = @"postBuild";
          propertyDescriptor2.LifeCycleStatus = @"valid";
          #endregion
        }
        
        return _typeDescriptor;
      }
    }
  }
}
