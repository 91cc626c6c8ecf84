using System;
using System.Collections.Generic;

namespace FoxAnalysis
{
/// <summary>
/// Keyword matching used by Filter.
/// </summary>
public static class StringExtensions
{
//	true when the text contains any of the keywords (ordinal, case-sensitive)
public static bool ContainsAny(this String text, List<String> keywords)
{
    foreach (String keyword in keywords)
        if (text.Contains(keyword))
            return true;

    return false;

} // end ContainsAny method

} // end StringExtensions class
} // end FoxAnalysis
