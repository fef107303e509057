using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ResetClient
{
	public class CheckForceEnrollment : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.TextBox txtResponse;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return ((ASP.global_asax)(this.Context.ApplicationInstance));
			}
		}
	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			string QueryStr = Request.QueryString.ToString();
			txtResponse.Text = "false";

			if( 0 == QueryStr.Length )
			{
				return;
			}

			// look for "user=" in string
			int iPos = QueryStr.IndexOf("user=", 0, QueryStr.Length );

			if( 0 != iPos )
			{
				return;
			}

			iPos = QueryStr.IndexOf("=", 0, QueryStr.Length );

			if( -1 == iPos )
				return;

			// the decoded value of the user parameter is the login name
			string strLogin = Request.QueryString["user"];

			// check if user needs to be force enrolled
			ResetSvc.PasswordReset objSvc = new ResetSvc.PasswordReset();
			objSvc.Credentials = System.Net.CredentialCache.DefaultCredentials;

			int iUserCnt = objSvc.GetUserByPassCount(strLogin);
			int iForceCnt = objSvc.GetForceByPassCount();

			if( iUserCnt < iForceCnt )
			{
				// false means the user will be forced enrolled
				txtResponse.Text = "true";
				
				objSvc.UpdateByPassCount(strLogin);
			}

			// ensure user is removed from service cache so that new question(s)
			// are updated in cache on service side.
			objSvc.RemoveUserFromCache(strLogin);
		}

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
	}
}
