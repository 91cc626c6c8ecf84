using System;

namespace FoxAnalysis
{
//	class to handle time zones and dst
//  applies date forensic time after initialization has occured
[Serializable]
public sealed class TimeZone
{
//  fields
bool    dstChanged,
        dstEnabled;

int dstStartOffset,
    dstStartHour,
    dstStartDay,
    dstStartWeek,
    dstStartMonth,

    dstEndHour,
    dstEndDay,
    dstEndWeek,
    dstEndMonth,

    timeZoneOffset,
    timeZoneListIndex;

//  end fields

//  constructor
public TimeZone()
{
} // end null constructor

//  copy constructor
public TimeZone(TimeZone tz)
{
    // timeZoneOffset, timeZoneListIndex and dstChanged are not copied, so a copy starts at offset
    // 0.
    dstEnabled = tz.dstEnabled;

    dstEndDay = tz.dstEndDay;
    dstEndHour = tz.dstEndHour;
    dstEndMonth = tz.dstEndMonth;
    dstEndWeek = tz.dstEndWeek;

    dstStartDay = tz.dstStartDay;
    dstStartHour = tz.dstStartHour;
    dstStartMonth = tz.dstStartMonth;
    dstStartOffset = tz.dstStartOffset;
    dstStartWeek = tz.dstStartWeek;

} // end copy constructor

// returns new forensic time, taking the event's date and time defaults/setting
// and applying time zone and dst defaults/setting to create the new forensic time
public DateTime? ApplyOffset(DateTime? eventTime)
{
    if (eventTime != null)
    {
        // assume the event time is UTC, apply timezone offset
        var forensicTime = eventTime.Value.AddMinutes(timeZoneOffset);

        // if the dst simulation checkbox is checked
        if (dstEnabled)
            if (IsInDaylightTime(forensicTime))
                forensicTime = forensicTime.AddMinutes(dstStartOffset);

        return forensicTime;
    }

    return null;

} // end ApplyOffset method


// this method determines whether the passed date is within dst
public bool IsInDaylightTime(DateTime dt)
{
    // find dst start date
    var dstStart = new DateTime(dt.Year, dstStartMonth, 1);
    // DayOfWeek counts Sunday as 0, so dstStartDay uses the same 0 to 6 scale.
    var dayOfWeek = (int) dstStart.DayOfWeek;
    int dstStartDate;

    // this algorithm is dependent on weeks beginning on sundays
    if (dayOfWeek <= dstStartDay)
        dstStartDate = dstStartDay - dayOfWeek + 1;
    else
        dstStartDate = dstStartDay + 7 - dayOfWeek + 1;

    // Week 0 is the first matching weekday of the month, and weeks 1 and 2 add 7 or 14 days.
    if (dstStartWeek == 1)
        dstStartDate += 7;

    if (dstStartWeek == 2)
        dstStartDate += 14;

    // Week 3 means the last matching weekday: step forward by 7 while the result stays inside the
    // month.
    if (dstStartWeek == 3)
    {
        dstStartDate += 21;
        int daysInMonth = DateTime.DaysInMonth(dt.Year, dstStartMonth);
        while (dstStartDate + 7 <= daysInMonth)
            dstStartDate += 7;
    }


    // find dst end date
    var dstEnd = new DateTime(dt.Year, dstEndMonth, 1);
    dayOfWeek = (int) dstEnd.DayOfWeek;
    int dstEndDate;
    if (dayOfWeek <= dstEndDay)
        dstEndDate = dstEndDay - dayOfWeek + 1;
    else
        dstEndDate = dstEndDay + 7 - dayOfWeek + 1;

    if (dstEndWeek == 1)
        dstEndDate += 7;

    if (dstEndWeek == 2)
        dstEndDate += 14;

    if (dstEndWeek == 3)
    {
        dstEndDate += 21;
        var daysInMonth = DateTime.DaysInMonth(dt.Year, dstEndMonth);
        while (dstEndDate + 7 <= daysInMonth)
            dstEndDate += 7;
    }

    // The boundaries fall on whole hours. A start month later than the end month makes this range
    // empty.
    DateTime startDate = new DateTime(dt.Year, dstStartMonth, dstStartDate, dstStartHour, 0, 0);
    DateTime endDate = new DateTime(dt.Year, dstEndMonth, dstEndDate, dstEndHour, 0, 0);

    // Both boundaries count as daylight time.
    if (dt.CompareTo(startDate) < 0 || dt.CompareTo(endDate) > 0)
        return false;

    return true;

} // end IsInDaylightTime method

//  access methods

public bool DstChanged
{
    get { return dstChanged; }
    set { dstChanged = value; }
}

public int TimeZoneOffset
{
    get { return timeZoneOffset; }
    set { timeZoneOffset = value; }
}

public int TimeZoneListIndex
{
    get { return timeZoneListIndex; }
    set { timeZoneListIndex = value; }
}

public bool DstEnabled
{
    get { return dstEnabled; }
    set
    {
        // Every DST setter marks dstChanged only when the value actually changes.
        if (dstEnabled != value)
            dstChanged = true;
        dstEnabled = value;
    }
}

public int DstStartOffset
{
    get { return dstStartOffset; }
    set
    {
        if (dstStartOffset != value)
            dstChanged = true;
        dstStartOffset = value;
    }
}

public int DstStartHour
{
    get { return dstStartHour; }
    set
    {
        if (dstStartHour != value)
            dstChanged = true;
        dstStartHour = value;
    }
}

public int DstStartDay
{
    get { return dstStartDay; }
    set
    {
        if (dstStartDay != value)
            dstChanged = true;
        dstStartDay = value;
    }
}

public int DstStartWeek
{
    get { return dstStartWeek; }
    set
    {
        if (dstStartWeek != value)
            dstChanged = true;
        dstStartWeek = value;
    }
}

public int DstStartMonth
{
    get { return dstStartMonth; }
    set
    {
        if (dstStartMonth != value)
            dstChanged = true;
        dstStartMonth = value;
    }
}

public int DstEndHour
{
    get { return dstEndHour; }
    set
    {
        if (dstEndHour != value)
            dstChanged = true;
        dstEndHour = value;
    }
}

public int DstEndDay
{
    get { return dstEndDay; }
    set
    {
        if (dstEndDay != value)
            dstChanged = true;
        dstEndDay = value;
    }
}

public int DstEndWeek
{
    get { return dstEndWeek; }
    set
    {
        if (dstEndWeek != value)
            dstChanged = true;
        dstEndWeek = value;
    }
}

public int DstEndMonth
{
    get { return dstEndMonth; }
    set
    {
        if (dstEndMonth != value)
            dstChanged = true;
        dstEndMonth = value;
    }
}

} // end TimeZone class
} // end FoxAnalysis
