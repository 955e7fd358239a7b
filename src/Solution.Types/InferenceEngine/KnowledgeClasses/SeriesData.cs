/*
 * Named series of double values, plus an internal interface pairing a list of such series with
 * column labels.
 */
using System.Collections.Generic;

namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    interface IPerformanceData
    {
        List<SeriesData> PerformanceData { get; set; }
        List<string> ColumnLabels { get; set; }
    }

    public class SeriesData
    {
        public string Name { get; set; }

        public List<double> Data { get; set; }
    }
}
