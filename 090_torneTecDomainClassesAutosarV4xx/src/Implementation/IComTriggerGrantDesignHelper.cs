/*
 * Lazily builds and caches the metadata descriptor for the IComTriggerGrantDesign interface. The
 * descriptor and its only property, TriggerIref, are marked "candidate" rather than "valid". It
 * lists its realized interface descriptors, starting with itself, then defines one optional
 * property typed by ITriggerInExecutableInstanceRefHelper's descriptor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IComTriggerGrantDesignHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				// The field is set before the self-reference below is added. Reading
				// TypeDescriptor from inside this block therefore returns the partial object
				// rather than re-entering the build.
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IComTriggerGrantDesign));
					_typeDescriptor.XsdName= @"IComTriggerGrantDesign";
					_typeDescriptor.QualifiedName = @"ComTriggerGrantDesign";
					_typeDescriptor.Description = @"This meta-class represents the ability to define a Grant for a ServiceInterface.trigger.";
					_typeDescriptor.IsInterface = true;
					// This type is marked "candidate", while the key-slot and CompuScale
					// descriptors are marked "valid". The property below carries the same status,
					// and its Description text repeats it.
					_typeDescriptor.LifeCycleStatus = "candidate";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComTriggerGrantDesignHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantDesignHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					     
					// Create Child Property Description
					IPropertyDescriptor pdTriggerIref = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property TriggerIref of class IComTriggerGrantDesign			
					//!!!Code-Generator specific code - do not play with it
					pdTriggerIref.Name = @"TriggerIref";
					pdTriggerIref.XsdName= @"TRIGGER-IREF";
					pdTriggerIref.QualifiedName = @"ComTriggerGrantDesign.trigger";
					pdTriggerIref.Description = @"This reference represents the affected trigger. [LifeCycleStatus = CANDIDATE!!!]";
					// Set Value for the Type of TriggerIref
					//!!!Code-Generator specific code - do not play with it
					pdTriggerIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerInExecutableInstanceRefHelper.TypeDescriptor);
					// Multiplicity 0..1: the trigger instance reference is optional and single.
					pdTriggerIref.LowerMultiplicity = 0;
					pdTriggerIref.UpperMultiplicity = 1;
					pdTriggerIref.LifeCycleStatus = "candidate";								
               }
            // Returns the cached instance on every call after the first.
            return _typeDescriptor;
       }
    }
}
}
