/*
 * Builds the CheckForceEnrollment page's control tree: a leading literal read from a shared string
 * resource, a posting form that holds the txtResponse text box, and a closing literal. The first
 * instance constructed fills the static resource and dependency fields, and every later instance
 * reuses them. FrameworkInitialize sets the resource pointer, builds the tree, attaches the
 * dependencies and marks the request for input validation. All of this happens before the
 * inherited Page_Load writes its answer into txtResponse.
 */
namespace ASP {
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
    public class checkforceenrollment_aspx : ResetClient.CheckForceEnrollment, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor, so the string resource and file
        /// dependencies are read only when it is still false.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public checkforceenrollment_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CheckForceEnrollment.aspx";
            if ((ASP.checkforceenrollment_aspx.@__initialized == false)) {
                ASP.checkforceenrollment_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string [2];
                dependencies[0] = "~/CheckForceEnrollment.aspx";
                dependencies[1] = "~/CheckForceEnrollment.aspx.cs";
                ASP.checkforceenrollment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.checkforceenrollment_aspx.@__initialized = true;
            }
            // Runs on every construction, unlike the guarded static setup above it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Stores the new text box in the inherited txtResponse field, which is the control
        /// Page_Load later fills with "true" or "false".
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtResponse() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtResponse";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Z-INDEX: 101; LEFT: 152px; POSITION: absolute; TOP: 80px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in render order: whitespace, then the text box, then whitespace.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtResponse();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(checkforceenrollment_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            // Culture is initialized before any control is created.
            this.InitializeCulture();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits a literal of length 408 starting at offset 0 of the string resource, so the
            // resource pointer must already be set.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 408, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede the tree build, because the first literal reads from this resource.
            this.SetStringResourcePointer(ASP.checkforceenrollment_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.checkforceenrollment_aspx.@__fileDependencies);
            // Marks the request so that later reads of its collections, such as the query string
            // read in Page_Load, are validated.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -2040089693;
        }
        
        /// <summary>
        /// The base implementation runs the page lifecycle, which includes FrameworkInitialize and
        /// Page_Load.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
