using System;
using System.Collections;
using System.Collections.Generic;

namespace FoxAnalysis
{
/// <summary>
/// The current case: its settings and, for each tab (0 history, 1 bookmarks, 2 cookies,
/// 3 downloads, 4 forms, 5 logins), the full list, the filtered list the tab shows and its filter.
/// </summary>
[Serializable]
public sealed class Case
{
static Case instance;

//	raised by SendFilteredList with the tab index; static, so whoever shows the lists keeps
//  listening when a new case replaces this one
public static event Action<int> FilteredListSent;

TimeZone    timeZone = new TimeZone();

String  profilePath,
        forensicAnalyst;

List<WebsiteHistory>    websiteHistory = new List<WebsiteHistory>(),
                        filteredWebsiteHistory = new List<WebsiteHistory>();
List<Bookmark>      bookmarks = new List<Bookmark>(),
                    filteredBookmarks = new List<Bookmark>();
List<Cookie>        cookies = new List<Cookie>(),
                    filteredCookies = new List<Cookie>();
List<Download>      downloads = new List<Download>(),
                    filteredDownloads = new List<Download>();
List<FormHistory>   formHistory = new List<FormHistory>(),
                    filteredFormHistory = new List<FormHistory>();
List<Login>         logins = new List<Login>(),
                    filteredLogins = new List<Login>();

Filter[] filters = { new Filter(0), new Filter(1), new Filter(2), new Filter(3), new Filter(4), new Filter(5) };

//	the current case, null until one is set
public static Case GetInstance()
{
    return instance;
}

public static void SetInstance(Case currentCase)
{
    instance = currentCase;
}

//	makes the tab's filtered list a copy of its full list
public void RefreshFilteredList(int tabIndex)
{
    switch (tabIndex)
    {
        case 0: filteredWebsiteHistory = new List<WebsiteHistory>(websiteHistory); break;
        case 1: filteredBookmarks = new List<Bookmark>(bookmarks); break;
        case 2: filteredCookies = new List<Cookie>(cookies); break;
        case 3: filteredDownloads = new List<Download>(downloads); break;
        case 4: filteredFormHistory = new List<FormHistory>(formHistory); break;
        case 5: filteredLogins = new List<Login>(logins); break;
    }

} // end RefreshFilteredList

//	hands the tab's filtered list on to whoever shows it
public void SendFilteredList(int tabIndex)
{
    if (FilteredListSent != null)
        FilteredListSent(tabIndex);

} // end SendFilteredList

//	the tab's filtered or full list
public IList GetList(int tabIndex, bool filtered)
{
    switch (tabIndex)
    {
        case 0: return filtered ? (IList) filteredWebsiteHistory : websiteHistory;
        case 1: return filtered ? (IList) filteredBookmarks : bookmarks;
        case 2: return filtered ? (IList) filteredCookies : cookies;
        case 3: return filtered ? (IList) filteredDownloads : downloads;
        case 4: return filtered ? (IList) filteredFormHistory : formHistory;
        default: return filtered ? (IList) filteredLogins : logins;
    }

} // end GetList

//	access methods
public TimeZone GetTimeZone() { return timeZone; }
public void SetTimeZone(TimeZone timeZone) { this.timeZone = timeZone; }

public String GetProfilePath() { return profilePath; }
public void SetProfilePath(String profilePath) { this.profilePath = profilePath; }

public String GetForensicAnalyst() { return forensicAnalyst; }
public void SetForensicAnalyst(String forensicAnalyst) { this.forensicAnalyst = forensicAnalyst; }

public List<WebsiteHistory> GetWebsiteHistory() { return websiteHistory; }
public List<WebsiteHistory> GetFilteredWebsiteHistory() { return filteredWebsiteHistory; }
public void SetFilteredWebsiteHistory(List<WebsiteHistory> list) { filteredWebsiteHistory = list; }

public List<Bookmark> GetBookmarks() { return bookmarks; }
public List<Bookmark> GetFilteredBookmarks() { return filteredBookmarks; }
public void SetFilteredBookmarks(List<Bookmark> list) { filteredBookmarks = list; }

public List<Cookie> GetCookies() { return cookies; }
public List<Cookie> GetFilteredCookies() { return filteredCookies; }
public void SetFilteredCookies(List<Cookie> list) { filteredCookies = list; }

public List<Download> GetDownloads() { return downloads; }
public List<Download> GetFilteredDownloads() { return filteredDownloads; }
public void SetFilteredDownloads(List<Download> list) { filteredDownloads = list; }

public List<FormHistory> GetFormHistory() { return formHistory; }
public List<FormHistory> GetFilteredFormHistory() { return filteredFormHistory; }
public void SetFilteredFormHistory(List<FormHistory> list) { filteredFormHistory = list; }

public List<Login> GetLogins() { return logins; }
public List<Login> GetFilteredLogins() { return filteredLogins; }
public void SetFilteredLogins(List<Login> list) { filteredLogins = list; }

//	one filter a tab, the same object each call
public Filter GetFilter(int tabIndex) { return filters[tabIndex]; }
public Filter GetWebsiteFilter() { return filters[0]; }
public Filter GetBookmarkFilter() { return filters[1]; }
public Filter GetCookieFilter() { return filters[2]; }
public Filter GetDownloadFilter() { return filters[3]; }
public Filter GetFormFilter() { return filters[4]; }
public Filter GetLoginFilter() { return filters[5]; }

} // end Case class
} // end FoxAnalysis
