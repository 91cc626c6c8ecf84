using System;

namespace FoxAnalysis
{
/// <summary>
/// One bookmark from the browser profile, with its keyword, title and URL.
/// </summary>
[Serializable]
public sealed class Bookmark : FirefoxData
{
String  keywordName,
        keywordTitle,
        keywordURL;

DateTime?   dateAdded;

long?   id;

public Bookmark()
{
}

//	copy constructor
public Bookmark(Bookmark bookmark)
{
    // The copy's date added is shifted to the case's time zone.
    dateAdded = Case.GetInstance().GetTimeZone().ApplyOffset(bookmark.DateAdded);
    keywordName = bookmark.KeywordName;
    keywordTitle = bookmark.KeywordTitle;
    keywordURL = bookmark.KeywordURL;
    id = bookmark.Id;
    ffVersion = bookmark.Version;

} // end copy constructor

//	access methods
public long? Id
{
    get { return id; }
    set { id = value; }
}

public String KeywordName
{
    get { return keywordName; }
    set { keywordName = value; }
}

public String KeywordTitle
{
    get { return keywordTitle; }
    set { keywordTitle = value; }
}

public String KeywordURL
{
    get { return keywordURL; }
    set { keywordURL = value; }
}

public DateTime? DateAdded
{
    get { return dateAdded; }
    set { dateAdded = value; }
}

} // end Bookmark class
} // end FoxAnalysis
