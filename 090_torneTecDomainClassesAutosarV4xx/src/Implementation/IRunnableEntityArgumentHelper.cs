/*
 * Builds, once, the descriptor for the IRunnableEntityArgument interface. The descriptor realizes
 * itself and IAutosarObject and has a single optional Symbol property typed by the C identifier
 * helper. Later reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to provide specific information regarding the arguments to a RunnableEntity.
  /// 
  /// </summary>
  public class IRunnableEntityArgumentHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        // Construction runs only while the cached field is null; every read after the first skips
        // straight to the return.
        if (_typeDescriptor == null) 
        {
          _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntityArgument));
          _typeDescriptor.XsdName = "IRunnableEntityArgument";
          _typeDescriptor.QualifiedName = "RunnableEntityArgument";
          _typeDescriptor.Description = "This meta-class represents the ability to provide specific information regarding the arguments to a RunnableEntity.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
        
          // The self-add works because the field was assigned just above, so the nested read
          // returns the same object.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              
          IPropertyDescriptor symbol = _typeDescriptor.PropertyDescriptors.AddNew();
          symbol.Name = "Symbol";
          symbol.XsdName = "SYMBOL";
          symbol.QualifiedName = "RunnableEntityArgument.symbol";
          symbol.Description = "This represents the symbol to be generated into the actual signature on the level of the C programming language.";
          symbol.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
          // Bounds of 0..1 allow Symbol to be absent or to appear once.
          symbol.LowerMultiplicity = 0;
          symbol.UpperMultiplicity = 1;
          symbol.LifeCycleStatus = "valid";
        
        }
        return _typeDescriptor;
      }
    }
  }
}
