/*
 * Holds a full snapshot of knowledge data in four lists plus the agent record and a store version
 * number, marked for both runtime and data-contract serialization. The static Compare methods test
 * snapshots for equality only: they return 0 for a match and 1 for any difference, never a
 * negative value. Compare checks Diagnostics, Solutions, Problems and Symptoms through
 * CompareList, then the agent through CompareAgentData, and returns at the first difference.
 * KnowledgeStoreVersion takes no part in the comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using Solution.Types.Logger;

namespace Solution.Types.InferenceEngine
{
    /// <summary>
    /// Contains all knowledge data organized into separate lists.
    /// When doing a knowledge update, a new set is created from the updated knowledge base.
    /// It has to be serialisable to be passed between processes/application/service boundary.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InferenceGram
    {
        /// <summary>
        /// Agent stays null here. Data-contract deserialization doesn't run constructors, so a list
        /// absent from the payload comes back null rather than empty.
        /// </summary>
        public InferenceGram()
        {
            // instantiate lists
            Diagnostics = new List<DiagnosticActionKnowledge>();
            Problems = new List<ProblemKnowledge>();
            Solutions = new List<SolutionKnowledge>();
            Symptoms = new List<SymptomKnowledge>();
        }

        [DataMember]
        public List<DiagnosticActionKnowledge> Diagnostics { get; set; }

        [DataMember]
        public AgentKnowledge Agent { get; set; }

        [DataMember]
        public List<ProblemKnowledge> Problems { get; set; }

        [DataMember]
        public List<SolutionKnowledge> Solutions { get; set; }

        [DataMember]
        public List<SymptomKnowledge> Symptoms { get; set; }

        [DataMember]
        public int KnowledgeStoreVersion { get; set; }

        /// <summary>
        /// Two null grams match, and one null against a non-null gram differs. Null lists inside
        /// the grams go to CompareList, which counts them as a difference even when both sides are
        /// null.
        /// </summary>
        public static int Compare(InferenceGram x, InferenceGram y)
        {
            if ((x == null && y != null) || (x != null && y == null))
            {
                return 1;
            }

            if (x == null)
                return 0;

            var logger = LoggerEx.Instance;

            logger.Debug("   Comparing Diagnostics items");

            var resultInt = CompareList(x.Diagnostics, y.Diagnostics);
            if (resultInt != 0)
                return resultInt;

            logger.Debug("   Comparing Solutions items");

            resultInt = CompareList(x.Solutions, y.Solutions);
            if (resultInt != 0)
                return resultInt;

            logger.Debug("   Comparing Problems items");

            resultInt = CompareList(x.Problems, y.Problems);
            if (resultInt != 0)
                return resultInt;

            logger.Debug("   Comparing Symptoms items");

            resultInt = CompareList(x.Symptoms, y.Symptoms);
            if (resultInt != 0)
                return resultInt;

            logger.Debug("   Comparing Agent items");

            resultInt = CompareAgentData(x.Agent, y.Agent);
            if (resultInt != 0)
                return resultInt;

            logger.Debug("   No difference found during comparison of InferenceGram data.");

            return 0;
        }

        /// <summary>
        /// Any exception inside, such as Count() on a null RequestFeedbacks, is logged and reported
        /// as a difference (1).
        /// </summary>
        public static int CompareAgentData(AgentKnowledge x, AgentKnowledge y)
        {
            if ((x != null && y == null) || (x == null && y != null)) return 1;
            if (x == null) return 0;

            var logger = LoggerEx.Instance;

            try
            {

                if (x.ProblemsResolved != y.ProblemsResolved)
                    return 1;

                if (x.FacialExpression != y.FacialExpression)
                    return 1;

                if (x.AgentState != y.AgentState)
                    return 1;

                var resultInt = CompareList(x.MissingFeedbacks, y.MissingFeedbacks);
                if (resultInt != 0)
                    return resultInt;

                resultInt = CompareList(x.InferredFeedbacks, y.InferredFeedbacks);
                if (resultInt != 0)
                    return resultInt;

                if (x.RequestFeedbacks.Count() != y.RequestFeedbacks.Count())
                    return 1;

                // Each x item must equal some y item; with equal counts, [a,a,b] against [a,b,b]
                // still counts as a match.
                if (x.RequestFeedbacks.Any(item => y.RequestFeedbacks.All(item2 => !item.Equals(item2))))
                    return 1;

                resultInt = CompareSolutionReport(x.SolutionReport, y.SolutionReport);
                if (resultInt != 0)
                    return resultInt;

                return 0;
            }
            catch (Exception e)
            {
                logger.Error(e);
            }

            return 1;
        }

        /// <summary>
        /// Only TimeStamp, ResultText and Solution are checked, by ordinal string equality.
        /// </summary>
        private static int CompareSolutionReport(SolutionReportKnowledge x, SolutionReportKnowledge y)
        {
            if ((x != null && y == null) || (x == null && y != null)) return 1;
            if (x == null) return 0;
            if (x.ResultText != y.ResultText || x.Solution != y.Solution || x.TimeStamp != y.TimeStamp) 
                return 1;

            return 0;
        }

        /// <summary>
        /// Returns 1 when either list is null, including both, unlike the null handling in Compare.
        /// Contains uses the default equality comparer, so SymptomKnowledge and other
        /// IEquatable&lt;T&gt; types use their own Equals. Membership is checked from y into x
        /// only, and the check is quadratic in list length.
        /// </summary>
        public static int CompareList<T>(IEnumerable<T> x, IEnumerable<T> y)
        {
            if (x == null || y == null)
                return 1;

            var xList = x.ToList();
            var yList = y.ToList();

            if (xList.Count() != yList.Count())
                return 1;

            if (yList.Any(x1 => !xList.Contains(x1)))
                return 1;

            return 0;
        }
    }
}
