using System;
using System.IO;

namespace FoxAnalysis
{
/// <summary>
/// Application-wide values that a new case starts from.
/// </summary>
public sealed class AppSettings
{
static AppSettings instance;

//	returns the one instance, made on first use
public static AppSettings GetInstance()
{
    if (instance == null)
        instance = new AppSettings();

    return instance;
}

//	UTC: list index 12, offset 0; each call gives a new object so cases do not share it
public TimeZone GetTimeZone()
{
    var timeZone = new TimeZone();
    timeZone.TimeZoneListIndex = 12;
    timeZone.TimeZoneOffset = 0;

    return timeZone;
}

//	the user's Firefox profiles folder
public String GetProfileLocation()
{
    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        "Mozilla", "Firefox", "Profiles");
}

//	the user's login name
public String GetForensicAnalyst()
{
    return Environment.UserName;
}

} // end AppSettings class
} // end FoxAnalysis
