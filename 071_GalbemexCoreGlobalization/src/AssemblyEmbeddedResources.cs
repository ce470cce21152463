using System;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;

namespace Galbemex.Core.Globalization
{

    /// <summary>
    /// Singleton class for holding the embedded resources to be used by the locator and
    /// the text store.
    /// The user can define a list of assemblies to get embedded resources from as key ResourceRoot
    /// in the configuartion file.
    /// </summary>
    internal class AssemblyEmbeddedResources
    {
        /// <summary>
        /// The instance is created eagerly, but the resource managers are only built when first
        /// used.
        /// </summary>
        private static AssemblyEmbeddedResources m_instance = new AssemblyEmbeddedResources();
        private List<System.Resources.ResourceManager> m_assemlyResources; 
        

        /// <summary>
        /// Gets the only instance of this class (singleton)
        /// </summary>
        public static AssemblyEmbeddedResources Instance
        {
            get
            {
                return m_instance;
            }
        }



        /// <summary>
        /// The list of resoruce managers for the embedded assemblies
        /// </summary>
        public List<System.Resources.ResourceManager> AssemblyResources
        {
            get 
            {
                // This lazy setup has no lock, so concurrent first callers may each build a list;
                // one of the lists is kept.
                if(m_assemlyResources == null)
                    ConstructRMList();

                return m_assemlyResources; 
            }
        }

        /// <summary>
        /// Private ctor
        /// </summary>
        private AssemblyEmbeddedResources( )
      {

      }

        private void ConstructRMList()
        {
            string resourceRoots = GlobalizationConfig.GetInstance().ResourceRootString;
            char[] separeParam = { ';'};
            // An empty entry, such as one left by a trailing ';', fails in Assembly.Load and makes
            // the whole list fail.
            string[] specifiedAssemblies = resourceRoots.Split(separeParam);
            List<System.Resources.ResourceManager> resourceManagers = new List<System.Resources.ResourceManager>();
            foreach (string assemblyName in specifiedAssemblies)
            {
                System.Resources.ResourceManager resourceManag = GetResourceManagerForEmbeddedResourceAssembly(assemblyName);
                resourceManagers.Add(resourceManag);
            }
            m_assemlyResources = resourceManagers;
        }
        private System.Resources.ResourceManager GetResourceManagerForEmbeddedResourceAssembly(string assemblyName)
        {
            try
            {
                Assembly asm = Assembly.Load(assemblyName);
                // assume assemblyName used as <AssemblyName.g.resources>
                string resourceFileName = asm.GetName().Name + ".g";
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager(resourceFileName, asm);    
                return rm;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Error reading assembly resources for {0}", assemblyName), ex);
            }
        }
    }
}
