using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.CSharp;

namespace Galbemex.Services.PlatformValidator.Core.Plugins
{
    /// <summary>
    /// Compiles an issue's code file (the issue file's name with the extension .cs, beside it) at run
    /// time and calls into the compiled types, which are named after the issue id.
    /// </summary>
    public class PluginManager
    {
        private readonly string m_platformValidatorDir;
        private readonly string m_codeFile;
        private readonly string[] m_referencesFolder;
        private readonly bool m_autoReload;
        private readonly object m_sync = new object();
        private Assembly m_assembly;
        private bool m_started;

        private PluginManager(string platformValidatorDir, string codeFile, string cachePath, string[] referencesFolder, bool autoReload)
        {
            m_platformValidatorDir = platformValidatorDir;
            m_codeFile = codeFile;
            m_referencesFolder = referencesFolder;
            m_autoReload = autoReload;
            CachePath = cachePath;
        }

        public static PluginManager Create(string platformValidatorDir, string xmlDir, string xmlFileName, string cachePath, string[] referencesFolder, bool autoReload)
        {
            string codeFile = Path.Combine(xmlDir, Path.ChangeExtension(xmlFileName, ".cs"));
            return new PluginManager(platformValidatorDir, codeFile, cachePath, referencesFolder, autoReload);
        }

        /// <summary>Where the generated files go; ends in a directory separator.</summary>
        public string CachePath { get; private set; }

        /// <summary>The errors of the last compilation, or null before the first.</summary>
        public List<string> CompilerErrors { get; private set; }

        /// <summary>
        /// Compiles the code file. Compilation errors are kept in CompilerErrors; a call into the
        /// plugin then fails.
        /// </summary>
        public void Start()
        {
            lock (m_sync)
            {
                m_assembly = null;
                m_started = true;
                CompilerErrors = new List<string>();
                if (!File.Exists(m_codeFile))
                    return;
                CompilerParameters parameters = new CompilerParameters { GenerateInMemory = true };
                parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Xml.dll", "System.Windows.Forms.dll",
                    typeof(PluginManager).Assembly.Location, typeof(Galbemex.Core.Text.InfoNode).Assembly.Location });
                if (m_referencesFolder != null)
                {
                    foreach (string folder in m_referencesFolder)
                    {
                        string dir = Path.Combine(m_platformValidatorDir, folder);
                        if (Directory.Exists(dir))
                            parameters.ReferencedAssemblies.AddRange(Directory.GetFiles(dir, "*.dll"));
                    }
                }
                using (CSharpCodeProvider provider = new CSharpCodeProvider())
                {
                    CompilerResults results = provider.CompileAssemblyFromFile(parameters, m_codeFile);
                    foreach (CompilerError error in results.Errors)
                    {
                        if (!error.IsWarning)
                            CompilerErrors.Add(error.ToString());
                    }
                    if (CompilerErrors.Count == 0)
                        m_assembly = results.CompiledAssembly;
                }
            }
        }

        public void Stop()
        {
            Stop(Timeout.Infinite);
        }

        /// <summary>
        /// Releases the compiled code, waiting at most the given milliseconds for a call in progress
        /// on another thread to end; a manager created with auto-reload compiles again on its next call.
        /// </summary>
        public void Stop(int millisecondsTimeout)
        {
            if (!Monitor.TryEnter(m_sync, millisecondsTimeout))
                return;
            try
            {
                m_assembly = null;
                m_started = false;
            }
            finally
            {
                Monitor.Exit(m_sync);
            }
        }

        public void ReloadPlugins()
        {
            Stop();
            Start();
        }

        public object CreateInstance(string typeName, BindingFlags bindingFlags, object[] args)
        {
            lock (m_sync)
            {
                return Activator.CreateInstance(GetPluginType(typeName), bindingFlags, null, args, null);
            }
        }

        public object CallStaticMethod(string typeName, string methodName, object[] args)
        {
            lock (m_sync)
            {
                return GetPluginType(typeName).InvokeMember(methodName,
                    BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
            }
        }

        private Type GetPluginType(string typeName)
        {
            if (!m_started && m_autoReload)
                Start();
            if (!File.Exists(m_codeFile))
                throw new FileNotFoundException("Issue code file not found", m_codeFile);
            if (m_assembly == null)
                throw new InvalidOperationException(m_started ? "The issue code did not compile" : "The plugin manager is stopped");
            foreach (Type type in m_assembly.GetTypes())
            {
                if (type.FullName == typeName || type.Name == typeName)
                    return type;
            }
            throw new TypeLoadException("No type " + typeName + " in " + m_codeFile);
        }
    }
}
