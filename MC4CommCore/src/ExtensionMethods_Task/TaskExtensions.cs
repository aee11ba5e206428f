/*
 * Adds a timeout to any task that returns a value. The task races a delay of the given length: if
 * the task finishes first, its result is returned; otherwise a TimeoutException is thrown.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace MC4CommCore.ExtensionMethods_Task
{
    public static class TaskExtensions
    {
        public static async Task<TResult> TimeoutAfter<TResult>(this Task<TResult> task, TimeSpan timeout)
        {
            using (var timeoutCancellationTokenSource = new CancellationTokenSource())
            {
                var completedTask = await Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
                if (completedTask == task)
                {
                    // Stops the pending delay once the task has won the race, so the delay's timer
                    // does not keep running.
                    timeoutCancellationTokenSource.Cancel();
                    return await task;  // Very important in order to propagate exceptions
                }
                else
                {
                    throw new TimeoutException();
                }
            }
        }
    }
}
