/*
 * Builds the enrollment check page on the ResetClient.CheckEnrollment base class, whose
 * txtResponse and Form1 fields the builders here fill. The constructor does one-time setup only
 * while the static __initialized flag is false: it loads the string resource and wraps the file
 * dependencies into static fields that every later instance reuses. FrameworkInitialize then uses
 * those fields and builds the control tree, so it relies on the constructor having run first. The
 * tree is an opening literal taken from the resource, then Form1 holding txtResponse, then the
 * closing markup.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class checkenrollment_aspx : ResetClient.CheckEnrollment, System.Web.IHttpHandler {
        
        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        public checkenrollment_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CheckEnrollment.aspx";
            if ((global::ASP.checkenrollment_aspx.@__initialized == false)) {
                global::ASP.checkenrollment_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/CheckEnrollment.aspx";
                dependencies[1] = "~/CheckEnrollment.aspx.cs";
                // Kept static so that AddWrappedFileDependencies in FrameworkInitialize can
                // register the markup file and the code file for each instance without rebuilding
                // the list.
                global::ASP.checkenrollment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.checkenrollment_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Stores the new box in the inherited txtResponse field, which Page_Load sets to "false"
        /// or "TRUE". It then applies the page's theme skin and places the box with an absolute
        /// inline style.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtResponse() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtResponse";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Z-INDEX: 101; LEFT: 224px; POSITION: absolute; TOP: 88px");
            return @__ctrl;
        }

        /// <summary>
        /// Builds a posting form whose only control is txtResponse, with whitespace literals before
        /// and after it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControltxtResponse();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }

        private void @__BuildControlTree(checkenrollment_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 403 characters from offset 0 of the string resource that FrameworkInitialize
            // set as the page's opening markup.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 403, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.checkenrollment_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.checkenrollment_aspx.@__fileDependencies);
            // Turns on request validation, so values such as the user parameter are checked when
            // Page_Load reads them.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -2040089693;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
