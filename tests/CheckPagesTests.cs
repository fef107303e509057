/*
 * Asks the site's two check pages about users and compares the txtResponse value each page
 * returns.
 */
using System;
using Xunit;

[Collection("site")]
public class CheckPagesTests
{
    static string Answer(string page)
    {
        return new Site.Browser().Open(page).Value("txtResponse");
    }

    [Fact]
    public void CheckEnrollmentAnswersTrueOnlyForAnEnrolledUser()
    {
        // The answers differ in case: upper-case TRUE for an enrolled user, lower-case false for
        // an unknown one or for no user parameter.
        Assert.Equal("TRUE", Answer("CheckEnrollment.aspx?user=alice"));
        Assert.Equal("false", Answer("CheckEnrollment.aspx?user=bob"));
        Assert.Equal("false", Answer("CheckEnrollment.aspx"));
    }

    [Fact]
    public void CheckForceEnrollmentAnswersTrueWhileTheUsersDeferralsRemain()
    {
        // The stand-in's data allows two deferrals.
        string page = "CheckForceEnrollment.aspx?user=u" + Guid.NewGuid().ToString("N");
        Assert.Equal("true", Answer(page));
        Assert.Equal("true", Answer(page));
        Assert.Equal("false", Answer(page));

        // The login is the decoded user parameter, whatever follows it.
        page = "CheckForceEnrollment.aspx?user=DOMAIN%5Cfirst+u" + Guid.NewGuid().ToString("N");
        // %5C decodes to a backslash, and + or %20 to a space, so all three requests count against
        // one login, and the third finds its deferrals used up.
        Assert.Equal("true", Answer(page + "&lang=en"));
        Assert.Equal("true", Answer(page.Replace("+", "%20")));
        Assert.Equal("false", Answer(page));
    }

    [Fact]
    public void CheckForceEnrollmentAnswersFalseForAQueryNotStartingWithUser()
    {
        Assert.Equal("false", Answer("CheckForceEnrollment.aspx?x=1&user=u" + Guid.NewGuid().ToString("N")));
    }
}
