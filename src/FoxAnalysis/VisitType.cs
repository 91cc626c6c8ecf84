/*
 * Kinds of page visit, numbered from 1, so 0 names no member.
 */
namespace FoxAnalysis
{
public enum VisitType
{
    Link = 1,
    Typed = 2,
    Bookmark = 3,
    Embed = 4,
    Permanent_Redirect = 5,
    Temporary_Redirect = 6,
    Download = 7
}
} // end FoxAnalysis
