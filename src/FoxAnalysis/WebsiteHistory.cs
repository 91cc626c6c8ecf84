using System;

namespace FoxAnalysis
{
/// <summary>
/// One visited-page record from the browser's history.
/// </summary>
[Serializable]
public sealed class WebsiteHistory : FirefoxData
{
int     frecency,
        visitCount;

long?   fromVisit,
        id;

String  host,
        title,
        url,
        visitTypeFormatted;

DateTime?   dateVisited;

VisitType   visitType;

public WebsiteHistory()
{
}

//	copy constructor
public WebsiteHistory(WebsiteHistory wh)
{
    // Like the other copy constructors, the copy's visit date is already shifted to the case's
    // time zone.
    dateVisited = Case.GetInstance().GetTimeZone().ApplyOffset(wh.DateVisited);
    frecency = wh.Frecency;
    host = wh.Host;
    title = wh.Title;
    url = wh.Url;
    visitCount = wh.VisitCount;
    visitType = wh.VisitType;
    visitTypeFormatted = wh.VisitTypeFormatted;
    id = wh.Id;
    ffVersion = wh.Version;
    fromVisit = wh.FromVisit;

} // end copy constructor

//	access methods
public long? Id
{
    get { return id; }
    set { id = value; }
}

public long? FromVisit
{
    get { return fromVisit; }
    set { fromVisit = value; }
}

public String Url
{
    get { return url; }
    set { url = value; }
}

public String Host
{
    get { return host; }
    set { host = value; }
}

public DateTime? DateVisited
{
    get { return dateVisited; }
    set { dateVisited = value; }
}

public int VisitCount
{
    get { return visitCount; }
    set { visitCount = value; }
}

public VisitType VisitType
{
    get { return visitType; }
    set
    {
        visitType = value;

        // The two redirect types get spaced names for display; the others show their enum name as
        // text.
        if (visitType == VisitType.Permanent_Redirect)
            visitTypeFormatted = "Permanent Redirect";
        else if (visitType == VisitType.Temporary_Redirect)
            visitTypeFormatted = "Temporary Redirect";
        else
            visitTypeFormatted = visitType + "";
    }
}

/// <summary>
/// Read-only, and set only by the VisitType setter.
/// </summary>
public String VisitTypeFormatted
{
    get { return visitTypeFormatted; }
}

public int Frecency
{
    get { return frecency; }
    set { frecency = value; }
}

public String Title
{
    get { return title; }
    set { title = value; }
}

//	returns true if any data is missing -- can't use FoxAnalysisDate
//  because it is uneditable.  However, if any data is missing, several
//  other fields are likely missing too, so highlight them all
public bool HasNoVisitDate()
{
    // Only the visit date is checked here; other fields may be null while this still returns
    // false.
    if (dateVisited == null)
        return true;

    return false;

} // end HasNoVisitDate method

} // end WebsiteHistory class
} // end FoxAnalysis
