using System;
using System.Runtime.Serialization;

namespace FoxAnalysis
{
/// <summary>
/// One saved form field entry. The callback fills in dates that are absent from older serialized
/// data.
/// </summary>
[Serializable]
public sealed class FormHistory : FirefoxData, IDeserializationCallback
{
String  fieldName,
        value;

long?       id;

int?        timesUsed;

FoxAnalysisDate   firstUsed,
                  lastUsed;

public FormHistory()
{
}

//	copy constructor
public FormHistory(FormHistory fh)
{
    value = fh.Value;
    fieldName = fh.FieldName;
    id = fh.Id;
    ffVersion = fh.Version;
    timesUsed = fh.TimesUsed;

    // The copy shifts both timestamps to the case's time zone and keeps each NoData flag
    // unchanged; a missing date stays missing.
    if (fh.FirstUsed != null)
        firstUsed = new FoxAnalysisDate(Case.GetInstance().GetTimeZone().ApplyOffset(fh.FirstUsed.Timestamp), fh.FirstUsed.NoData);
    if (fh.LastUsed != null)
        lastUsed = new FoxAnalysisDate(Case.GetInstance().GetTimeZone().ApplyOffset(fh.LastUsed.Timestamp), fh.LastUsed.NoData);

} // end copy constructor

//	access methods
public long? Id
{
    get { return id; }
    set { id = value; }
}

public String FieldName
{
    get { return fieldName; }
    set { fieldName = value; }
}

public String Value
{
    get { return value; }
    set { this.value = value; }
}

public int? TimesUsed
{
    get { return timesUsed; }
    set { timesUsed = value; }
}

public FoxAnalysisDate FirstUsed
{
    get { return firstUsed; }
    set { firstUsed = value; }
}

public FoxAnalysisDate LastUsed
{
    get { return lastUsed; }
    set { lastUsed = value; }
}

//	(when deserializing, if a field is missing, automatically initialize it!)
void IDeserializationCallback.OnDeserialization(Object sender)
{
    // Only firstUsed is tested; when it is null both dates are replaced with empty, no-data
    // values.
    if (firstUsed == null)
    {
        firstUsed = new FoxAnalysisDate(null, true);

        lastUsed = new FoxAnalysisDate(null, true);
    }

} // end deserialization method


//	for Firefox 3.5.x forms -- return true if any info is missing
public bool HasMissingDates()
{
    // Only Version35 records can report missing dates; every other version returns false.
    if (ffVersion == DataExtract.FirefoxVersion.Version35)
        if (firstUsed == null || lastUsed == null)
            return true;

    return false;

} // end HasMissingDates method

} // end FormHistory class
} // end FoxAnalysis
