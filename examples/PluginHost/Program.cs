// Example of what the desktop client does with a plug-in (the client itself is a host program
// outside the tree): load the plug-in assembly by name, take its settings builder's settings with
// every service address pointed at the stand-in server, create its service client and call one
// method of the service, printing the result or the ErrorData.
//
// PluginHost <plug-in assembly> <method> [argument ...] [options]
//   argument        text (parsed by the client to the parameter's type), JSON for an object, or null
//   --server URL    address of the stand-in server (default http://127.0.0.1:5080/); each setting
//                   holding https://host/path becomes URL + host/path
//   --set N=V       a setting of the settings builder, after the address rewrite
//   --builder T     --client T   the settings builder / service client type, when there are several
//   --client-set N=V             a property of the service client (e.g. ApiKey)
//   --get P         print only property P of the result
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.Core;
using DraneTia.AVWin.Shared.WebService;
using Newtonsoft.Json;

namespace PluginHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var positional = new List<string>();
            var options = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("--", StringComparison.Ordinal) && i + 1 < args.Length)
                    options.Add(new KeyValuePair<string, string>(args[i], args[++i]));
                else
                    positional.Add(args[i]);
            }

            if (positional.Count < 2)
            {
                Console.Error.WriteLine("usage: PluginHost <plug-in assembly> <method> [argument ...] [--server URL] [--set Name=Value] [--builder Type] [--client Type] [--client-set Name=Value] [--get Property]");
                return 2;
            }

            Assembly plugin = LoadPlugin(positional[0]);
            var builder = (SettingsBuilder)Create(plugin, typeof(SettingsBuilder), Option(options, "--builder"));
            var client = (WebServiceClientBase)Create(plugin, typeof(WebServiceClientBase), Option(options, "--client"));

            string server = Option(options, "--server") ?? "http://127.0.0.1:5080/";
            foreach (string name in builder.Settings)
            {
                if (Uri.TryCreate(builder.GetSetting(name) as string, UriKind.Absolute, out Uri address) && address.Scheme.StartsWith("http", StringComparison.Ordinal))
                    builder.SetSetting(name, server.TrimEnd('/') + "/" + address.Host + address.PathAndQuery);
            }

            foreach (string setting in Options(options, "--set"))
                builder.SetSetting(setting.Substring(0, setting.IndexOf('=')), setting.Substring(setting.IndexOf('=') + 1));
            foreach (string assignment in Options(options, "--client-set"))
            {
                PropertyInfo info = client.GetType().GetProperty(assignment.Substring(0, assignment.IndexOf('=')));
                info.SetValue(client, ValueParser.ParseValue(info.PropertyType, assignment.Substring(assignment.IndexOf('=') + 1)), null);
            }

            client.Settings = builder.BuildConnectionSettings();

            string methodName = positional[1];
            var errorData = new ErrorData();
            ResultData result = null;
            try
            {
                object[] arguments = ReadArguments(client, methodName, positional.Skip(2).ToArray());
                result = client.Invoke(methodName, arguments, errorData);
            }
            catch (ArgumentException ex)
            {
                // A request's own check of its fields, made while its JSON is read.
                errorData.ErrorNumber = ErrorData.UnhandledError;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
            if (errorData.ErrorNumber != 0)
            {
                Console.WriteLine("ErrorNumber: {0}", errorData.ErrorNumber);
                Console.WriteLine("Message: {0}", errorData.Message);
                Console.WriteLine("Details: {0}", errorData.Details);
                return 1;
            }

            string property = Option(options, "--get");
            object value = Plain(property == null ? result : result.GetValue(property));
            Console.WriteLine(value as string ?? JsonConvert.SerializeObject(value, Formatting.Indented));
            return 0;
        }

        /// <summary>
        /// The value a ResultData stands for, with a collection's wrapped elements unwrapped again.
        /// </summary>
        private static object Plain(object value)
        {
            if (value is ResultData data) return Plain(data.GetSource());
            if (value is System.Collections.ArrayList list) return list.Cast<object>().Select(Plain).ToList();
            return value;
        }

        /// <summary>
        /// The plug-in assembly by name: beside this program, else the newest build of it under the
        /// repository (the folder holding Backend.sln above the current directory).
        /// </summary>
        private static Assembly LoadPlugin(string name)
        {
            string fileName = name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? name : name + ".dll";
            string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if (File.Exists(fileName)) return Assembly.LoadFrom(Path.GetFullPath(fileName));
            if (File.Exists(local)) return Assembly.LoadFrom(local);

            DirectoryInfo root = new DirectoryInfo(Directory.GetCurrentDirectory());
            while (root != null && !File.Exists(Path.Combine(root.FullName, "Backend.sln"))) root = root.Parent;
            FileInfo build = root?.GetDirectories().SelectMany(part => part.GetDirectories("bin"))
                .SelectMany(bin => bin.GetFiles(fileName, SearchOption.AllDirectories))
                .OrderByDescending(file => file.LastWriteTimeUtc)
                .FirstOrDefault();
            if (build == null) throw new FileNotFoundException("No build of the plug-in found; build its project first.", fileName);
            return Assembly.LoadFrom(build.FullName);
        }

        private static object Create(Assembly plugin, Type baseType, string typeName)
        {
            Type[] types = plugin.GetTypes().Where(type => baseType.IsAssignableFrom(type) && !type.IsAbstract
                && (typeName == null || type.Name == typeName || type.FullName == typeName)).ToArray();
            if (types.Length != 1)
                throw new InvalidOperationException(string.Format("{0} has {1} matching {2} types ({3}); choose one with --builder/--client.",
                    plugin.GetName().Name, types.Length, baseType.Name, string.Join(", ", types.Select(type => type.Name))));
            return Activator.CreateInstance(types[0]);
        }

        /// <summary>
        /// JSON arguments become objects of the matching parameter's type; the rest stay text.
        /// </summary>
        private static object[] ReadArguments(WebServiceClientBase client, string methodName, string[] texts)
        {
            if (!texts.Any(text => text == "null" || text.StartsWith("{", StringComparison.Ordinal) || text.StartsWith("[", StringComparison.Ordinal)))
                return texts;

            Type serviceType = client.Service.GetType();
            MethodInfo method = new[] { serviceType }.Concat(serviceType.GetInterfaces())
                .SelectMany(type => type.GetMethods())
                .First(candidate => string.Equals(candidate.Name, methodName, StringComparison.OrdinalIgnoreCase) && candidate.GetParameters().Length == texts.Length);
            ParameterInfo[] parameters = method.GetParameters();
            return texts.Select((text, i) => text == "null" ? null
                : text.StartsWith("{", StringComparison.Ordinal) || text.StartsWith("[", StringComparison.Ordinal) ? JsonConvert.DeserializeObject(text, parameters[i].ParameterType)
                : (object)text).ToArray();
        }

        private static string Option(List<KeyValuePair<string, string>> options, string name)
        {
            return Options(options, name).LastOrDefault();
        }

        private static IEnumerable<string> Options(List<KeyValuePair<string, string>> options, string name)
        {
            return options.Where(option => option.Key == name).Select(option => option.Value);
        }
    }
}
