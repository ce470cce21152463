// Example: runs Galbemex.Business.Core's helpers on a command line (its own arguments, or a built-in
// one): CommandLineParser splits it, CommandLineHelper normalizes the keys (through an InstallContext)
// and checks them, ComplexityChecker rates the password, XmlFunctions builds and queries an XML view
// of the switches, AppConfigToAppSettingsJsonConverter moves them from an app.config's settings node
// into a JSON settings file, and the Extensions turn the date into a DateTime, wrap the values and
// gather the messages of a refusal.
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Xml;
using Galbemex.Business.Core;
using Galbemex.Business.Core.Json;
using Newtonsoft.Json.Linq;

internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length == 0)
            args = new[] { "report.txt", "/User:anna", "/password:Sommar2024!", "/date:20240229", "/tag:red", "/tag:blue", "/verbose:yes", "/mode", "/level:", "extra.txt" };
        Console.WriteLine("Command line: " + string.Join(" ", args));

        var parser = new CommandLineParser(args);
        foreach (CommandLineArgument argument in parser.Arguments)
            Console.WriteLine($"  switch {argument.Name} = {argument.Value ?? "(none)"}");
        Console.WriteLine($"  default argument: {parser.DefaultArgument}; errors: {string.Join(", ", parser.ErrorArguments)}");
        Console.WriteLine($"  user: {parser.GetArgumentValue("USER")}; tags: {string.Join(", ", parser.GetArgumentValues("tag"))}");

        // An installer's context holds the switches by name, a flag with an empty value (Mono's own
        // InstallContext command-line parsing differs from .NET's, so the parsed switches are set here).
        var context = new InstallContext();
        foreach (CommandLineArgument argument in parser.Arguments)
            context.Parameters[argument.Name] = argument.Value ?? "";
        Dictionary<string, string> keys = context.NormalizeKeys();
        Console.WriteLine("Normalized: " + string.Join(", ", keys.Select(k => k.Key + "=" + k.Value.Wrap(WrapCharacter.SingleQuotes))));
        var valid = new Dictionary<string, int> { { "user", 1 }, { "password", 1 }, { "date", 1 }, { "tag", 1 }, { "verbose", 0 } };
        bool ok = CommandLineHelper.CheckParameters(keys, valid, out IDictionary<string, string> failures);
        Console.WriteLine($"CheckParameters: {ok}");
        if (!ok)
            Console.WriteLine(new InvalidOperationException("Command line refused.", new ArgumentException(string.Join("; ", failures.Values))).GetAllMessages("Refused:").TrimEnd());

        if (keys.TryGetValue("password", out string password))
            Console.WriteLine("Password check: " + string.Join(", ", ComplexityChecker.CheckPasswordComplexity(password, keys.TryGetValue("user", out string user) ? user : "")));

        var document = new XmlDocument();
        XmlNode root = document.AppendChild(document.CreateElement("commandLine"));
        root.CreateChildNode("default", false).CreateTextNode(parser.DefaultArgument, false);
        foreach (CommandLineArgument argument in parser.Arguments)
        {
            XmlNode node = root.CreateChildNode("argument", true);
            node.SetAttributeValue("name", argument.Name.ToLower());
            if (argument.Value != null)
                node.SetAttributeValue("value", argument.Value);
        }
        root.SelectSingleNode("argument[@name='{0}']", "password")?.RemoveAttribute("value");
        Console.WriteLine("XML: " + document.OuterXml);
        Console.WriteLine($"  default: {root.GetChildNodeValue("default", "(none)")}; tag values: {string.Join(", ", root.SelectNodes("argument[@name='{0}']", "tag").GetDistinctAttributeValues("value"))}");
        XmlNode date = root.SelectSingleNode("argument[@name='{0}']", "date");
        if (date != null)
            Console.WriteLine($"  date is argument {date.GetSiblingIndex(true)}, as a date {date.GetAttributeValue("value", 0).ToDateTime():yyyy-MM-dd dddd}");
        Console.WriteLine("  sorted: " + string.Join(" ", root.SelectNodes("argument").Sort(new List<string> { "name", "value" }).Keys.Select(k => k.Wrap(WrapCharacter.SquareBrackets))));

        // The old app.config settings node holds the switches; the settings file exists with one value.
        string folder = Path.Combine(Path.GetTempPath(), "BusinessCoreExample");
        Directory.CreateDirectory(folder);
        var config = new XmlDocument();
        XmlNode settings = config.AppendChild(config.CreateElement("configuration")).CreateChildNode("settings", false).CreateChildNode("node", true);
        settings.SetAttributeValue("name", "Example");
        foreach (KeyValuePair<string, string> key in keys)
        {
            XmlNode setting = settings.CreateChildNode("setting", true);
            setting.SetAttributeValue("name", key.Key);
            setting.CreateTextNode(key.Value, false);
        }
        config.Save(Path.Combine(folder, "BackOffice.exe.config"));
        File.WriteAllText(Path.Combine(folder, "BackOffice2.settings.json"), "{ \"Version\": 3 }");
        using (var converter = new AppConfigToAppSettingsJsonConverter<ExampleSettings>("BackOffice2", folder, "Example"))
            converter.Convert();
        Console.WriteLine("BackOffice2.settings.json: " + File.ReadAllText(Path.Combine(folder, "BackOffice2.settings.json")).Trim());
        Console.WriteLine("BackOffice.exe.config after: " + File.ReadAllText(Path.Combine(folder, "BackOffice.exe.config")).Trim());
        return 0;
    }

    private sealed class ExampleSettings : ExtensibleJson, IConvertFromDictionary<ExampleSettings>
    {
        public string User { get; set; }
        public DateTime Date { get; set; }

        public bool ConvertFrom(Dictionary<string, string> sourceConfig)
        {
            if (Extensions == null)
                Extensions = new Dictionary<string, JToken>();
            foreach (KeyValuePair<string, string> setting in sourceConfig)
            {
                if (setting.Key == "user")
                    User = setting.Value;
                else if (setting.Key == "date" && int.TryParse(setting.Value, out int date))
                    Date = date.ToDateTime();
                else
                    Extensions[setting.Key] = setting.Value;
            }
            return true;
        }
    }
}
