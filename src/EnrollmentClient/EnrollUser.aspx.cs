/*
 * Runs a multi-step enrollment wizard on a single page. On each postback a button handler moves
 * the step, kept in view state with the question index, while the user, e-mail, language,
 * questions and answers live in the session. Page_Load fetches the settings from the reset service
 * on every request. OnPreRender, which runs after the handlers, shows the single panel for the
 * resulting step and fills in the step list and question text. Finish sends everything collected
 * to the service.
 */
namespace EnrollmentClient
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Web.SessionState;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using ResetSvc;

	/// <summary>
	/// The user's enrollment wizard: the start (e-mail and language), the sign-in, the required
	/// questions, the choice of going on to the optional ones, and the closing message. The step
	/// and question are kept in view state; the user, e-mail, questions and answers in the session.
	/// </summary>
	public class EnrollUser : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlForm formEnrollUser;
		protected Label labelCurrentStep;
		protected HtmlAnchor btHelp;
		protected Localize strStepsHeader;
		protected Label labelSteps;
		protected Panel panelMessage;
		protected Label labelMessage;
		protected Button btFinish;
		protected Panel panelStart;
		protected Label labelGreeting;
		protected Panel panelEmail;
		protected Label labelUserEmailOptional;
		protected TextBox txtEmail;
		protected Localize Literal_Language;
		protected DropDownList lbLanguages;
		protected Button btStart;
		protected Label labelStartError;
		protected Panel panelCredentials;
		protected HtmlTable inlineError;
		protected HtmlImage imgInlineError;
		protected Label labelCredentialsError;
		protected Label labelConnector;
		protected Literal literalUsername;
		protected TextBox txtUsername;
		protected Literal literalPassword;
		protected TextBox txtPassword;
		protected Button btAuthenticate;
		protected Panel panelMain;
		protected Label labelInstruction;
		protected Label labelQuestion;
		protected Label labelMinAnswerLength;
		protected TextBox txtAnswer;
		protected TextBox txtConfirm;
		protected Button btNext;
		protected Button btSkip;
		protected Button btSkipAll;
		protected Button btCancel;
		protected Panel panelOptionalQuestionsPrelude;
		protected Button btOptionalNext;
		protected Button btOptionalFinish;
		protected Panel panelClose;
		protected Label labelStatus;

		private enum Step { Start, SignIn, Required, Prelude, Optional, Done, Cancelled }

		// Which of the steps that labelSteps lists each step is.
		private static readonly int[] listed = { 0, 1, 2, 3, 3, 4, 4 };

		private Settings settings;

		private Step Current
		{
			// The step is stored as an int; an absent entry, as on the first request, means Start.
			get { object step = ViewState["Step"]; return step == null ? Step.Start : (Step)(int)step; }
			set { ViewState["Step"] = (int)value; }
		}

		private int Question
		{
			get { object question = ViewState["Question"]; return question == null ? 0 : (int)question; }
			set { ViewState["Question"] = value; }
		}

		// The questions as the user was given them at the sign-in, and the answers, null where
		// none is given.
		private string[] Questions
		{
			get { return (string[])Session["Questions"]; }
		}

		private string[] Answers
		{
			get { return (string[])Session["Answers"]; }
		}

		/// <summary>
		/// Builds a new proxy on every call, authenticating with the process's default credentials.
		/// </summary>
		private static PasswordReset Service()
		{
			PasswordReset ws = new PasswordReset();
			ws.Credentials = System.Net.CredentialCache.DefaultCredentials;
			return ws;
		}

		/// <summary>
		/// A text of the page, from its local resources.
		/// </summary>
		protected string GetString(string key)
		{
			return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The folder of the help pages in the language chosen at the start.
		/// </summary>
		protected string LocalizedHelpFolder
		{
			// For example, a session Language of "de" gives "Help/de"; before btStart stores a
			// language, the result is "Help/en".
			get { return "Help/" + (Session["Language"] ?? "en"); }
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			settings = Service().GetSettings();
			// Items are added only on the first request and are kept by view state on postbacks.
			// Each folder name must be a culture name, or the CultureInfo constructor throws.
			if (!IsPostBack)
			{
				// The languages are those the help is written in.
				foreach (string folder in Directory.GetDirectories(Server.MapPath("~/Help")))
				{
					string language = Path.GetFileName(folder);
					lbLanguages.Items.Add(new ListItem(new CultureInfo(language).NativeName, language));
				}
			}
			labelGreeting.Text = GetString("Text_Greeting");
			labelUserEmailOptional.Text = GetString("Text_Optional");
			labelConnector.Text = GetString("Text_SignIn");
			// An error shows on the answer to the request that made it only.
			labelStartError.Text = labelCredentialsError.Text = labelStatus.Text = "";
		}

		protected void btStart_Click(object sender, System.EventArgs e)
		{
			string email = txtEmail.Text.Trim();
			// An empty e-mail passes unless one is required. A non-empty one is checked only when
			// a format is set, and the format is wrapped as ^(?:...)$, so every alternative must
			// match the whole address: "a|b" becomes ^(?:a|b)$.
			if (email.Length == 0 && settings.UserEmailRequired)
			{
				labelStartError.Text = GetString("Error_EmailRequired");
			}
			else if (email.Length > 0 && settings.UserEmailFormat.Length > 0
				&& !Regex.IsMatch(email, "^(?:" + settings.UserEmailFormat + ")$"))
			{
				labelStartError.Text = GetString("Error_EmailFormat");
			}
			else
			{
				Session["Email"] = email;
				Session["Language"] = lbLanguages.SelectedValue;
				Current = Step.SignIn;
			}
		}

		protected void btAuthenticate_Click(object sender, System.EventArgs e)
		{
			if (!Service().AuthenticateUser(txtUsername.Text, txtPassword.Text))
			{
				labelCredentialsError.Text = GetString("Error_Credentials");
				return;
			}
			Session["User"] = txtUsername.Text;
			Session["Questions"] = Service().GetQuestions();
			// Answers gets one slot per question, each null until that question is answered.
			Session["Answers"] = new string[Questions.Length];
			// With no questions at all this finishes at once; with no required questions it goes
			// straight to the prelude.
			GoTo(0);
		}

		protected void btNext_Click(object sender, System.EventArgs e)
		{
			if (txtAnswer.Text != txtConfirm.Text)
			{
				labelStatus.Text = GetString("Error_AnswersDiffer");
			}
			else if (txtAnswer.Text.Length < settings.MinAnswerLength)
			{
				labelStatus.Text = String.Format(GetString("Error_AnswerTooShort"), settings.MinAnswerLength);
			}
			else
			{
				// Only matching answers at least MinAnswerLength long are stored, and they are not
				// trimmed.
				Answers[Question] = txtAnswer.Text;
				GoTo(Question + 1);
			}
		}

		protected void btSkip_Click(object sender, System.EventArgs e)
		{
			GoTo(Question + 1);
		}

		protected void btOptionalNext_Click(object sender, System.EventArgs e)
		{
			Current = Step.Optional;
		}

		protected void btOptionalFinish_Click(object sender, System.EventArgs e)
		{
			Finish();
		}

		protected void btFinish_Click(object sender, System.EventArgs e)
		{
			Finish();
		}

		protected void btCancel_Click(object sender, System.EventArgs e)
		{
			// The session data is gone after Abandon, and the Cancelled step shows panelClose,
			// which reads none of it.
			Session.Abandon();
			Current = Step.Cancelled;
		}

		// The required questions come first; the prelude stands before the first optional one, and
		// the enrollment finishes after the last.
		private void GoTo(int question)
		{
			// With 5 questions of which 2 are required, indexes 0 and 1 are Required. Index 2 is
			// the Prelude, with Question already 2, so btOptionalNext shows question 2. Indexes 3
			// and 4 are Optional, and 5 finishes.
			Question = question;
			if (question >= Questions.Length)
			{
				Finish();
			}
			else if (question == settings.RequiredQuestions)
			{
				Current = Step.Prelude;
			}
			else
			{
				Current = question < settings.RequiredQuestions ? Step.Required : Step.Optional;
			}
		}

		private void Finish()
		{
			// Skipped questions are sent as null entries of Answers.
			Service().EnrollUser((string)Session["User"], (string)Session["Email"], Questions, Answers);
			labelMessage.Text = GetString("Text_Enrolled");
			Current = Step.Done;
		}

		protected override void OnPreRender(EventArgs e)
		{
			Step step = Current;
			// Indexed by Step value, so this order must match the enum; panelMain serves both
			// Required and Optional.
			Panel[] panels = { panelStart, panelCredentials, panelMain, panelOptionalQuestionsPrelude, panelMain, panelMessage, panelClose };
			foreach (Panel panel in panels)
			{
				panel.Visible = false;
			}
			panels[(int)step].Visible = true;
			inlineError.Visible = labelCredentialsError.Text.Length > 0;
			labelUserEmailOptional.Visible = !settings.UserEmailRequired;

			string[] steps = GetString("Text_Steps").Split('|');
			int current = listed[(int)step];
			StringBuilder list = new StringBuilder();
			for (int i = 0; i < steps.Length; i++)
			{
				list.Append(i == current ? "<b>" + steps[i] + "</b>" : steps[i]).Append("<br/>");
			}
			labelSteps.Text = list.ToString();
			// Text_Steps must split into at least five parts, since current reaches 4 for Done and
			// Cancelled.
			labelCurrentStep.Text = steps[current];

			if (panelMain.Visible)
			{
				int question = Question, required = settings.RequiredQuestions;
				// For an Optional step on question 3 of 5 with 2 required, the arguments are {0}=2
				// and {1}=3.
				labelInstruction.Text = step == Step.Required
					? String.Format(GetString("Text_RequiredQuestion"), question + 1, required)
					: String.Format(GetString("Text_OptionalQuestion"), question - required + 1, Questions.Length - required);
				labelQuestion.Text = Questions[question];
				labelMinAnswerLength.Text = String.Format(GetString("Text_MinAnswerLength"), settings.MinAnswerLength);
				btSkip.Visible = btSkipAll.Visible = step == Step.Optional;
			}
			btHelp.HRef = LocalizedHelpFolder + "/EnrollUser.htm";
			btHelp.Attributes["onclick"] = "return ShowHelp();";
			// When the client function returns false, the postback is cancelled.
			btCancel.OnClientClick = "return ConfirmCancel();";
			base.OnPreRender(e);
		}
	}
}
