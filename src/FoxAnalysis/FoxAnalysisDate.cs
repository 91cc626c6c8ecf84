using System;

namespace FoxAnalysis
{
/// <summary>
/// A timestamp paired with a flag saying that no data was recorded; the flag cannot be changed
/// after construction.
/// </summary>
[Serializable]
public sealed class FoxAnalysisDate
{
DateTime? dateTime;

bool noData;

//	constructor
public FoxAnalysisDate(DateTime? date, bool noData)
{
    dateTime = date;
    // Passing true marks the date as absent.
    this.noData = noData;

} // end FoxAnalysisDate constructor

//	access methods
public DateTime? Timestamp
{
    get { return dateTime; }
    set { dateTime = value; }
}

public bool NoData
{
    get { return noData; }
}

//	the date's text (empty when there is none), as lists and reports show it
public override String ToString()
{
    return dateTime.ToString();
}

} // end FoxAnalysisDate class
} // end FoxAnalysis
