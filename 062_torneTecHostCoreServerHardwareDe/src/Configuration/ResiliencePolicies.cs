/*
 * Builds Polly retry and timeout policies from the ResilienceOptions configuration section, both
 * for HttpClient responses and for plain operations. The constructor reads the retry count,
 * backoff type, per-attempt timeout and base delay once. Each Get method then creates a new policy
 * that shares these values and logs through the same logger. Retry policies wait according to the
 * backoff type and log each retry with its attempt number, and timeout policies log when an
 * attempt is cut off.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Polly;
using Polly.Extensions.Http;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Configuration
{
    /// <summary>
    /// A class offering means to add resilience to the application
    /// </summary>
   internal class ResiliencePolicies
    {
        /// <summary>
        /// These defaults apply when the ResilienceOptions section is absent; the constructor
        /// repeats the same fallbacks for single missing keys.
        /// </summary>
        private readonly int retryAttempts = 3;
        private readonly TimeSpan attemptTimeout = TimeSpan.FromSeconds(5); 
        private readonly TimeSpan sleepDuration = TimeSpan.FromSeconds(0);
        private readonly ILogger logger;
        private readonly DelayBackoffType backoffType;

        /// <summary>
        /// The constructor of the resilience policy class
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="loggerFactory"></param>
        public ResiliencePolicies(IConfiguration configuration, ILoggerFactory loggerFactory)
        {
            logger = loggerFactory.CreateLogger(typeof(ResiliencePolicies));


            var resilienceSection = configuration.GetSection("ResilienceOptions");
            // Without the section, the field defaults stay and backoffType keeps its default enum
            // value; the delay functions then return sleepDuration, either through the Constant
            // branch or through the final fallback.
            if (!resilienceSection.Exists())
                return;

            var retrySection = resilienceSection.GetSection("Retry");
            retryAttempts = retrySection.GetValue<int?>("MaxRetryAttempts") ?? 3;
            backoffType = retrySection.GetValue<DelayBackoffType?>("BackoffType") ?? DelayBackoffType.Constant;

            var attemptTimeoutSection = resilienceSection.GetSection("AttemptTimeout");
            // Timeouts bind from TimeSpan text such as 00:00:05, and a value that can't be
            // converted makes GetValue throw.
            attemptTimeout = attemptTimeoutSection.GetValue<TimeSpan?>("Timeout") ?? TimeSpan.FromSeconds(5);
            sleepDuration = attemptTimeoutSection.GetValue<TimeSpan?>("SleepDuration") ?? TimeSpan.FromSeconds(0);
        }

        /// <summary>
        /// Method for subscribing the policy to Polly.Extensions.Http.HttpPolicyExtensions.HandleTransientHttpError
        /// </summary>
        /// <returns>Http retry policy</returns>
        internal IAsyncPolicy<HttpResponseMessage> GetHttpRetryPolicy()
        {
            // currentAttempt is shared by the two lambdas. Polly calls the sleep-duration provider
            // before the retry callback, so the callback logs the attempt number that was just
            // recorded.
            int currentAttempt = 0;
            return HttpPolicyExtensions
              .HandleTransientHttpError().Or<Polly.Timeout.TimeoutRejectedException>().WaitAndRetryAsync(retryAttempts, (retryAttempt) =>
              {
                  currentAttempt = retryAttempt;

                  if (backoffType == DelayBackoffType.Constant)
                      return sleepDuration;
                  // Linear example: a sleepDuration of 2 s gives waits of 2, 4 and 6 s for
                  // attempts 1 to 3.
                  if (backoffType == DelayBackoffType.Linear)
                      return TimeSpan.FromSeconds(retryAttempt*sleepDuration.TotalSeconds);
                  // Exponential raises the base delay in seconds to the power of the attempt
                  // number, so a 2 s base gives 2, 4 and 8 s.
                  if (backoffType == DelayBackoffType.Exponential)
                      return TimeSpan.FromSeconds(Math.Pow(sleepDuration.TotalSeconds, retryAttempt));

                  return sleepDuration;
              },
                     (delegateResult, timeSpan) =>
                     {
                         return OnRetry(delegateResult, timeSpan, currentAttempt);
                     });
        }

        /// <summary>
        /// Method for subscribing the policy to Polly.Timeout.TimeoutAsync<HttpResponseMessage>
        /// </summary>
        /// <returns>Http timeout policy</returns>
        internal IAsyncPolicy<HttpResponseMessage> GetHttpTimeoutPolicy()
        {
            // Polly's default optimistic strategy is used, so the wrapped call is only cut off if
            // it observes the supplied cancellation token.
            return Policy.TimeoutAsync<HttpResponseMessage>(attemptTimeout, OnTimeout);
        }

        /// <summary>
        /// Method for subscribing the policy to a specific <see cref="Exception">
        /// </summary>
        /// <typeparam name="T">Exception to handle</typeparam>
        /// <returns>Retry policy</returns>
        internal IAsyncPolicy GetRetryPolicy<T>() where T : Exception
        {
            // Works like the HTTP variant but retries only exceptions of type T or derived types;
            // results are not inspected.
            int currentAttempt = 0;
            return Policy
              .Handle<T>()
              .WaitAndRetryAsync(retryAttempts, (retryAttempt) =>
              {
                  currentAttempt = retryAttempt;

                  if (backoffType == DelayBackoffType.Constant)
                      return sleepDuration;
                  if (backoffType == DelayBackoffType.Linear)
                      return TimeSpan.FromSeconds( retryAttempt * sleepDuration.TotalSeconds);
                  if (backoffType == DelayBackoffType.Exponential)
                      return TimeSpan.FromSeconds(Math.Pow(sleepDuration.TotalSeconds,retryAttempt));

                  return sleepDuration;
                  
              },
              (exception, timeSpan) =>
              {
                  return OnRetry(exception, timeSpan, currentAttempt);
              });
        }

        /// <summary>
        /// Method for subscribing the policy to <see cref="TimeoutRejectedException">
        /// </summary>  
        /// <returns>Timeout policy</returns>
        internal IAsyncPolicy GetTimeoutPolicy()
        {
            return Policy.TimeoutAsync(attemptTimeout, OnTimeout);
        }

        /// <summary>
        /// Logging runs on a thread-pool task that the retry awaits, and only the exception message
        /// is logged.
        /// </summary>
        private Task OnRetry<T>(T exception, TimeSpan timespan, int attempt) where T:Exception
        {
            return Task.Run(() =>
            {
                logger.LogWarning("{EMessage} Retry attempt #{Attempt} after [{Timespan}].", exception.Message, attempt, timespan);
            });
        }

        private Task OnRetry(DelegateResult<HttpResponseMessage> delegateResult, TimeSpan timespan, int attempt)
        {
            return Task.Run(() =>
            {
                // A failed response has a Result, so its reason phrase is logged; a thrown
                // exception leaves Result null, and its message is used instead.
                logger.LogWarning("{Result} Retry attempt #{Attempt} after [{Timespan}].", delegateResult.Result?.ReasonPhrase ?? delegateResult.Exception?.Message, attempt, timespan);
            });
        }

        private Task OnTimeout(Context context, TimeSpan timespan, Task task, Exception exception)
        {
            return Task.Run(() =>
            {
                logger.LogWarning("HTTP request was canceled after [{Timespan}]. ({EMessage})", timespan, exception.Message);
            });
        }
    }
}
