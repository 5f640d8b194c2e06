using System.Collections.Generic;

namespace DevialetIpControl
{
    // The speaker's IP control JSON as Newtonsoft reads it (names match case-insensitively).
    public class Source
    {
        public string SourceId { get; set; }
        public string Type { get; set; }
    }

    public class Sources
    {
        public List<Source> sources { get; set; }
    }

    public class CurrentSourceState
    {
        public Source source { get; set; }
    }
}
