// Stand-in for the product's hidden-string table, which is not part of this source. It decodes
// nothing: every id gives an empty string, so texts built from it are empty.

/// <summary>
/// Stand-in for the hidden-string table.
/// </summary>
internal static class ResourceStrings
{
    public static string GetResourceString(int id)
    {
        return string.Empty;
    }
}
