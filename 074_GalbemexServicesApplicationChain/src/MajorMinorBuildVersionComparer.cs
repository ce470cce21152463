using System;
using System.Collections.Generic;
using System.Text;

namespace Galbemex.Services.ApplicationChainer
{
    public class MajorMinorBuildVersionComparer : IComparer<Version>
    {
        public int Compare(Version x, Version y)
        {
            Version xv = GetVersionWithoutRevisionNumber(x);
            Version yv = GetVersionWithoutRevisionNumber(y);
            return xv.CompareTo(yv);
        }

        private static Version GetVersionWithoutRevisionNumber(Version x)
        {
            var sb = new StringBuilder(x.Major.ToString());
            if (x.Minor > -1)
            {
                sb.Append("." + x.Minor);
                // Build is -1 when undefined, so 1.2 is rebuilt as "1.2" and still sorts below
                // 1.2.0.
                if (x.Build > -1)
                {
                    sb.Append("." + x.Build);
                }
            }
            var xv = new Version(sb.ToString());
            return xv;
        }
    }
}
