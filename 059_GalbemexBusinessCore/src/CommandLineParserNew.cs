using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Galbemex.Business.Core
{
    /// <summary>
    /// Simplistic command line parser for console applications.
    /// 
    /// Supports two independent parameter styles
    /// 
    ///     1. Single parameter without any name or slash. The string will be set as the Default Argument value after parse has been run.
    ///     2. Switch arguments are defined with a leading slash, such as /help. Arguments can also have values such as /runmode:dev.
    ///        Switches can also be accepted without any values in the form of /GENERATEAPM
    ///        
    /// </summary>

    public class CommandLineParser
    {
        public List<CommandLineArgument> Arguments { get; set; }
        public List<string> ErrorArguments { get; set; }
        public string DefaultArgument { get; set; }

        /// <summary>
        /// Initialize the parser object with the input arguments.
        /// </summary>
        /// <param name="argData">Input arguments, typically String[]</param>
        public CommandLineParser(string[] argData)
        {
            // The executable's own path can appear among the arguments; it is compared below so it
            // is never taken as the default argument.
            var applicationPath = Process.GetCurrentProcess().MainModule.FileName;
            Arguments = new List<CommandLineArgument>();
            ErrorArguments = new List<string>();
            DefaultArgument = string.Empty;
            var defaultArgumentNo = 0;
            foreach (var arg in argData)
            {
                if (arg == null) continue;
                var isValid = true;
                var parsedArg = new CommandLineArgument();

                // Determine arguments with a leading / and arguments without
                if (arg.StartsWith("/")) // if it starts with a leading slash then it is a named argument
                {
                    // TrimStart removes every leading slash, so "//help" gives the name "help".
                    var argRemainder = arg.TrimStart('/');

                    // Now check to see if the named argument has a value with :
                    if (arg.Contains(":"))
                    {
                        // A switch ending in a colon, such as "/runmode:", is recorded as an error
                        // and not added to Arguments.
                        if (arg.EndsWith(":")) // if it ends with : then it is not valid
                        {
                            ErrorArguments.Add(arg);
                            isValid = false;
                        }
                        else
                        {
                            // The split is at the first colon only, so "/runmode:dev:x" gives name
                            // "runmode" and value "dev:x".
                            var endNamePos = argRemainder.IndexOf(':');
                            parsedArg.Name = argRemainder.Substring(0, endNamePos);
                            parsedArg.Value = argRemainder.Substring(endNamePos + 1);
                        }
                    }
                    else
                    {
                        // no value
                        parsedArg.Name = argRemainder;
                    }
                }
                else
                {
                    // Bare arguments never go into Arguments; they only set DefaultArgument or
                    // land in ErrorArguments.
                    isValid = false;
                    if (arg != applicationPath) // do not add application path
                    {
                        // if it doesnt have a leading slash then it is a default argument
                        if (defaultArgumentNo++ == 0)
                        {
                            DefaultArgument = arg;
                        }
                        else
                        {
                            // we already have a default argument set this to an error
                            ErrorArguments.Add(arg);
                        }
                    }
                }
                // Repeated switch names are all kept in command-line order, which
                // GetArgumentValues relies on.
                if(isValid) Arguments.Add(parsedArg);
            }
        }

        /// <summary>
        /// Return the value for name provided.  Returns <see cref="string.Empty"/> if no name could be found.
        /// </summary>
        /// <param name="name">Simple argument to look for</param>
        /// <returns>Argument value or <see cref="string.Empty"/> if name not found</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "name")]
        public string GetArgumentValue(string name)
        {
            // The first match in command-line order wins; a matched switch that had no value
            // returns its null Value.
            var found = Arguments.FirstOrDefault(arg => string.Equals(arg.Name, name, System.StringComparison.OrdinalIgnoreCase));
            return found == null ? string.Empty : found.Value;
        }

        /// <summary>
        /// Return the value for names provided.  Returns <see langword="null"/> if no name could be found.
        /// </summary>
        /// <param name="name">Simple arguments to look for</param>
        /// <returns>Argument value or <see langword="null"/> if name not found</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.Equals(System.String)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1#")]
        public string GetArgumentValue(params string[] names)
        {
            // The result follows command-line order, not the order of names; it is null when
            // nothing matches or the match had no value.
            return Arguments.Where(arg => names.Contains(arg.Name, System.StringComparer.OrdinalIgnoreCase))
                            .Select(arg => arg.Value).FirstOrDefault();
        }

        /// <summary>
        /// Return a list of string values (if multiple values exists for keyname).  Will return
        /// an empty list if none are found
        /// </summary>
        /// <param name="name">Name to find values for</param>
        /// <returns>List of <see cref="string"/> argument values matching name</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.Equals(System.String)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "name")]
        public List<string> GetArgumentValues(string name)
        {
            // One entry per occurrence, so "/a:1 /a:2" gives two values; valueless occurrences add
            // null.
            return Arguments.Where(arg => string.Equals(arg.Name, name, System.StringComparison.OrdinalIgnoreCase))
                            .Select(arg => arg.Value).ToList();
        }

        /// <summary>
        /// Check to see if the argument is a key
        /// </summary>
        /// <param name="name">Name to check if it exists</param>
        /// <returns>False (if not found) or True (if name was found)</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.Equals(System.String)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "name")]
        public bool ContainsKey(string name)
        {
            return Arguments.Any(arg => string.Equals(arg.Name, name, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Check to see if the argument is a key
        /// </summary>
        /// <param name="names">Names to check if they exist</param>
        /// <returns>False (if not found) or True (if name was found)</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.Equals(System.String)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1#")]
        public bool ContainsKey(params string[] names)
        {
            return Arguments.Any(arg => names.Contains(arg.Name, System.StringComparer.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Name and Value as split from one switch; Value is null for a plain flag.
    /// </summary>
    public class CommandLineArgument
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
