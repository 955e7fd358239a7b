/*
 * Tests CompareHelper.AreEqual on a small type with a list property, a string property and a
 * public field. It also tests SymptomKnowledge.Equals value by value. The cases show that equal
 * empty lists do not end the comparison before later properties, that list contents count, and
 * that fields are compared as well as properties.
 */
using System.Collections.Generic;
using Solution.Types.Helpers;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using Xunit;

namespace Solution.Types.Tests
{
    public class Tagged
    {
        public List<string> Tags { get; set; }

        public string Name { get; set; }

        public string Note;
    }

    public class CompareHelperTests
    {
        [Fact]
        public void PropertiesAfterAnEmptyListAreCompared()
        {
            var x = new Tagged { Tags = new List<string>(), Name = "a" };

            Assert.False(CompareHelper.AreEqual(x, new Tagged { Tags = new List<string>(), Name = "b" }));
            Assert.True(CompareHelper.AreEqual(x, new Tagged { Tags = new List<string>(), Name = "a" }));
            Assert.False(CompareHelper.AreEqual(new Tagged { Tags = new List<string> { "p" }, Name = "a" },
                new Tagged { Tags = new List<string> { "q" }, Name = "a" }));
            // Note is a field, not a property, so a difference there alone must still make the
            // objects unequal.
            Assert.False(CompareHelper.AreEqual(new Tagged(), new Tagged { Note = "n" }));
        }

        [Fact]
        public void SymptomsAreEqualOnlyWithTheSameValues()
        {
            var x = new SymptomKnowledge { TimeStamp = "t1", Result = true, FirstDetectedTime = "f" };
            var y = new SymptomKnowledge { TimeStamp = "t1", Result = true, FirstDetectedTime = "f" };

            Assert.True(x.Equals(y));
            y.FirstDetectedTime = "g";
            Assert.False(x.Equals(y));
            y.FirstDetectedTime = "f";
            // A null Result set against true must count as a difference.
            x.Result = null;
            Assert.False(x.Equals(y));
        }
    }
}
