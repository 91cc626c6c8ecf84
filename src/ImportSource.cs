using FoxAnalysis;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads the records of a Firefox 3.5 profile folder, as stored (times in UTC, not shifted).
/// The database files are opened read-only; one that is absent gives no records.
/// </summary>
public sealed class ImportSource
{
    #region Fields

    // One database file and one query a tab: 0 history, 1 bookmarks, 2 cookies, 3 downloads,
    // 4 forms, 5 logins.
    private static readonly string[] s_databaseFiles =
    {
        "places.sqlite", "places.sqlite", "cookies.sqlite", "downloads.sqlite", "formhistory.sqlite", "signons.sqlite"
    };

    private static readonly string[] s_queries =
    {
        "SELECT v.id, v.from_visit, v.visit_date, v.visit_type, p.url, p.title, p.rev_host, p.visit_count, p.frecency " +
            "FROM moz_historyvisits v JOIN moz_places p ON p.id = v.place_id",
        "SELECT b.id, b.title, b.dateAdded, p.url, k.keyword FROM moz_bookmarks b " +
            "LEFT JOIN moz_places p ON p.id = b.fk LEFT JOIN moz_keywords k ON k.id = b.keyword_id WHERE b.type = @type",
        "SELECT id, name, value, host, expiry, lastAccessed FROM moz_cookies",
        "SELECT id, name, source, target, tempPath, startTime, endTime, state, referrer, currBytes, maxBytes, " +
            "mimeType, preferredApplication, autoResume FROM moz_downloads",
        "SELECT * FROM moz_formhistory",
        "SELECT id, hostname, httpRealm, formSubmitURL, usernameField, passwordField, encryptedUsername, " +
            "encryptedPassword FROM moz_logins"
    };

    // The type of a moz_bookmarks row that is a bookmark (not a folder or separator).
    private const int BookmarkType = 1;

    private static readonly DateTime s_epoch = new DateTime(1970, 1, 1);

    private readonly string _profileFolder;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Reads from the given profile folder.
    /// </summary>
    public ImportSource(string profileFolder)
    {
        _profileFolder = profileFolder;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// The SQL text that reads the tab's records.
    /// </summary>
    public string GetQuery(int tabIndex)
    {
        return s_queries[tabIndex];
    }

    /// <summary>
    /// The database file that holds the tab's records.
    /// </summary>
    public string GetDatabaseFile(int tabIndex)
    {
        return Path.Combine(_profileFolder, s_databaseFiles[tabIndex]);
    }

    public List<WebsiteHistory> ReadWebsiteHistory()
    {
        return Read(0, reader =>
        {
            var history = new WebsiteHistory();
            history.Id = Number(reader, 0);
            history.FromVisit = Number(reader, 1);
            history.DateVisited = Time(reader, 2);
            history.VisitType = (VisitType) Number(reader, 3).GetValueOrDefault();
            history.Url = Text(reader, 4);
            history.Title = Text(reader, 5);
            // rev_host is the host spelled backwards with a trailing dot.
            char[] host = Text(reader, 6).TrimEnd('.').ToCharArray();
            Array.Reverse(host);
            history.Host = new string(host);
            history.VisitCount = (int) Number(reader, 7).GetValueOrDefault();
            history.Frecency = (int) Number(reader, 8).GetValueOrDefault();
            history.Version = DataExtract.FirefoxVersion.Version35;
            return history;
        });
    }

    public List<Bookmark> ReadBookmarks()
    {
        return Read(1, reader =>
        {
            var bookmark = new Bookmark();
            bookmark.Id = Number(reader, 0);
            bookmark.KeywordTitle = Text(reader, 1);
            bookmark.DateAdded = Time(reader, 2);
            bookmark.KeywordURL = Text(reader, 3);
            bookmark.KeywordName = Text(reader, 4);
            bookmark.Version = DataExtract.FirefoxVersion.Version35;
            return bookmark;
        });
    }

    public List<Cookie> ReadCookies()
    {
        return Read(2, reader =>
        {
            var cookie = new Cookie();
            cookie.Id = Number(reader, 0);
            cookie.Name = Text(reader, 1);
            cookie.Value = Text(reader, 2);
            cookie.Host = Text(reader, 3);
            // expiry is in seconds, the other times in microseconds.
            long? expiry = Number(reader, 4);
            cookie.Expiry = expiry == null ? (DateTime?) null : s_epoch.AddSeconds(expiry.Value);
            cookie.LastAccessed = Time(reader, 5);
            cookie.Version = DataExtract.FirefoxVersion.Version35;
            return cookie;
        });
    }

    public List<Download> ReadDownloads()
    {
        return Read(3, reader =>
        {
            var download = new Download();
            download.Id = Number(reader, 0);
            download.Name = Text(reader, 1);
            download.Source = Text(reader, 2);
            download.Target = Text(reader, 3);
            download.TempPath = Text(reader, 4);
            download.StartTime = Time(reader, 5);
            download.EndTime = Time(reader, 6);
            download.State = (DownloadState) Number(reader, 7).GetValueOrDefault();
            download.Referrer = Text(reader, 8);
            download.BytesDownloaded = Number(reader, 9).GetValueOrDefault();
            download.TotalBytes = Number(reader, 10).GetValueOrDefault();
            download.MimeType = Text(reader, 11);
            download.PreferredApplication = Text(reader, 12);
            download.AutoResume = Text(reader, 13);
            download.Version = DataExtract.FirefoxVersion.Version35;
            return download;
        });
    }

    /// <summary>
    /// Form history from Firefox 3.0 has no dates; absent or NULL dates read as no data.
    /// </summary>
    public List<FormHistory> ReadFormHistory()
    {
        return Read(4, reader =>
        {
            var form = new FormHistory();
            form.Id = Number(reader, reader.GetOrdinal("id"));
            form.FieldName = Text(reader, reader.GetOrdinal("fieldname"));
            form.Value = Text(reader, reader.GetOrdinal("value"));
            form.FirstUsed = new FoxAnalysisDate(null, true);
            form.LastUsed = new FoxAnalysisDate(null, true);
            form.Version = DataExtract.FirefoxVersion.Version30;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i) == "timesUsed")
                {
                    long? timesUsed = Number(reader, i);
                    form.TimesUsed = timesUsed == null ? (int?) null : (int) timesUsed.Value;
                    form.Version = DataExtract.FirefoxVersion.Version35;
                }
                else if (reader.GetName(i) == "firstUsed" && !reader.IsDBNull(i))
                {
                    form.FirstUsed = new FoxAnalysisDate(Time(reader, i), false);
                }
                else if (reader.GetName(i) == "lastUsed" && !reader.IsDBNull(i))
                {
                    form.LastUsed = new FoxAnalysisDate(Time(reader, i), false);
                }
            }
            return form;
        });
    }

    /// <summary>
    /// The username and password are kept as read, still encrypted.
    /// </summary>
    public List<Login> ReadLogins()
    {
        return Read(5, reader =>
        {
            var login = new Login();
            login.Id = Number(reader, 0);
            login.Hostname = Text(reader, 1);
            login.HttpRealm = Text(reader, 2);
            login.FormSubmitUrl = Text(reader, 3);
            login.UsernameField = Text(reader, 4);
            login.PasswordField = Text(reader, 5);
            login.Username = Text(reader, 6);
            login.Password = Text(reader, 7);
            login.Version = DataExtract.FirefoxVersion.Version35;
            return login;
        });
    }

    /// <summary>
    /// Runs the tab's query on its database file, opened read-only, and reads a record a row.
    /// </summary>
    private List<T> Read<T>(int tabIndex, Func<SqliteDataReader, T> readRecord)
    {
        var records = new List<T>();
        string file = GetDatabaseFile(tabIndex);
        if (!File.Exists(file))
        {
            return records;
        }
        using (var connection = new SqliteConnection("Data Source=" + file + ";Read Only=True;FailIfMissing=True"))
        {
            connection.Open();
            using (var command = new SqliteCommand(GetQuery(tabIndex), connection))
            {
                command.Parameters.AddWithValue("@type", BookmarkType);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        records.Add(readRecord(reader));
                    }
                }
            }
        }
        return records;
    }

    // NULL text reads as an empty string.
    private static string Text(SqliteDataReader reader, int column)
    {
        return reader.IsDBNull(column) ? string.Empty : Convert.ToString(reader.GetValue(column));
    }

    private static long? Number(SqliteDataReader reader, int column)
    {
        return reader.IsDBNull(column) ? (long?) null : Convert.ToInt64(reader.GetValue(column));
    }

    // Times are stored as microseconds since 1970 UTC.
    private static DateTime? Time(SqliteDataReader reader, int column)
    {
        long? microseconds = Number(reader, column);
        return microseconds == null ? (DateTime?) null : s_epoch.AddTicks(microseconds.Value * 10);
    }

    #endregion Methods
}
