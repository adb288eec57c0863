// Replacement of the wrapper library's metadata attributes (UnhollowerBaseLib.Attributes): they
// only record what the generator found.
using System;

namespace UnhollowerBaseLib.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart { get; set; }
        public int RefRangeEnd { get; set; }
        public int XrefRangeStart { get; set; }
        public int XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }
}
