using System;

namespace FoxAnalysis
{
/// <summary>
/// One cookie from the browser profile.
/// </summary>
[Serializable]
public sealed class Cookie : FirefoxData
{
String  name,
        value,
        host;

DateTime?   expiry,
            lastAccessed;

long?   id;

public Cookie()
{
}

//	copy constructor
public Cookie(Cookie cookie)
{
    // Both times of the copy are shifted to the case's time zone.
    expiry = Case.GetInstance().GetTimeZone().ApplyOffset(cookie.Expiry);
    lastAccessed = Case.GetInstance().GetTimeZone().ApplyOffset(cookie.LastAccessed);
    name = cookie.Name;
    value = cookie.Value;
    host = cookie.Host;
    id = cookie.Id;
    ffVersion = cookie.Version;

} // end copy constructor

//	access methods
public long? Id
{
    get { return id; }
    set { id = value; }
}

public String Name
{
    get { return name; }
    set { name = value; }
}

public String Value
{
    get { return value; }
    set { this.value = value; }
}

public String Host
{
    get { return host; }
    set { host = value; }
}

public DateTime? Expiry
{
    get { return expiry; }
    set { expiry = value; }
}

public DateTime? LastAccessed
{
    get { return lastAccessed; }
    set { lastAccessed = value; }
}

} // end Cookie class
} // end FoxAnalysis
