using Solution.Types.InferenceEngine.KnowledgeClasses;
using Xunit;

namespace Solution.Types.Tests
{
    public class CompareHelperTests
    {
        [Fact]
        public void SymptomsAreEqualOnlyWithTheSameValues()
        {
            var x = new SymptomKnowledge { TimeStamp = "t1", Result = true, FirstDetectedTime = "f" };
            var y = new SymptomKnowledge { TimeStamp = "t1", Result = true, FirstDetectedTime = "f" };

            Assert.True(x.Equals(y));
            y.FirstDetectedTime = "g";
            Assert.False(x.Equals(y));
        }
    }
}
