/*
 * Tests LanguageRegionHelper. The world list must be the distinct union of every region's list in
 * both tag forms. The Terra list must swap plain zh for zh-cn and zh-tw, and a region's own list
 * keeps its duplicates.
 */
using System;
using System.Linq;
using Solution.Types.Helpers;
using VAIOCareToolkit.Localization;
using Xunit;

namespace Solution.Types.Tests
{
    public class LanguageRegionHelperTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WorldLanguagesAreTheDistinctUnionOfEveryRegion(bool twoLetter)
        {
            // The expected list is sorted and has duplicates removed, while the world list is only
            // sorted, so the world list must itself hold no duplicates.
            var expected = Enum.GetValues(typeof(RegionEnum)).Cast<RegionEnum>()
                .SelectMany(r => LanguageRegionHelper.GetLanguagesForRegion(r, twoLetter))
                .Distinct().OrderBy(l => l);

            var world = LanguageRegionHelper.GetWorldLanguages(twoLetter);

            Assert.Equal(expected, world.OrderBy(l => l));
            Assert.Contains(twoLetter ? "ja" : "ja-JP", world);
        }

        [Fact]
        public void TerraLanguagesReplaceChineseWithBothScripts()
        {
            var terra = LanguageRegionHelper.GetTerraLanguages();

            Assert.DoesNotContain("zh", terra);
            Assert.Contains("zh-cn", terra);
            Assert.Contains("zh-tw", terra);
            // The Terra list is one longer than the two-letter world list because one zh is
            // removed and two entries are added.
            Assert.Equal(LanguageRegionHelper.GetWorldLanguages(true).Length + 1, terra.Length);
        }

        [Fact]
        public void LanguagesForRegion()
        {
            Assert.Equal(new[] { "en", "en", "es", "fr", "pt" }, LanguageRegionHelper.GetLanguagesForRegion(RegionEnum.US, true));
            // A value outside the enum falls back to en-US.
            Assert.Equal(new[] { "en-US" }, LanguageRegionHelper.GetLanguagesForRegion((RegionEnum)99));
        }
    }
}
