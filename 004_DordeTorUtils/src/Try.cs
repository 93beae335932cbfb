namespace DordeTor.Utils
{
    using System;
    using System.Threading;
    using System.Reactive;

    // ReSharper disable once InconsistentNaming
    public static class Try
    {
        /// <summary>
        ///     Tries a body of code and retries a certain number of times and with an exponential backoff
        /// </summary>
        /// <param name="body">The code you want to run</param>
        /// <param name="exceptionPredicate">A test to run for each exception to see if we should retry or not</param>
        /// <param name="numberOfAttempts">The number of times you'd like to attempt to retry</param>
        /// <param name="initialBackoffMilliseconds">Amount of time in milliseconds to sleep between each retry,
        /// value is multiplied by each retry to get an exponential backoff</param>
        /// <param name="backoffMultiplier">Value multiplied by each successive backoff delay</param>
        public static T Retry<T>(
            Func<T> body,
            Func<Exception, bool> exceptionPredicate = null,
            int numberOfAttempts = 5,
            int initialBackoffMilliseconds = 1000,
            int backoffMultiplier = 10)
        {
            // With the defaults here, the waits are 1, 10, 100, 1000 and 10000 seconds. The body
            // runs up to six times in all, because attempt numbers 1 through numberOfAttempts may
            // retry.
            var backoff = initialBackoffMilliseconds;
            int attempt;
            for (attempt = 1;; attempt++)
            {
                try
                {
                    return body();
                }
                catch (Exception x) when (exceptionPredicate?.Invoke(x) != false && attempt <= numberOfAttempts)
                {
                    Thread.Sleep(backoff);
                    backoff *= backoffMultiplier;
                }
            }
        }
        
        /// <summary>
        /// This overload's default multiplier is 2, giving waits of 1, 2, 4, 8 and 16 seconds.
        /// </summary>
        public static void Retry(
            Action body,
            Func<Exception, bool> exceptionPredicate = null,
            int numberOfAttempts = 5,
            int initialBackoffMilliseconds = 1000,
            int backoffMultiplier = 2)
        {
            Retry(
                () => { body(); return Unit.Default; },
                exceptionPredicate,
                numberOfAttempts,
                initialBackoffMilliseconds,
                backoffMultiplier);
        }
    }
}
