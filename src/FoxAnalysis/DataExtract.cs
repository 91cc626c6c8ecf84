namespace FoxAnalysis
{
/// <summary>
/// Data extraction settings shared by the records; the browser version tells which form history
/// schema a record was read from.
/// </summary>
public static class DataExtract
{
//	Version30: form history without dates; Version35: with timesUsed, firstUsed and lastUsed
public enum FirefoxVersion
{
    Version30,
    Version35
}

} // end DataExtract class
} // end FoxAnalysis
