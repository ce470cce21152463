/*
 * Pairs a serial number with a string list of administrators. The list has no initializer, so it
 * stays null until assigned.
 */
using System.Collections.Generic;

namespace Galbemex.CustomerPortal.Core
{
    public class DraneTiaNetEnvironment
    {
        public string SerialNumber { get; set; }

        public List<string> Administrators { get; set; }
    }
}
