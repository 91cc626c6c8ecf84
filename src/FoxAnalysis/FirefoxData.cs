using System;

namespace FoxAnalysis
{
/// <summary>
/// Base for every record type; holds the browser version the record was read from.
/// </summary>
[Serializable]
public class FirefoxData
{
protected DataExtract.FirefoxVersion   ffVersion;

public FirefoxData()
{
}

public DataExtract.FirefoxVersion Version
{
    get { return ffVersion; }
    set { ffVersion = value; }
}

} // end FirefoxData base class
} // end FoxAnalysis
