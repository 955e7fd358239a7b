/*
 * Tests that an InferenceGram survives a DataContractSerializer round trip. It also tests that
 * InferenceGram.Compare returns 0 for matching grams and 1 for any difference, including null
 * grams and null lists. Gram builds a new fixture on each call, so each comparison is between
 * separate but equal object graphs, never between two references to the same object.
 */
using System.IO;
using System.Runtime.Serialization;
using Solution.Types.InferenceEngine;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using Xunit;

namespace Solution.Types.Tests
{
    public class InferenceGramTests
    {
        /// <summary>
        /// The fixture has version 7, an agent with two resolved problems, one symptom whose Result
        /// is the parameter, one request feedback with id m1 and a solution report.
        /// </summary>
        private static InferenceGram Gram(bool? result = true)
        {
            var gram = new InferenceGram { KnowledgeStoreVersion = 7, Agent = new AgentKnowledge { ProblemsResolved = 2 } };
            gram.Symptoms.Add(new SymptomKnowledge { TimeStamp = "2014-03-27 T01:58:57", Result = result });
            gram.Agent.RequestFeedbacks.Add(new RequestFeedbackKnowledge { MissingFeedbackId = "m1" });
            gram.Agent.SolutionReport = new SolutionReportKnowledge { Solution = "s1", ResultText = "fixed", TimeStamp = "t" };
            return gram;
        }

        [Fact]
        public void RoundTripsThroughDataContractSerializer()
        {
            var serializer = new DataContractSerializer(typeof(InferenceGram));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, Gram());
            // Rewinds the stream so that ReadObject starts at the first byte written.
            stream.Position = 0;

            var copy = (InferenceGram)serializer.ReadObject(stream);

            Assert.Equal(7, copy.KnowledgeStoreVersion);
            // xUnit compares the symptom lists element by element, so this relies on
            // SymptomKnowledge.Equals.
            Assert.Equal(Gram().Symptoms, copy.Symptoms);
            Assert.Equal("m1", Assert.Single(copy.Agent.RequestFeedbacks).MissingFeedbackId);
            Assert.Equal("fixed", copy.Agent.SolutionReport.ResultText);
            Assert.Equal(0, InferenceGram.Compare(Gram(), copy));
        }

        [Fact]
        public void CompareFindsChanges()
        {
            Assert.Equal(0, InferenceGram.Compare(Gram(), Gram()));
            // Only the symptom's Result differs, true against false, and that alone is enough to
            // return 1.
            Assert.Equal(1, InferenceGram.Compare(Gram(), Gram(false)));
            // A null on either side counts as a difference and does not throw.
            Assert.Equal(1, InferenceGram.Compare(Gram(), null));
            Assert.Equal(1, InferenceGram.Compare(null, Gram()));
            Assert.Equal(0, InferenceGram.Compare(new InferenceGram(), new InferenceGram()));
            // The symptoms are the same but every other part is left at its default, which still
            // yields 1.
            Assert.Equal(1, InferenceGram.Compare(new InferenceGram { Symptoms = Gram().Symptoms }, Gram()));
            var noRequests = Gram();
            noRequests.Agent.RequestFeedbacks = null;
            // A null request list set against a list with one item counts as a difference.
            Assert.Equal(1, InferenceGram.Compare(noRequests, Gram()));
        }

        [Fact]
        public void CompareAgentRequestFeedbacks()
        {
            // Builds a gram whose request feedbacks are m1 followed by the given id, with the
            // given resolved count.
            InferenceGram Requests(string second, int resolved = 2)
            {
                var gram = Gram();
                gram.Agent.ProblemsResolved = resolved;
                gram.Agent.RequestFeedbacks.Add(new RequestFeedbackKnowledge { MissingFeedbackId = second });
                return gram;
            }

            Assert.Equal(0, InferenceGram.Compare(Requests("m2"), Requests("m2")));
            Assert.Equal(1, InferenceGram.Compare(Requests("m2"), Requests("m3")));
            // The request lists are equal but ProblemsResolved is 2 against 3, so the agent's
            // scalar values are compared too.
            Assert.Equal(1, InferenceGram.Compare(Requests("m2"), Requests("m2", 3)));
        }
    }
}
