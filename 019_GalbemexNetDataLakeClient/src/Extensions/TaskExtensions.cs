/*
 * Lets a caller stop waiting on a task when a cancellation token fires, without stopping the task
 * itself. Each method races the task against a TaskCompletionSource that the token's registration
 * completes, and throws OperationCanceledException if that source finishes first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Galbemex.Net.DataLake.Client.Extensions
{
    public static class TaskExtensions
    {
	    public static async Task<T> WithCancellation<T>(this Task<T> task, CancellationToken cancellationToken)
	    {
		    TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
		    // The registration is disposed as soon as the race ends, so the callback no longer
		    // refers to the completion source afterwards.
		    using (cancellationToken.Register(
			    cancellationSource => ((TaskCompletionSource<bool>) cancellationSource).TrySetResult(true),
			    taskCompletionSource))
			    if (task != await Task.WhenAny(task, taskCompletionSource.Task))
				    throw new OperationCanceledException(cancellationToken);
		    //if any exception is thrown, re-throw it
		    if (task.Exception?.InnerException != null)
			    throw task.Exception.InnerException;

		    // The task has already finished here; a faulted task was rethrown above with its first
		    // inner exception, so this await only yields the result or a cancellation.
		    return await task;
	    }

	    public static async Task<Task> WithCancellation(this Task task, CancellationToken cancellationToken)
	    {
		    TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
		    using (cancellationToken.Register(
			    cancellationSource => ((TaskCompletionSource<bool>) cancellationSource).TrySetResult(true),
			    taskCompletionSource))
			    if (task != await Task.WhenAny(task, taskCompletionSource.Task))
				    throw new OperationCanceledException(cancellationToken);
		    //if any exception is thrown, reT hrow it
		    if (task.Exception?.InnerException != null)
			    throw task.Exception.InnerException;

		    // Returns the finished task rather than awaiting it, so a task that was itself
		    // canceled comes back without throwing, since its Exception is null.
		    return task;
	    }
    }
}
