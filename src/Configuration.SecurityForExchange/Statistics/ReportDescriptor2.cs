using System;

namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Describes one stored report; equal when all its values are equal.
    /// </summary>
    [Serializable]
    public struct ReportDescriptor2
    {
        public string Name { get; set; }

        public ReportArea ReportArea { get; set; }

        public ReportDetalization ReportDetalization { get; set; }

        public ReportType ReportType { get; set; }

        /// <summary>
        /// A null Name, as in a default instance, prints as nothing, e.g.
        /// ReportDescriptor2(Name=,ReportArea=0,ReportDetalization=0,...).
        /// </summary>
        public override string ToString()
        {
            return "ReportDescriptor2(Name=" + Name + ",ReportArea=" + ReportArea + ",ReportDetalization=" + ReportDetalization + ",ReportType=" + ReportType + ",)";
        }
    }
}
