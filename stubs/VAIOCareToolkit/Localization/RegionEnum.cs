// Stand-in for the VAIO Care toolkit's RegionEnum: the maker's toolkit is published nowhere,
// so this holds only the regions that Solution.Types reads.
namespace VAIOCareToolkit.Localization
{
    public enum RegionEnum
    {
        AP,
        CN,
        EU,
        JP,
        US
    }
}
