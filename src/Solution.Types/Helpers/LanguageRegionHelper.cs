/*
 * Maps regions to fixed arrays of culture codes and builds combined lists from them.
 * GetLanguagesForRegion returns one region's array, optionally cut to each code's first two
 * letters, with en-US as the fallback for any other RegionEnum value. GetWorldLanguages merges all
 * six arrays, removes duplicates and caches the result in one of two static fields, one per mode.
 * GetTerraLanguages starts from the cached two-letter list and swaps its single zh entry for zh-cn
 * and zh-tw.
 */
using System.Collections.Generic;
using System.Linq;
using VAIOCareToolkit.Localization;

namespace Solution.Types.Helpers
{
    /// <summary>
    /// Contains the country codes for Sonic Care language support
    /// Please note - language codes should be upper case if specified
    /// </summary>
    public class LanguageRegionHelper
    {
        // http://stackoverflow.com/questions/11122711/which-cultures-are-available-in-iso-639-1-dot-net-culture-names
        private static readonly string[] EuLanguages = new[]
                {
                    "bg-BG", //  Bulgarian
                    "cs-CZ",//  Czech
                    "de-DE", //  German (Germany), German
                    "el-GR", // Greek
                    "en-GB", // English
                    "es-ES", // Spanish, Modern
                    "fr-FR", // French (France), French
                    "hu-HU", // Hungarian
                    "it-IT", //  Italian (Italy), Italian
                    "nl-NL", // Dutch
                    "pl-PL",  // Polish
                    "ro-RO", // Romanian
                    "ru-RU", // Russian
                    "sk-SK", // Slovak
                    "tr-TR"  // Turkish
                 };

        /// <summary>
        /// Shares fr-FR and tr-TR with EuLanguages and en-US with UsLanguages and DefaultLanguages;
        /// the merged world list keeps one copy of each.
        /// </summary>
        private static readonly string[] ApLanguages = new[]
                {
                    "en-US", // English (United States), English
                    "fr-FR", // French (France), French
                    "ko-KR", //  Korean
                    "th-TH", // Thai
                    "tr-TR", // Turkish
                    "zh-CN", // Chinese (China), Chinese
                    "zh-TW"  // Chinese (Taiwan), Chinese
                };

        private static readonly string[] CnLanguages = new[]
                {
                    "zh-CN"  // Chinese (China), Chinese
                };

        private static readonly string[] JpLanguages = new[]
                {
                    "ja-JP" // Japanese
                };

        private static readonly string[] UsLanguages = new[]
                {
                    "en-CA", // English (Canada), English
                    "en-US", // English (United States), English
                    "es-MX", // Spanish (Mexico), Spanish
                    "fr-CA", // French (Canada), French
                    "pt-BR"  // Portuguese (Brazil), Portuguese
                };

        /// <summary>
        /// Returned by GetLanguagesForRegion for any region without its own case.
        /// </summary>
        private static readonly string[] DefaultLanguages = new[]
                {
                    "en-US" // English (United States), English
                };

        /// <summary>
        /// Built lazily on the first call for each mode; after that, every call returns the same
        /// array instance, so a caller that writes into it changes what later callers see.
        /// </summary>
        public static string[] GetWorldLanguages(bool twoLetterLanguageOnly = false)
        {
            var cachedLanguages = twoLetterLanguageOnly ? _worldTwoLetterLanguages : _worldLanguages;
            if (cachedLanguages == null) 
            {
                var tmpList = new List<string>();
                // Merge order is AP, CN, Default, EU, JP, US, and Distinct keeps the first
                // occurrence, so both lists begin with the AP entries; the full-code list ends up
                // with 25 entries.
                tmpList.AddRange(ApLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l));
                tmpList.AddRange(CnLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l));
                tmpList.AddRange(DefaultLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l));
                tmpList.AddRange(EuLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l));
                tmpList.AddRange(JpLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l));
                tmpList.AddRange(UsLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l));

                // In two-letter mode this also folds zh-CN and zh-TW into one zh, leaving 20
                // entries: en, fr, ko, th, tr, zh, then the EU additions, ja and pt.
                cachedLanguages = tmpList.Distinct().ToArray();
                if (twoLetterLanguageOnly)
                    _worldTwoLetterLanguages = cachedLanguages;
                else
                    _worldLanguages = cachedLanguages;
            }

            return cachedLanguages;
        }

        /// <summary>
        /// Builds a new array on each call: from the 20 two-letter codes it drops zh and appends
        /// the lower-case zh-cn and zh-tw, giving 21 entries with the Chinese variants last.
        /// </summary>
        public static string[] GetTerraLanguages()
        {
            var worldLanguages = GetWorldLanguages(true);

            var tmpList = worldLanguages.ToList();
            tmpList = tmpList.Where(l => l != "zh").ToList();
            tmpList.Add("zh-cn");
            tmpList.Add("zh-tw");
            
            return tmpList.ToArray();
        }

        public static string[] GetLanguagesForRegion(RegionEnum region, bool twoLetterLanguageOnly = false )
        {
            switch (region)
            {
                // AP
                case RegionEnum.AP:
                    // Each case builds a fresh array; Substring(0, 2) relies on every stored code
                    // having at least two characters, which holds for all entries above.
                    return ApLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l).ToArray();

                // CN
                case RegionEnum.CN:
                    return CnLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l).ToArray();

                // EU
                case RegionEnum.EU:
                    return EuLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l).ToArray();

                // JP
                case RegionEnum.JP:
                    return JpLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l).ToArray();

                // US
                case RegionEnum.US:
                    return UsLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l).ToArray();

                // DEFAULT
                default:
                    return DefaultLanguages.Select(l => twoLetterLanguageOnly ? l.Substring(0, 2) : l).ToArray();
            }
        }

        /// <summary>
        /// Null until GetWorldLanguages runs with twoLetterLanguageOnly false;
        /// _worldTwoLetterLanguages plays the same role for true.
        /// </summary>
        private static string[] _worldLanguages;

        private static string[] _worldTwoLetterLanguages;
    }
}
