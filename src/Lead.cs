using System;

namespace Obsalin
{
    /// <summary>A listing collected from the site: its broker is the sales lead.</summary>
    public class Lead
    {
        public string Url { get; set; }
        public string Address { get; set; }
        public string Price { get; set; }
        public string BrokerName { get; set; }
        public string BrokerPhone { get; set; }
    }

    /// <summary>A listing found on a list page whose detail page is still to be read.</summary>
    public class LeadTarget
    {
        public string Url { get; set; }
    }

    public class Log
    {
        public DateTime Time { get; set; }
        public string Message { get; set; }
    }
}
