/*
 * Lazily creates and caches the descriptor for IBuildActionInvocator. The descriptor realizes
 * itself and the base object interface, and it carries two properties: an optional single verbatim
 * command and an unbounded list of special data groups. The field is set before population, so the
 * self-reference returns the instance under construction rather than building a second one.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IBuildActionInvocatorHelper
  {
    #region Type-descriptor of IBuildActionInvocator

    /// <summary>
    /// Stays null until the first read, then holds the single descriptor shared by every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read populates the descriptor; every later read returns the cached
        // instance untouched.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBuildActionInvocator));
          _typeDescriptor.XsdName = @"IBuildActionInvocator";
          _typeDescriptor.QualifiedName = @"BuildActionInvocator";
          _typeDescriptor.Description = @"This meta-class represents the ability to specify the invocation of a task in a build action.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // The field is already non-null here, so this recursive read returns the current
          // instance rather than starting another build.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor command = _typeDescriptor.PropertyDescriptors.AddNew();
          command.Name = @"Command";
          command.XsdName = @"COMMAND";
          command.QualifiedName = @"BuildActionInvocator.command";
          command.Description = @"This represents the command to invocate the processor. Note that this is a generic string which can be interpreted properly in the processor environment. Note that it is optional due to the fact that some actions are hardwired in the environment and do not need an explicit command. On the other hand the properties of an invocator can be complex and not standardized.";
          command.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
          // Multiplicity 0..1, so the command may be absent, matching the description that some
          // actions need no explicit command.
          command.LowerMultiplicity = 0;
          command.UpperMultiplicity = 1;
          command.LifeCycleStatus = @"valid";

          IPropertyDescriptor sdgs = _typeDescriptor.PropertyDescriptors.AddNew();
          sdgs.Name = @"Sdgs";
          sdgs.XsdName = @"SDGS";
          sdgs.QualifiedName = @"BuildActionInvocator.sdg";
          sdgs.Description = @"This represents a general data structure intended to denote parameters for the BuildAction. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          sdgs.TypeDescriptors.Add(ISdgHelper.TypeDescriptor);
          // Multiplicity 0..int.MaxValue, so any number of Sdg entries is allowed, including none.
          sdgs.LowerMultiplicity = 0;
          sdgs.UpperMultiplicity = int.MaxValue;
          sdgs.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion

  }
};
