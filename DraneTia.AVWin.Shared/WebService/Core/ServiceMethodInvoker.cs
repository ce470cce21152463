/*
 * Finds a public instance method by name and argument count on a service object or its interfaces,
 * converts each argument to its parameter type and calls the method. For a Task result it blocks
 * until the task ends and takes its Result. Failures come out unwrapped from the reflection and
 * task wrappers, so the caller sees the exception the method itself threw; WebServiceClientBase
 * applies Unwrap to the exceptions it catches as well.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.Core;

namespace DraneTia.AVWin.Shared.WebService.Core
{
    /// <summary>
    /// Calls a method of a service object by name with the arguments a COM client hands over and
    /// waits for the result of an asynchronous method.
    /// </summary>
    public static class ServiceMethodInvoker
    {
        public static object Invoke(object service, string methodName, object[] arguments)
        {
            if (service == null) throw new ArgumentNullException(nameof(service));
            // A null argument array counts as no arguments, so it only matches methods without
            // parameters.
            arguments = arguments ?? new object[0];

            MethodInfo method = FindMethod(service.GetType(), methodName, arguments.Length);
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                // The arguments array has exactly as many entries as there are parameters, because
                // FindMethod matched on that count.
                values[i] = ConvertArgument(arguments[i], parameters[i].ParameterType);
            }

            object result;
            try
            {
                result = method.Invoke(service, values);
                if (result is Task task)
                {
                    // Blocks the calling thread until the task ends; a faulted task rethrows its
                    // exception here.
                    task.GetAwaiter().GetResult();
                    // A Task<T> carries its value in Result, read by reflection because T is only
                    // known at run time; a plain Task yields null.
                    result = method.ReturnType.IsGenericType ? method.ReturnType.GetProperty("Result").GetValue(task, null) : null;
                }
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                // The method's own exception replaces the reflection wrapper around it.
                throw Unwrap(ex.InnerException);
            }
            catch (AggregateException ex)
            {
                throw Unwrap(ex);
            }

            return result;
        }

        /// <summary>
        /// The exception that a wrapped failure stands for: the single inner exception of an
        /// AggregateException or of a reflection call.
        /// </summary>
        public static Exception Unwrap(Exception exception)
        {
            // Loops because wrappers can nest, e.g. a TargetInvocationException around an
            // AggregateException with one inner exception; an AggregateException with several
            // inner exceptions is returned as it is.
            while (true)
            {
                if (exception is AggregateException aggregate && aggregate.InnerExceptions.Count == 1)
                {
                    exception = aggregate.InnerExceptions[0];
                }
                else if (exception is TargetInvocationException && exception.InnerException != null)
                {
                    exception = exception.InnerException;
                }
                else
                {
                    return exception;
                }
            }
        }

        private static MethodInfo FindMethod(Type serviceType, string methodName, int argumentCount)
        {
            // The service object may implement its contract explicitly, so its interfaces are searched too.
            MethodInfo method = new[] { serviceType }.Concat(serviceType.GetInterfaces())
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                .FirstOrDefault(candidate => string.Equals(candidate.Name, methodName, StringComparison.OrdinalIgnoreCase)
                                             && candidate.GetParameters().Length == argumentCount);
            if (method == null)
            {
                throw new MissingMethodException(string.Format(CultureInfo.CurrentCulture,
                    "{0} has no method {1} taking {2} argument(s).", serviceType.FullName, methodName, argumentCount));
            }

            return method;
        }

        private static object ConvertArgument(object argument, Type parameterType)
        {
            if (argument is ResultData resultData)
            {
                argument = resultData.GetSource();
            }

            // A null argument, or one already of the parameter's type, is passed through
            // unchanged.
            if (argument == null || parameterType.IsInstanceOfType(argument))
            {
                return argument;
            }

            if (argument is string text)
            {
                return ValueParser.ParseValue(parameterType, text);
            }

            Type targetType = Nullable.GetUnderlyingType(parameterType) ?? parameterType;
            // Numbers become enum members by their value; any other value goes through
            // Convert.ChangeType with the invariant culture, so a double 3.0 for an int parameter
            // becomes 3.
            return targetType.IsEnum ? Enum.ToObject(targetType, argument) : Convert.ChangeType(argument, targetType, CultureInfo.InvariantCulture);
        }
    }
}
