namespace ASP
{
    /// <summary>
    /// The site's application class, as the precompiler makes it from a Global.asax that holds only
    /// its directive. CheckForceEnrollment reaches it through ApplicationInstance.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : System.Web.HttpApplication
    {
    }
}
