/*
 * Holds one Firefox download record: its byte counters, file and URL strings, its state, and
 * nullable start and end times, plus the Firefox version inherited from FirefoxData. The copy
 * constructor passes both times through the case's time zone. The State setter keeps a display
 * text in step with the state. HasMissingTimes reports when either time is absent.
 */
using System;
namespace FoxAnalysis
{
[System.Serializable]
public sealed class Download : FirefoxData
{
/// <summary>
/// Byte counts of the transfer so far and of the whole file.
/// </summary>
long    bytesDownloaded,
        totalBytes;

string  mimeType,
        name,
        preferredApplication,
        referrer,
        source,
        target,
        tempPath,
        stateFormatted,
        autoResume;

DownloadState state;

DateTime?   startTime,
            endTime;

long?   id;

//	empty constructor
public Download()
{
}

//	copy constructor
public Download(Download fi)
{
    // The copy takes every field. StartTime and EndTime go through the current case's
    // TimeZone.ApplyOffset, so the copy holds shifted times while the source keeps its own. A null
    // time stays null.
    autoResume = fi.AutoResume;
    bytesDownloaded = fi.BytesDownloaded;
    endTime = Case.GetInstance().GetTimeZone().ApplyOffset(fi.EndTime);
    mimeType = fi.MimeType;
    name = fi.Name;
    preferredApplication = fi.PreferredApplication;
    referrer = fi.Referrer;
    source = fi.Source;
    startTime = Case.GetInstance().GetTimeZone().ApplyOffset(fi.StartTime);
    state = fi.State;
    target = fi.Target;
    tempPath = fi.TempPath;
    totalBytes= fi.TotalBytes;
    // The display text is copied as is, not rebuilt through the State setter.
    stateFormatted = fi.StateFormatted;
    id = fi.Id;
    ffVersion = fi.Version;

} // end copy constructor

//	access methods
public long?    Id
{
    get { return id; }
    set { id = value; }
}

public string Name
{
    get { return name; }
    set { name = value; }
}

public string Source
{
    get { return source; }
    set { source = value; }
}

public string Target
{
    get { return target; }
    set { target = value; }
}

public string TempPath
{
    get { return tempPath; }
    set { tempPath = value; }
}

public DateTime? StartTime
{
    get { return startTime; }
    set { startTime = value; }
}

public DateTime? EndTime
{
    get { return endTime; }
    set { endTime = value; }
}

public DownloadState State
{
    get { return state; }
    set
    {
        state = value;

        // Not_Started is spelled out with a space, and every other state uses its enum name, so
        // Paused gives "Paused". An object made by the empty constructor reports a null
        // StateFormatted until State is assigned.
        if (state == DownloadState.Not_Started)
            stateFormatted = "Not Started";
        else
            stateFormatted = state + "";
    }
}

public string StateFormatted
{
    get { return stateFormatted; }
}

public string Referrer
{
    get { return referrer; }
    set { referrer = value; }
}

public long BytesDownloaded
{
    get { return bytesDownloaded; }
    set { bytesDownloaded = value; }
}

public long TotalBytes
{
    get { return totalBytes; }
    set { totalBytes = value; }
}

public string MimeType
{
    get { return mimeType; }
    set { mimeType = value; }
}

public string PreferredApplication
{
    get { return preferredApplication; }
    set { preferredApplication = value; }
}

public string AutoResume
{
    get { return autoResume; }
    set { autoResume = value; }
}

/* Returns true if any data is missing -- can't use FoxAnalysisDate
 * since it is uneditable, but if any data is missing, several other
 * fields are likely missing too, so highlight them all */
public bool HasMissingTimes()
{
    // Either missing time is enough to return true; false needs both times present.
    if (startTime == null || endTime == null)
        return true;

    return false;
}

} // end Download class
} // end FoxAnalysis
