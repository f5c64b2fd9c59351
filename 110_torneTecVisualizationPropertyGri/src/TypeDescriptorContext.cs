/*
 * Context handed to type converters and editors for one property of one instance. Service
 * requests, including the container, go to the supplied service provider, and change notifications
 * go to its IComponentChangeService when one is registered.
 */
using System.ComponentModel;
using System;
using System.ComponentModel.Design;

namespace torneTec.Visualization.PropertyGrid
{
    #region TypeDescriptorContext class helper methods

    internal sealed class TypeDescriptorContext : ITypeDescriptorContext, IServiceProvider
    {
        private readonly object instance;
        private readonly PropertyDescriptor propDesc;
        private readonly IServiceProvider serviceProvider;

        public TypeDescriptorContext(
            IServiceProvider serviceProvider,
            PropertyDescriptor propDesc,
            object instance)
        {
            this.serviceProvider = serviceProvider;
            this.propDesc = propDesc;
            this.instance = instance;
        }

        public IContainer Container => serviceProvider.GetService(typeof(IContainer)) as IContainer;

        public object Instance => instance;

        public PropertyDescriptor PropertyDescriptor => propDesc;

        public object GetService(Type serviceType)
        {
            return serviceProvider.GetService(serviceType);
        }

        public void OnComponentChanged()
        {
            IComponentChangeService componentChangeService =
                (IComponentChangeService)serviceProvider.GetService(
                typeof(IComponentChangeService));

            if (componentChangeService != null)
            {
                // Old and new values are passed as null, so listeners learn only which instance
                // and property changed.
                componentChangeService.OnComponentChanged(
                    instance,
                    propDesc,
                    null,
                    null);
            }
        }

        /// <summary>
        /// Returns false only when the change service cancels with CheckoutException.Canceled;
        /// other checkout errors propagate, and without a change service the change is allowed.
        /// </summary>
        public bool OnComponentChanging()
        {
            IComponentChangeService componentChangeService =
                (IComponentChangeService)serviceProvider.GetService(
                    typeof(IComponentChangeService));

            if (componentChangeService != null)
            {
                try
                {
                    componentChangeService.OnComponentChanging(
                        instance, propDesc);
                }
                catch (CheckoutException ce)
                {
                    if (ce == CheckoutException.Canceled)
                    {
                        return false;
                    }

                    throw;
                }
            }

            return true;
        }
    }
    #endregion
}
