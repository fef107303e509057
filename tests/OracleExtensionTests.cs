/*
 * Calls OracleExtensionClass directly, outside the site. A subclass opens the protected
 * GetDateFormat, and CreateMainObject and SetStorageSecurity are made to fail on a missing schema
 * file and on a refused logon. One call runs in a second application domain, so the storage sees a
 * different application folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using OracleExtension;
using PresistenceStorage;
using Xunit;

public class OracleExtensionTests
{
    const string Registry = @"SOFTWARE\PasswordReset\Storage";

    class Oracle : OracleExtensionClass
    {
        public Oracle() : base(Registry) { }

        /// <summary>
        /// Exposes the protected GetDateFormat so the test can check the text it puts into SQL.
        /// </summary>
        public string DateFormat(DateTime time)
        {
            return GetDateFormat(time);
        }
    }

    // Runs CreateMainObject in an application domain whose folder is the given one, as the
    // service runs from its webservices folder.
    public class InFolder : MarshalByRefObject
    {
        /// <summary>
        /// Returns the result's name as a string, so only text crosses back to the test's domain
        /// through the MarshalByRefObject proxy.
        /// </summary>
        public string CreateMainObject(string user, string password)
        {
            try
            {
                new Oracle().CreateMainObject(user, password);
                return "done";
            }
            catch (CPresistenceStorageExceptions e)
            {
                return e.Result.ToString();
            }
        }
    }

    [Fact]
    public void AnAfternoonTimeIsWrittenAsOracleReadsIt()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        try
        {
            // Whatever the service's culture writes for AM/PM and between the date's parts.
            foreach (string name in new[] { "en-US", "de-DE" })
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
                // 14:07:09 must come out on a 12-hour clock as 02:07:09PM, with slashes, whatever
                // separators and AM/PM designators the current culture has.
                Assert.Equal("to_date('2004/03/05:02:07:09PM', 'yyyy/mm/dd:hh:mi:ssam')",
                    new Oracle().DateFormat(new DateTime(2004, 3, 5, 14, 7, 9)));
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void CreateMainObjectFailsWhenTheSchemaFileCannotBeFound()
    {
        // The tests' folder has no webservices folder above it.
        var e = Assert.Throws<Exception>(() => new Oracle().CreateMainObject(@"RESET\oracleadmin", "Oracle-2026"));
        Assert.StartsWith("Error while opening schema file: ", e.Message);
    }

    [Fact]
    public void AnAccountTheLogonRefusesIsAnUnknownUser()
    {
        var e = Assert.Throws<CPresistenceStorageExceptions>(
            () => new Oracle().SetStorageSecurity(@"RESET\resetsvc", @"RESET\nobody", "Oracle-2026"));
        Assert.Equal(PersistenceStorageResults.UNKNOWN_USER, e.Result);

        // The path above the service's webservices folder may have upper-case letters.
        string folder = Path.Combine(Path.GetTempPath(), "Reset" + Guid.NewGuid().ToString("N"));
        // The folder starts with an upper-case R, and the webservices path ends with a slash, as
        // an application base does. The schema file is copied in so that it is there to be found.
        string webservices = Path.Combine(folder, "webservices") + "/";
        Directory.CreateDirectory(webservices);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OracleTables.txt"), Path.Combine(webservices, "OracleTables.txt"));
        AppDomain service = AppDomain.CreateDomain("webservices", null, new AppDomainSetup { ApplicationBase = webservices });
        try
        {
            var inFolder = (InFolder)service.CreateInstanceFromAndUnwrap(
                new Uri(typeof(InFolder).Assembly.CodeBase).LocalPath, typeof(InFolder).FullName);
            // With the file in place, a wrong password yields UNKNOWN_USER instead of the
            // schema-file exception of the test above.
            Assert.Equal("UNKNOWN_USER", inFolder.CreateMainObject(@"RESET\oracleadmin", "wrong password"));
        }
        finally
        {
            AppDomain.Unload(service);
            Directory.Delete(folder, true);
        }
    }
}
