using FoxAnalysis;
using Mono.Data.Sqlite;
using System;
using System.IO;
using System.Reflection;
using Xunit;

// The tests share the current case, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// A small Firefox 3.5 profile folder with two records of each kind, one from the summer and one
    /// from the winter of 2009, and access to the controls of a form.
    /// </summary>
    internal static class TestProfile
    {
        /// <summary>
        /// Summer falls inside the March-to-October daylight rule of the time-zone tests, and
        /// Winter falls outside it.
        /// </summary>
        public static readonly DateTime Summer = new DateTime(2009, 7, 1);
        public static readonly DateTime Winter = new DateTime(2009, 1, 15);

        public static string Write()
        {
            // A random folder name gives every call a fresh profile, so each call starts with
            // empty databases.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Run(folder, "places.sqlite",
                "CREATE TABLE moz_places(id, url, title, rev_host, visit_count, frecency);" +
                "CREATE TABLE moz_historyvisits(id, from_visit, place_id, visit_date, visit_type);" +
                "CREATE TABLE moz_bookmarks(id, type, fk, title, keyword_id, dateAdded);" +
                "CREATE TABLE moz_keywords(id, keyword);" +
                "INSERT INTO moz_places VALUES(1, 'http://www.example.com/', NULL, 'moc.elpmaxe.www.', 3, 100);" +
                "INSERT INTO moz_places VALUES(2, 'http://news.test/', 'News', 'tset.swen.', 1, 50);" +
                "INSERT INTO moz_historyvisits VALUES(1, 0, 1, @summer, 1);" +
                "INSERT INTO moz_historyvisits VALUES(2, 1, 2, @winter, 2);" +
                "INSERT INTO moz_keywords VALUES(1, 'ex');" +
                "INSERT INTO moz_bookmarks VALUES(1, 1, 1, 'Example', 1, @summer);" +
                "INSERT INTO moz_bookmarks VALUES(2, 2, NULL, 'Folder', NULL, @summer);" +
                "INSERT INTO moz_bookmarks VALUES(3, 1, 2, NULL, NULL, @winter);");
            Run(folder, "cookies.sqlite",
                "CREATE TABLE moz_cookies(id, name, value, host, expiry, lastAccessed);" +
                "INSERT INTO moz_cookies VALUES(1, 'session', 'abc', '.example.com', 1262304000, @summer);" +
                "INSERT INTO moz_cookies VALUES(2, 'pref', 'def', '.news.test', 1262304000, @winter);");
            // The second download has no end time, which gives a record with missing times.
            Run(folder, "downloads.sqlite",
                "CREATE TABLE moz_downloads(id, name, source, target, tempPath, startTime, endTime, state, referrer, " +
                "currBytes, maxBytes, mimeType, preferredApplication, autoResume);" +
                "INSERT INTO moz_downloads VALUES(1, 'file.zip', 'http://www.example.com/file.zip', '/tmp/file.zip', NULL, " +
                "@summer, @summer, 1, 'http://www.example.com/', 100, 100, 'application/zip', NULL, 0);" +
                "INSERT INTO moz_downloads VALUES(2, 'news.iso', 'http://news.test/news.iso', '/tmp/news.iso', NULL, " +
                "@winter, NULL, 3, '', 5, 100, 'application/octet-stream', NULL, 0);");
            // The second entry has no lastUsed, which gives a form record with a missing date.
            Run(folder, "formhistory.sqlite",
                "CREATE TABLE moz_formhistory(id, fieldname, value, timesUsed, firstUsed, lastUsed);" +
                "INSERT INTO moz_formhistory VALUES(1, 'q', 'example', 2, @summer, @summer);" +
                "INSERT INTO moz_formhistory VALUES(2, 'email', 'news', 1, @winter, NULL);");
            Run(folder, "signons.sqlite",
                "CREATE TABLE moz_logins(id, hostname, httpRealm, formSubmitURL, usernameField, passwordField, " +
                "encryptedUsername, encryptedPassword);" +
                "INSERT INTO moz_logins VALUES(1, 'http://www.example.com', NULL, 'http://www.example.com/login', " +
                "'user', 'pass', 'MDIEEA', 'MDIEEB');" +
                "INSERT INTO moz_logins VALUES(2, 'http://news.test', NULL, 'http://news.test/login', 'user', 'pass', " +
                "'MDIEEC', 'MDIEED');");
            return folder;
        }

        /// <summary>
        /// Runs SQL on a database of the folder; @summer and @winter are times in microseconds.
        /// </summary>
        public static void Run(string folder, string file, string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, file)))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                {
                    // Ticks are 100 ns, so dividing by 10 gives microseconds since 1970. 14426
                    // days to 1 July 2009 make 1246406400000000 for Summer, and 14259 days make
                    // 1231977600000000 for Winter.
                    command.Parameters.AddWithValue("@summer", (Summer - new DateTime(1970, 1, 1)).Ticks / 10);
                    command.Parameters.AddWithValue("@winter", (Winter - new DateTime(1970, 1, 1)).Ticks / 10);
                    // Both parameters are bound whatever the script uses, so any statement may
                    // name either.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Makes a new current case whose time zone is offset by the given minutes.
        /// </summary>
        public static Case NewCase(int offsetMinutes)
        {
            // Records copied after this call take their time zone from this case.
            Case.SetInstance(new Case());
            Case.GetInstance().GetTimeZone().TimeZoneOffset = offsetMinutes;
            // Integer division drops part hours: -300 minutes gives index 7, 0 gives 12, and 330
            // gives 17 just as 300 does.
            Case.GetInstance().GetTimeZone().TimeZoneListIndex = 12 + offsetMinutes / 60;
            return Case.GetInstance();
        }

        /// <summary>
        /// Makes a new current case at UTC holding the profile's records, as Import does.
        /// </summary>
        public static Case CaseWithRecords()
        {
            Case current = NewCase(0);
            using (var form = new ImportForm(new ImportSource(Write())))
            {
                // PerformClick raises Click only for a button that can be selected, so the form
                // must be shown first.
                form.Show();
                Control<System.Windows.Forms.Button>(form, "_okButton").PerformClick();
            }
            return current;
        }

        public static T Control<T>(object form, string field)
        {
            // A wrong field name makes GetField return null, and this line then throws
            // NullReferenceException; a wrong T gives InvalidCastException.
            return (T) form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
