/*
 * Narrows the lists held by the Case singleton for one tab, chosen by tabIndex. ApplyFilter
 * records the criteria and can have Case refresh the tab's filtered list first. It then applies
 * the keyword, date range, download state and visit type filters in that order. Each filter method
 * reads the current filtered list from Case, keeps the matching records, stores the result back
 * and asks Case to send the tab's list, so the kinds of criteria compound. Unset numeric criteria
 * are marked by -2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FoxAnalysis
{
[Serializable]
public sealed class Filter
{
private bool    filterDatesInUse,
                logicAND;

private DateTime    filterDate1,
                    filterDate2;

/// <summary>
/// tabIndex picks the Case list that the keyword and date filters work on: 0 is website history, 1
/// bookmarks, 2 cookies, 3 downloads, 4 form history and 5 logins.
/// </summary>
private int filterDownloadState,
            tabIndex,
            filterWebVisit;

private String filterString;

//	constructor
public Filter(int tabIndex)
{
    filterString = String.Empty;
    filterDatesInUse = false;

    //	-2 is default value -- means un-initialized, we want
    //   we don't just want 0 and 1 because each of them has
    //   an enumeration, so having 0 or 1 is both a valid input and indicative
    //   of whether a value is initialized
    filterDownloadState = -2;
    // -2 lies outside both enumerations, since DownloadState starts at -1 and VisitType at 1.
    filterWebVisit = -2;

    logicAND = false;

    this.tabIndex = tabIndex;

} // end filter


//	remove all filters
public void Reset()
{
    // Reset clears the criteria but leaves the stored dates in place; with DatesInUse false they
    // are ignored. The refresh comes before the send, so the tab receives its refreshed list.
    filterString = String.Empty;
    filterDatesInUse = false;

    //	-2 is a reserved value indicating a null state
    filterDownloadState = -2;
    filterWebVisit = -2;

    logicAND = false;

    Case.GetInstance().RefreshFilteredList(tabIndex);
    Case.GetInstance().SendFilteredList(tabIndex);

} // end Reset


//	set all filters at once
public void ApplyFilter(String keywords, DateTime filterDate1, DateTime filterDate2,
                        int filterVisitType, int filterDownloadState,
                        bool refreshData, bool filterAND)
{
    //	set filter keywords
    this.filterString = keywords;

    logicAND = filterAND;

    // A DateTime with zero ticks, such as default(DateTime), means no date range. The end date is
    // only stored when a start date is given.
    if (filterDate1.Ticks != 0)
    {
        //	set filter dates
        this.filterDate1 = filterDate1;
        this.filterDate2 = filterDate2;

        filterDatesInUse = true;
    }
    else
        filterDatesInUse = false;

    this.filterDownloadState = filterDownloadState;
    this.filterWebVisit = filterVisitType;

    // Without a refresh, filtering starts from whatever Case already holds for this tab, so
    // repeated calls narrow the same list further. With a refresh and no criteria set, this method
    // sends nothing itself.
    if (refreshData)
        Case.GetInstance().RefreshFilteredList(tabIndex);


    //	filter (if applicable) by keywords
    if (filterString != String.Empty)
    {
        // Keywords are split on commas only, without trimming, so "foo, bar" yields "foo" and "
        // bar" with its leading space.
        String[] splitStrings = filterString.Split(',');
        var keywordsList = new List<String>();

        foreach (String word in splitStrings)
            keywordsList.Add(word);

        FilterByKeywords(keywordsList);
    }

    //	filter (if applicable) by date


    if (filterDatesInUse)
    {
        // These are the method parameters, which equal the fields just set, because a nonzero
        // start date was given.
        FilterByDateRange(filterDate1, filterDate2);
    }

    //	filter (if applicable) by download state
    if (filterDownloadState != -2)
    {
        // Any other int is cast directly; a value that names no state matches no download and
        // empties the list.
        FilterByDownloadState((DownloadState) filterDownloadState);
    }

    //	filter (if applicable) by visit type
    if (filterWebVisit != -2)
    {
        FilterByVisitType((VisitType) filterWebVisit);
    }

} // end ApplyFilter (multiple criteria)


//	adds all search criteria to the filter
public void FilterByKeywords(List<string> keywordsList)
{
    List<WebsiteHistory> websiteFilteredData;
    List<Bookmark> bookmarkFilteredData;
    List<Cookie> cookieFilteredData;
    List<Download> downloadFilteredData;
    List<FormHistory> formFilteredData;
    List<Login> loginFilteredData;

    // Each case filters only its tab's list. An index outside 0 to 5 changes nothing, but the list
    // is still sent.
    switch (tabIndex)
    {
        case 0:
            // Dates are matched through their ToString text, so a keyword can hit part of a
            // formatted date. A null DateVisited converts to an empty string.
            websiteFilteredData = Case.GetInstance().GetFilteredWebsiteHistory().Where(websiteHistory =>
                    websiteHistory.Title.ContainsAny(keywordsList) ||
                    websiteHistory.Url.ContainsAny(keywordsList) ||
                    websiteHistory.Host.ContainsAny(keywordsList) ||
                    websiteHistory.DateVisited.ToString().ContainsAny(keywordsList)).ToList();
            Case.GetInstance().SetFilteredWebsiteHistory(websiteFilteredData);
        break;

        case 1:
            // Bookmark names, titles and URLs are matched lowercased against lowercased keywords,
            // so their case is ignored.
            var lowerKeywordsList = keywordsList.ConvertAll(keyword => keyword.ToLower());
            bookmarkFilteredData = Case.GetInstance().GetFilteredBookmarks().Where(bookmark =>
                    bookmark.KeywordName.ToLower().ContainsAny(lowerKeywordsList) ||
                    bookmark.KeywordTitle.ToLower().ContainsAny(lowerKeywordsList) ||
                    bookmark.KeywordURL.ToLower().ContainsAny(lowerKeywordsList) ||
                    bookmark.DateAdded.ToString().ContainsAny(keywordsList)).ToList();
            Case.GetInstance().SetFilteredBookmarks(bookmarkFilteredData);
        break;

        case 2:
            cookieFilteredData = Case.GetInstance().GetFilteredCookies().Where(cookie =>
                    cookie.Expiry.ToString().ContainsAny(keywordsList) ||
                    cookie.Host.ContainsAny(keywordsList) ||
                    cookie.LastAccessed.ToString().ContainsAny(keywordsList) ||
                    cookie.Name.ContainsAny(keywordsList) ||
                    cookie.Value.ContainsAny(keywordsList)).ToList();
            Case.GetInstance().SetFilteredCookies(cookieFilteredData);
        break;

        case 3:
            // A missing StartTime converts to an empty string here rather than throwing.
            downloadFilteredData = Case.GetInstance().GetFilteredDownloads().Where(download =>
                    download.MimeType.ContainsAny(keywordsList) ||
                    download.Name.ContainsAny(keywordsList) ||
                    download.PreferredApplication.ContainsAny(keywordsList) ||
                    download.Referrer.ContainsAny(keywordsList) ||
                    download.Source.ContainsAny(keywordsList) ||
                    download.StartTime.ToString().ContainsAny(keywordsList) ||
                    download.Target.ContainsAny(keywordsList)).ToList();
            Case.GetInstance().SetFilteredDownloads(downloadFilteredData);
        break;

        case 4:
            // The null-conditional gives a null timestamp when FirstUsed or LastUsed is absent,
            // and its ToString is then empty instead of throwing.
            formFilteredData = Case.GetInstance().GetFilteredFormHistory().Where(form =>
                    form.FieldName.ContainsAny(keywordsList) ||
                    (form.FirstUsed?.Timestamp).ToString().ContainsAny(keywordsList) ||
                    (form.LastUsed?.Timestamp).ToString().ContainsAny(keywordsList) ||
                    form.Value.ContainsAny(keywordsList)).ToList();
            Case.GetInstance().SetFilteredFormHistory(formFilteredData);
        break;

        case 5:
            // Only the submit URL, hostname, realm and the two form field names are searched; the
            // stored username and password are not.
            loginFilteredData = Case.GetInstance().GetFilteredLogins().Where(login =>
                    login.FormSubmitUrl.ContainsAny(keywordsList) ||
                    login.Hostname.ContainsAny(keywordsList) ||
                    login.HttpRealm.ContainsAny(keywordsList) ||
                    login.PasswordField.ContainsAny(keywordsList) ||
                    login.UsernameField.ContainsAny(keywordsList)).ToList();
            Case.GetInstance().SetFilteredLogins(loginFilteredData);
        break;
    }

    // Sent once per call, after the switch, even when no case matched.
    Case.GetInstance().SendFilteredList(tabIndex);

} // end FilterByKeywords


//  date filter
public void FilterByDateRange(DateTime date1, DateTime date2)
{
    List<WebsiteHistory> websiteFilteredData;
    List<Bookmark> bookmarkFilteredData;
    List<Cookie> cookieFilteredData;
    List<Download> downloadFilteredData;
    List<FormHistory> formFilteredData;

    // Logins have no case here, so a date range leaves tab 5 unchanged.
    switch (tabIndex)
    {
        case 0:
            // Both ends of the range are inclusive.
            websiteFilteredData = Case.GetInstance().GetFilteredWebsiteHistory().Where(websiteHistory =>
                websiteHistory.DateVisited >= date1 && websiteHistory.DateVisited <= date2).ToList();
            Case.GetInstance().SetFilteredWebsiteHistory(websiteFilteredData);
        break;

        case 1:
            bookmarkFilteredData = Case.GetInstance().GetFilteredBookmarks().Where(bookmark =>
                bookmark.DateAdded >= date1 && bookmark.DateAdded <= date2).ToList();
            Case.GetInstance().SetFilteredBookmarks(bookmarkFilteredData);
        break;

        case 2:
            // Cookies are judged by LastAccessed only; Expiry plays no part in the date range.
            cookieFilteredData = Case.GetInstance().GetFilteredCookies().Where(cookie =>
                cookie.LastAccessed >= date1 && cookie.LastAccessed <= date2).ToList();
            Case.GetInstance().SetFilteredCookies(cookieFilteredData);
        break;

        case 3:
            // A download with no StartTime compares false against both bounds and is dropped.
            downloadFilteredData = Case.GetInstance().GetFilteredDownloads().Where(download =>
                download.StartTime >= date1 && download.StartTime <= date2).ToList();
            Case.GetInstance().SetFilteredDownloads(downloadFilteredData);
        break;

        case 4:
            // A form entry is kept if either its first or its last use lies in the range. A
            // missing date makes its comparisons false, so an entry with neither date is dropped.
            formFilteredData = Case.GetInstance().GetFilteredFormHistory().Where(form =>
                form.FirstUsed?.Timestamp >= date1 && form.FirstUsed?.Timestamp <= date2 ||
                form.LastUsed?.Timestamp >= date1 && form.LastUsed?.Timestamp <= date2).ToList();
            Case.GetInstance().SetFilteredFormHistory(formFilteredData);
        break;
    }

    Case.GetInstance().SendFilteredList(tabIndex);

} // end FilterByDateRange


//  download state filter
public void FilterByDownloadState(DownloadState downloadState)
{
    // Always filters the downloads list, whatever tabIndex is, and then sends this tab's list.
    var downloadFilteredData = Case.GetInstance().GetFilteredDownloads().Where(download =>
        download.State == downloadState).ToList();
    Case.GetInstance().SetFilteredDownloads(downloadFilteredData);
    Case.GetInstance().SendFilteredList(tabIndex);

} // end FilterByDownloadState


//  visit type filter
public void FilterByVisitType(VisitType visitType)
{
    // Always filters the website history list, whatever tabIndex is, and then sends this tab's
    // list.
    var websitehistoryFilteredData = Case.GetInstance().GetFilteredWebsiteHistory().Where(websiteHistory =>
            websiteHistory.VisitType == visitType).ToList();
    Case.GetInstance().SetFilteredWebsiteHistory(websitehistoryFilteredData);
    Case.GetInstance().SendFilteredList(tabIndex);

} // end FilterByVisitType


//  access methods
public String   FilterString
{
    get { return filterString; }
    set { filterString = value; }
}

/// <summary>
/// The stored range only counts while DatesInUse is true.
/// </summary>
public DateTime FilterStartDate
{
    get { return filterDate1; }
    set { filterDate1 = value; }
}

public DateTime FilterEndDate
{
    get { return filterDate2; }
    set { filterDate2 = value; }
}

public bool DatesInUse
{
    get { return filterDatesInUse; }
    set { filterDatesInUse = value; }
}

/// <summary>
/// Both criterion properties hold -2 when unset.
/// </summary>
public int WebVisitType
{
    get { return filterWebVisit; }
    set { filterWebVisit = value; }
}

public int DownloadStateFilter
{
    get { return filterDownloadState; }
    set { filterDownloadState = value; }
}

public bool UseAndLogic
{
    get { return logicAND; }
    set { logicAND = value; }
}

} // end Filter class
} // end FoxAnalysis
