namespace ResetClient
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using ResetSvc;

	public class CheckEnrollment : System.Web.UI.Page, IRequiresSessionState
	{
		protected System.Web.UI.WebControls.TextBox txtResponse;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
            // Start from "false" so a missing or empty user name, or a user who is not enrolled,
            // shows "false"; only a true reply changes it.
            txtResponse.Text = "false";
            // This indexer looks through the query string, form fields, cookies and server
            // variables, so the name can come from any of them.
            string user = Request["user"];
            if (!String.IsNullOrEmpty(user))
            {
                PasswordReset ws = new PasswordReset();
                // Sends the Windows identity the request runs under to the service, not a fixed
                // account.
                ws.Credentials = System.Net.CredentialCache.DefaultCredentials;
                // An exception thrown by the service call is not caught here and ends the request.
                bool isEnrolled = ws.IsEnrolled(user);
                if (isEnrolled)
                {
                    txtResponse.Text = "TRUE";
                }
            }
		}

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
        }
        #endregion
	}
}
