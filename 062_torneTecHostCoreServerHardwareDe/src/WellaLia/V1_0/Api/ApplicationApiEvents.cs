/*
 * Publishes a pair of events for each of five application operations (create, delete, get, get
 * list and register): one event for a response and one for an exception. Each internal Execute
 * method wraps its argument in ApiResponseEventArgs or ExceptionEventArgs and raises the matching
 * event, with this instance as sender. Because the methods are internal, only code in the same
 * assembly can raise the events, while any caller may subscribe. No state is kept beyond the
 * events' own subscriber lists.
 */
using System;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    public class ApplicationApiEvents
    {
        public event System.EventHandler<ApiResponseEventArgs> OnCreateApplication;
        public event System.EventHandler<ExceptionEventArgs> OnErrorCreateApplication;
        internal void ExecuteOnCreateApplication(ApplicationApi.CreateApplicationApiResponse apiResponse)
        {  
            // The null-conditional call makes raising a no-op when no handler is subscribed, so
            // callers need not check for subscribers first.
            OnCreateApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorCreateApplication(Exception exception)
        {  
            // Failures follow the same pattern: the exception is passed to handlers inside
            // ExceptionEventArgs and is not rethrown here. If a handler itself throws, that
            // exception reaches whoever called this method.
            OnErrorCreateApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }

        public event System.EventHandler<ApiResponseEventArgs> OnDeleteApplication;
        public event System.EventHandler<ExceptionEventArgs> OnErrorDeleteApplication;
        internal void ExecuteOnDeleteApplication(ApplicationApi.DeleteApplicationApiResponse apiResponse)
        {  
            OnDeleteApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorDeleteApplication(Exception exception)
        {  
            OnErrorDeleteApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }

        public event System.EventHandler<ApiResponseEventArgs> OnGetApplication;
        public event System.EventHandler<ExceptionEventArgs> OnErrorGetApplication;
        internal void ExecuteOnGetApplication(ApplicationApi.GetApplicationApiResponse apiResponse)
        {  
            OnGetApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetApplication(Exception exception)
        {  
            OnErrorGetApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }

        public event System.EventHandler<ApiResponseEventArgs> OnGetApplicationList;
        public event System.EventHandler<ExceptionEventArgs> OnErrorGetApplicationList;
        internal void ExecuteOnGetApplicationList(ApplicationApi.GetApplicationListApiResponse apiResponse)
        {  
            OnGetApplicationList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetApplicationList(Exception exception)
        {  
            OnErrorGetApplicationList?.Invoke(this, new ExceptionEventArgs(exception));
        }

        public event System.EventHandler<ApiResponseEventArgs> OnRegisterApplication;
        public event System.EventHandler<ExceptionEventArgs> OnErrorRegisterApplication;
        internal void ExecuteOnRegisterApplication(ApplicationApi.RegisterApplicationApiResponse apiResponse)
        {  
            OnRegisterApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorRegisterApplication(Exception exception)
        {  
            // As with the other pairs, handlers run synchronously on the calling thread, one after
            // another in the order they subscribed.
            OnErrorRegisterApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
