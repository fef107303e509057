/*
 * Walks EnrollUser.aspx as one visitor whose posts carry the fields of the page last shown: an
 * e-mail step, a sign-in step, then each question answered twice. It also checks what each step
 * refuses.
 */
using Xunit;

[Collection("site")]
public class EnrollUserTests
{
    static Site.Browser SignIn(string user, string password)
    {
        // This leaves the visitor on the first required question, or on the sign-in step again
        // when the password is refused.
        return new Site.Browser().Open("EnrollUser.aspx")
            .Click("btStart", "txtEmail", user + "@example.com")
            .Click("btAuthenticate", "txtUsername", user, "txtPassword", password);
    }

    [Fact]
    public void AUserEnrolledFromStartToFinishIsThenEnrolled()
    {
        // This holds only while the data file has this user not yet enrolled, because the
        // enrollment below is saved.
        Assert.Equal("false", new Site.Browser().Open("CheckEnrollment.aspx?user=carol").Value("txtResponse"));
        var page = SignIn("carol", "Carol-2026");
        Assert.Equal("Required question 1 of 2:", page.Text("labelInstruction"));
        page.Click("btNext", "txtAnswer", "Rex", "txtConfirm", "Rex")
            .Click("btNext", "txtAnswer", "Lyon", "txtConfirm", "Lyon");
        // A prelude to the optional questions follows the two required ones, and btSkipAll ends
        // enrollment after one optional answer.
        Assert.NotNull(page.Text("panelOptionalQuestionsPrelude"));
        page.Click("btOptionalNext");
        Assert.Equal("Optional question 1 of 2:", page.Text("labelInstruction"));
        page.Click("btNext", "txtAnswer", "Beetle", "txtConfirm", "Beetle").Click("btSkipAll");
        Assert.Equal("You are enrolled. From now on you can reset your password yourself.", page.Text("labelMessage"));
        Assert.Equal("TRUE", new Site.Browser().Open("CheckEnrollment.aspx?user=carol").Value("txtResponse"));
    }

    [Fact]
    public void TheEmailRuleSavedInTheSettingsIsApplied()
    {
        // These are the names ASP.NET gives the settings controls inside the master page's
        // contentMain placeholder.
        const string P = "ctl00$contentMain$";
        var settings = new Site.Browser().Open("settings.aspx");
        try
        {
            settings.Click(P + "btSubmit", P + "ckRequireUserEmail", "on", P + "txtUserEmailFormat", "[^@]+@example\\.com");
            // With the rule on, an empty address and one outside the saved pattern are refused,
            // while a matching one reaches the sign-in fields.
            var page = new Site.Browser().Open("EnrollUser.aspx").Click("btStart", "txtEmail", "");
            Assert.Equal("Enter your e-mail address.", page.Text("labelStartError"));
            page.Click("btStart", "txtEmail", "carol@example.org");
            Assert.Equal("The e-mail address is not in the form this site needs.", page.Text("labelStartError"));
            page.Click("btStart", "txtEmail", "carol@example.com");
            Assert.Contains("txtUsername", page.Fields.Keys);
        }
        finally
        {
            // A null value leaves the check box out of the post, so it saves unchecked; the rule
            // is turned off rather than put back as it was.
            settings.Click(P + "btSubmit", P + "ckRequireUserEmail", null, P + "txtUserEmailFormat", "");
        }
    }

    [Fact]
    public void AWrongPasswordIsRefused()
    {
        var page = SignIn("alice", "not-her-password");
        Assert.Equal("The user name or password is wrong.", page.Text("labelCredentialsError"));
        Assert.Contains("txtUsername", page.Fields.Keys);
    }

    [Fact]
    public void AnAnswerWhoseConfirmationDiffersIsRefused()
    {
        // The mismatch keeps the visitor on the same question.
        var page = SignIn("alice", "Alice-2026").Click("btNext", "txtAnswer", "Rex", "txtConfirm", "Rax");
        Assert.Equal("The two answers differ. Type the same answer twice.", page.Text("labelStatus"));
        Assert.Equal("Required question 1 of 2:", page.Text("labelInstruction"));
    }
}
