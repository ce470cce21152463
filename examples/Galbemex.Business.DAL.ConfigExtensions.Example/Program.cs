// Example: the Synchronizer Configurator's part (the host that loads the business plug-in, 022):
// it loads the plug-in into its own application domain, activates the licence, then connects and
// lists products and users. With the licensing service refusing, it stops at the activation.
// Usage: mono Galbemex.Business.DAL.ConfigExtensions.Example.exe customerNo activationKey licenseType
//        [siteId userName password customerId]; the business server endpoint is in its .config.
using System;
using Galbemex.Synchronizer.Configurator.Contracts.Business;

namespace Galbemex.Business.DAL.ConfigExtensions.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string Arg(int index, string fallback) => args.Length > index ? args[index] : fallback;
            var domain = AppDomain.CreateDomain("Business plug-in", null, AppDomain.CurrentDomain.SetupInformation);
            var manager = (IBusinessManager)domain.CreateInstanceAndUnwrap("Galbemex.Business.DAL.ConfigExtensions", "Galbemex.Business.DAL.ConfigExtensions.GalbemexBusinessConfigurationManager");
            try
            {
                manager.Activate(Arg(0, "1"), Arg(1, string.Empty), Arg(2, "Exchange"));
                Console.WriteLine("Licence activated.");
                manager.Connect(Arg(3, "Site1"), Arg(4, "sync"), Arg(5, string.Empty), Arg(6, "1"), null, null, null, null);
                foreach (var product in manager.GetProducts())
                    Console.WriteLine("Product " + product.Id + ": " + product.DisplayName);
                foreach (var user in manager.GetUsers())
                    Console.WriteLine("User " + user.Id + ": " + user.DisplayName + " <" + user.Email + ">");
                return 0;
            }
            catch (Exception exception) when (exception is ApplicationException || exception is InvalidOperationException)
            {
                Console.WriteLine("Configurator stopped: " + exception.Message);
                return 1;
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
