/*
 * Saves values through settings.aspx and checks their effect on the site, restoring what it
 * changed.
 */
using System;
using Xunit;

[Collection("site")]
public class SettingsPageTests
{
    const string P = "ctl00$contentMain$";

    static string ForceAnswerForANewUser()
    {
        // A fresh user name on each call means no deferral has been used yet.
        return new Site.Browser().Open("CheckForceEnrollment.aspx?user=u" + Guid.NewGuid().ToString("N")).Value("txtResponse");
    }

    [Fact]
    public void ASavedDeferralCountIsWhatCheckForceEnrollmentApplies()
    {
        var page = new Site.Browser().Open("settings.aspx");
        // The count is kept so the finally block can put it back, leaving it unchanged for the
        // other site tests.
        string deferrals = page.Value(P + "txtDeferCount");
        Assert.Equal("true", ForceAnswerForANewUser());
        try
        {
            page.Click(P + "btSubmit", P + "txtDeferCount", "0");
            // Text finds elements by id, where the prefix has underscores instead of the dollar
            // signs of the posted names.
            Assert.Equal("The settings are saved.", page.Text("ctl00_contentMain_labelMessage"));
            Assert.Equal("0", new Site.Browser().Open("settings.aspx").Value(P + "txtDeferCount"));
            Assert.Equal("false", ForceAnswerForANewUser());
        }
        finally
        {
            page.Click(P + "btSubmit", P + "txtDeferCount", deferrals);
        }
        Assert.Equal("true", ForceAnswerForANewUser());
    }

    [Theory]
    [InlineData("txtSuccess", "")]
    [InlineData("txtLockoutThreshold", "0")]
    public void AValueTheValidatorsRefuseIsReportedAndNothingIsSaved(string box, string value)
    {
        var page = new Site.Browser().Open("settings.aspx");
        string deferrals = page.Value(P + "txtDeferCount");
        string before = page.Value(P + box);
        // The deferral count changes in the same post; for instance, 2 becomes 21. Finding it
        // unchanged afterwards shows that the refused value stops the whole save.
        page.Click(P + "btSubmit", P + box, value, P + "txtDeferCount", deferrals + "1");
        Assert.StartsWith("The settings are not saved", page.Text("ctl00_contentMain_labelMessage"));
        var reopened = new Site.Browser().Open("settings.aspx");
        Assert.Equal(before, reopened.Value(P + box));
        Assert.Equal(deferrals, reopened.Value(P + "txtDeferCount"));
    }
}
