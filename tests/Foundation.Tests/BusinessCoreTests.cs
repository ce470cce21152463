/*
 * Exercises the core helper library through xUnit facts: command-line parsing into switches, a
 * default argument and rejected arguments; checking install parameters against a map of allowed
 * value counts; building and querying XML nodes with extension methods; moving one named settings
 * node out of an exe config into a settings JSON file; and small extensions for dates, quoting and
 * exception messages. Each fact builds its own input and checks it at once, so the facts do not
 * depend on each other.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Xml;
using Galbemex.Business.Core;
using Galbemex.Business.Core.Json;
using Xunit;

public class BusinessCoreTests
{
    [Fact]
    public void ParsesSwitchesDefaultArgumentAndErrors()
    {
        // The first bare argument becomes the default argument. The test expects only the first
        // colon to split a switch, so "/Mode:dev:x" yields "dev:x". "/bad:" with its empty value
        // and the second bare argument land in the error list in input order.
        var parser = new CommandLineParser(new[] { "file.txt", "/Mode:dev:x", "/flag", "/bad:", "second" });
        Assert.Equal("file.txt", parser.DefaultArgument);
        Assert.Equal(new[] { "/bad:", "second" }, parser.ErrorArguments);
        // Switches written as "Mode" and "flag" are found as "mode" and "FLAG", so lookups here
        // ignore case.
        Assert.Equal("dev:x", parser.GetArgumentValue("mode"));
        Assert.True(parser.ContainsKey("FLAG"));
    }

    [Fact]
    public void ChecksNormalizedParameters()
    {
        var context = new InstallContext();
        context.Parameters["User"] = "";
        context.Parameters["Verbose"] = "yes";
        context.Parameters["Other"] = "1";
        // The failure keys checked below are in lower case ("user", "other"), which is what the
        // normalized keys are expected to give.
        Dictionary<string, string> keys = context.NormalizeKeys();

        // The map gives how many values each allowed parameter takes. User needs 1 but holds "",
        // verbose takes 0 but holds "yes", and other is not listed, so all three fail with their
        // own message.
        bool ok = CommandLineHelper.CheckParameters(keys, new Dictionary<string, int> { { "user", 1 }, { "verbose", 0 } }, out IDictionary<string, string> failures);
        Assert.False(ok);
        Assert.Equal("Parameter user is missing a parameter value", failures["user"]);
        Assert.Equal("Parameter verbose do not support a parameter value", failures["verbose"]);
        Assert.Equal("Parameter other is not recognized", failures["other"]);
    }

    [Fact]
    public void BuildsAndQueriesNodes()
    {
        var document = new XmlDocument();
        XmlNode root = document.AppendChild(document.CreateElement("root"));
        foreach (var pair in new[] { ("b", "2"), ("a", "x"), ("b", "1"), ("a", "x") })
        {
            // Passing true appends a new "item" each time, so four items exist even though two
            // pairs repeat. Passing false on the next assertion returns the existing first "item"
            // instead.
            XmlNode node = root.CreateChildNode("item", true);
            node.SetAttributeValue("name", pair.Item1);
            node.SetAttributeValue("value", pair.Item2);
        }
        Assert.Same(root.FirstChild, root.CreateChildNode("item", false));

        // The extra arguments fill the {0} and {1} slots of the XPath, so the match is ("b","1"),
        // the third item added.
        XmlNode last = root.SelectSingleNode("item[@name='{0}' and @value='{1}']", "b", "1");
        // The third item added gives 2, so the expected sibling index counts from zero.
        Assert.Equal(2, last.GetSiblingIndex(true));
        // The stored "1" reads back as 1. The first "a" item holds "x", which is not an int, so
        // its lookup returns the default 7.
        Assert.Equal(1, last.GetAttributeValue("value", 0));
        Assert.Equal(7, root.SelectSingleNode("item[@name='a']").GetAttributeValue("value", 7));
        // Distinct names keep first-seen order, "b" before "a", rather than sorting.
        Assert.Equal(new[] { "b", "a" }, root.SelectNodes("item").GetDistinctAttributeValues("name"));
        // The sort keys join name then value, so items b2, ax, b1, ax become "ax","ax","b1","b2",
        // with duplicates kept.
        Assert.Equal(new[] { "ax", "ax", "b1", "b2" }, root.SelectNodes("item").Sort(new List<string> { "name", "value" }).Keys);
    }

    /// <summary>
    /// The converter fills this type from the config node's name/value pairs through ConvertFrom,
    /// and Server is the value that ends up in the JSON.
    /// </summary>
    public class Settings : ExtensibleJson, IConvertFromDictionary<Settings>
    {
        public string Server { get; set; }

        public bool ConvertFrom(Dictionary<string, string> sourceConfig)
        {
            Server = sourceConfig["Server"];
            return true;
        }
    }

    [Fact]
    public void ConvertsAppConfigSettingsToJson()
    {
        // A unique folder per run keeps repeated runs apart. It is deleted only when every
        // assertion before the delete passes.
        string folder = Path.Combine(Path.GetTempPath(), "converter-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "App.exe.config"),
            "<configuration><settings><node name=\"App\"><setting name=\"Server\">db01</setting></node><node name=\"Keep\" /></settings></configuration>");
        // The JSON file already holds Version 3, which must survive alongside the converted Server
        // value.
        File.WriteAllText(Path.Combine(folder, "App2.settings.json"), "{ \"Version\": 3 }");

        // Converts the config node named "App" into App2.settings.json in the folder. The
        // converter is disposed before the files are read back.
        using (var converter = new AppConfigToAppSettingsJsonConverter<Settings>("App2", folder, "App"))
            converter.Convert();

        var json = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(folder, "App2.settings.json")));
        Assert.Equal("db01", (string)json["Server"]);
        Assert.Equal(3, (int)json["Version"]);
        string config = File.ReadAllText(Path.Combine(folder, "App.exe.config"));
        // After conversion, the converted node's value is gone from the config, while the
        // unrelated "Keep" node stays.
        Assert.DoesNotContain("db01", config);
        Assert.Contains("Keep", config);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ExtensionsConvertWrapAndGatherMessages()
    {
        // An int in yyyyMMdd form becomes a date (a leap day here), and 0 maps to
        // DateTime.MinValue.
        Assert.Equal(new DateTime(2024, 2, 29), 20240229.ToDateTime());
        Assert.Equal(DateTime.MinValue, 0.ToDateTime());
        // A single quote inside the text is doubled when wrapping in single quotes.
        Assert.Equal("'O''Neil'", "O'Neil".Wrap(WrapCharacter.SingleQuotes));
        Assert.Equal("[x]", "x".Wrap(WrapCharacter.SquareBrackets));
        var error = new InvalidOperationException("outer", new ArgumentException("inner"));
        // The prefix, the outer message and the inner message are joined by spaces and end in a
        // newline. Only the start is checked.
        Assert.StartsWith("Refused: outer inner\n", error.GetAllMessages("Refused:"));
    }
}
