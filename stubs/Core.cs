// Stand-in for the Melmedex Core libraries of the host: only the types that the proxy's files use.
using System;
using Melmedex.Core.Util;

namespace Melmedex.Core.Util
{
    public enum ExposureLevel { All }
}

namespace Melmedex.Core.DataSpecs
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SpecAttribute : Attribute
    {
        public ExposureLevel Exposure { get; set; }
        public string Group { get; set; }
        public string Label { get; set; }
    }
}

namespace Melmedex.Core.DataModel
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataEntityAttribute : Attribute
    {
        public ExposureLevel Exposure { get; set; }
    }
}
