/*
 * Checks how ResourceManager looks up a text by id, language and country in a folder of language
 * XML files, chosen through the GlobalizationConfig singleton. A lookup tries the language-country
 * file first, then the language file, then the base language.xml, and returns the id itself when
 * no file has that id. The first test writes one file at each level so every step is reached; the
 * second checks that the base file is also read when the attribute is written as lower-case id.
 */
using System;
using System.IO;
using Galbemex.Core.Globalization;
using Xunit;

namespace GalbemexCore.Tests
{
    public class ResourceManagerTests
    {
        /// <summary>
        /// Writes a file holding a single text; the text is inserted without XML escaping, so it
        /// must contain no markup characters.
        /// </summary>
        private static void Text(string folder, string file, string id, string text)
        {
            File.WriteAllText(Path.Combine(folder, file),
                "<Texts><LanguageText Id='" + id + "'><Text>" + text + "</Text></LanguageText></Texts>");
        }

        [Fact]
        public void TextsOfALanguageFallBackToTheBaseFileAndThenToTheId()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "language.xml"),
                "<Texts><LanguageText Id='Greeting'><Text>Hello</Text></LanguageText><LanguageText Id='Bye'><Text>Goodbye</Text></LanguageText></Texts>");
            Text(folder, "sv.language.xml", "Greeting", "Hej");
            Text(folder, "sv-fi.language.xml", "Greeting", "Hej från Finland");
            // The shared configuration is set before the manager is created, as both tests do.
            GlobalizationConfig.GetInstance().ResourceType = ResourceStorageType.Folder;
            GlobalizationConfig.GetInstance().ResourceRootString = folder;
            ResourceManager manager = new ResourceManager();

            Assert.Equal("Hej", manager.GetText("Greeting", "sv", "se"));
            // The VRI: prefix is not part of the lookup, so this still reaches the Greeting text
            // in the sv-fi file.
            Assert.Equal("Hej från Finland", manager.GetText("VRI:Greeting", "sv", "fi"));
            // No language file has Bye, so it falls through to the base file.
            Assert.Equal("Goodbye", manager.GetText("Bye", "sv", "se"));
            Assert.Equal("Hello", manager.GetText("Greeting", "en", "gb"));
            // When no file holds the id, the id itself comes back as the text.
            Assert.Equal("Missing", manager.GetText("Missing", "sv", "se"));
        }

        [Fact]
        public void TextsWithTheDocumentedLowercaseIdAreReadUnderTheirId()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "language.xml"),
                "<Texts><LanguageText id='Greeting'><Text>Hello</Text></LanguageText><LanguageText id='Bye'><Text>Goodbye</Text></LanguageText></Texts>");
            GlobalizationConfig.GetInstance().ResourceType = ResourceStorageType.Folder;
            GlobalizationConfig.GetInstance().ResourceRootString = folder;
            ResourceManager manager = new ResourceManager();

            Assert.Equal("Hello", manager.GetText("Greeting", "en", "gb"));
            Assert.Equal("Goodbye", manager.GetText("Bye", "en", "gb"));
        }
    }
}
