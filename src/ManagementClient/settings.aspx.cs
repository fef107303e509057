/*
 * Shows the reset web service's settings in the page's controls and, on a valid submit, saves the
 * edited ones. The first request fills the controls from GetSettings, and a postback keeps what
 * the administrator typed. The Click handler, wired in OnInit, reads a fresh copy of the settings,
 * overwrites the fields the page edits and sends the whole object to SaveSettings. Messages and
 * the button caption come from the Admin.Settings resources through GuiHelper.
 */
namespace ManagementClient
{
	using System;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using ResetSvc;

	/// <summary>
	/// The administrator's settings page: shows the reset service's settings and saves them.
	/// </summary>
	public class settings : System.Web.UI.Page
	{
		protected Label labelMessage;
		protected Panel panelSettings;
		protected HtmlForm formSettings;
		protected HtmlTable Table2;
		protected TextBox txtSuccess;
		protected TextBox txtFailure;
		protected TextBox txtLockoutThreshold;
		protected TextBox txtLockoutDuration;
		/// <summary>
		/// Edits ForceByPassCount, the number of times CheckForceEnrollment lets a user defer
		/// enrollment; after the tests save 0 here, a new user gets false at once.
		/// </summary>
		protected TextBox txtDeferCount;
		protected CheckBox ckRequireUserEmail;
		protected TextBox txtUserEmailFormat;
		protected CheckBox ckShowUnlockOption;
		protected CheckBox ckEnableTempPasswordMode;
		protected Button btSubmit;
		/// <summary>
		/// The tests expect an empty score and a lockout threshold of 0 to be refused by the page's
		/// validators, which leaves IsValid false.
		/// </summary>
		protected RequiredFieldValidator requireSuccessScore;
		protected RequiredFieldValidator requireFailureScore;
		protected RequiredFieldValidator requireLockoutThreshold;
		protected RequiredFieldValidator requireLockoutDuration;
		protected RequiredFieldValidator requireDeferCount;
		protected CompareValidator validateSuccessWeight;
		protected CompareValidator validateFailureWeight;
		protected CompareValidator validateLockoutThreshold;
		protected CompareValidator validateLockoutDuration;
		protected CompareValidator validateDeferCount;

		private static PasswordReset Service()
		{
			// Each call gets a new client, handed the default credentials of the current security
			// context.
			PasswordReset ws = new PasswordReset();
			ws.Credentials = System.Net.CredentialCache.DefaultCredentials;
			return ws;
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			btSubmit.Text = GuiHelper.GetString("Admin.Settings~Submit");
			// The controls are filled only on the first request. Page_Load runs before the
			// button's Click event, so reloading them on a postback would replace the posted
			// values before the handler reads them.
			if (!IsPostBack)
			{
				Settings current = Service().GetSettings();
				txtSuccess.Text = current.SuccessScore.ToString();
				txtFailure.Text = current.FailureScore.ToString();
				txtLockoutThreshold.Text = current.LockoutThreshold.ToString();
				txtLockoutDuration.Text = current.LockoutDuration.ToString();
				txtDeferCount.Text = current.ForceByPassCount.ToString();
				ckRequireUserEmail.Checked = current.UserEmailRequired;
				txtUserEmailFormat.Text = current.UserEmailFormat;
				ckShowUnlockOption.Checked = current.ShowUnlockOption;
				ckEnableTempPasswordMode.Checked = current.TempPasswordMode;
			}
		}

		private void btSubmit_Click(object sender, System.EventArgs e)
		{
			// The validators have run on the posted values; a value they refuse saves nothing.
			if (!IsValid)
			{
				labelMessage.Text = GuiHelper.GetString("Admin.Settings~NotSaved");
				return;
			}
			PasswordReset ws = Service();
			// The settings are read afresh rather than built new, so fields the page doesn't show,
			// such as RequiredQuestions and MinAnswerLength, go back to the service unchanged.
			Settings changed = ws.GetSettings();
			changed.SuccessScore = Int32.Parse(txtSuccess.Text);
			changed.FailureScore = Int32.Parse(txtFailure.Text);
			changed.LockoutThreshold = Int32.Parse(txtLockoutThreshold.Text);
			changed.LockoutDuration = Int32.Parse(txtLockoutDuration.Text);
			changed.ForceByPassCount = Int32.Parse(txtDeferCount.Text);
			changed.UserEmailRequired = ckRequireUserEmail.Checked;
			changed.UserEmailFormat = txtUserEmailFormat.Text;
			changed.ShowUnlockOption = ckShowUnlockOption.Checked;
			changed.TempPasswordMode = ckEnableTempPasswordMode.Checked;
			ws.SaveSettings(changed);
			labelMessage.Text = GuiHelper.GetString("Admin.Settings~Saved");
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
			this.btSubmit.Click += new System.EventHandler(this.btSubmit_Click);
		}
		#endregion
	}
}
