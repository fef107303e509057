/*
 * Builds the server-side control tree for the administrator settings page. The tree holds a
 * message label, then a panel around a form whose table pairs captions with text boxes and check
 * boxes for authentication scores, lockout limits, forced-enrollment deferrals, user e-mail rules
 * and reset options. FrameworkInitialize drives the build: it sets the master page, registers the
 * content template for the "contentMain" placeholder, and registers file dependencies that the
 * constructor collected once into static fields. The content template is expanded later through a
 * delegate that calls a chain of builder methods; each creates one control, stores it in an
 * inherited field where one exists, and adds it to its parent. Captions are fetched through
 * GuiHelper.GetString when the cells render, and the numeric inputs are checked only on the server
 * by paired required-field and compare validators.
 */
namespace ASP {
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using ManagementClient;
    
    
    /// <summary>
    /// Page class and HTTP handler for ~/settings.aspx, layered on ManagementClient.settings; the
    /// controls built here are assigned to fields that class declares, since none of them are
    /// declared in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class settings_aspx : ManagementClient.settings, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance in the application domain; the first constructor that finds it
        /// false builds the dependency list and sets it, and later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque value from GetWrappedFileDependencies, written once by the constructor and passed
        /// to AddWrappedFileDependencies in every FrameworkInitialize, so all instances register
        /// the same four files.
        /// </summary>
        private static object @__fileDependencies;
        
        public settings_aspx() {
            // Identifies the instance by its app-relative path, the same path that is the first
            // entry of the dependency list below.
            this.AppRelativeVirtualPath = "~/settings.aspx";
            if ((ASP.settings_aspx.@__initialized == false)) {
                // Four entries: the page markup, its master page, and the .cs file beside each of
                // them; the array size must change if an entry is added.
                string[] dependencies = new string[4];
                dependencies[0] = "~/settings.aspx";
                dependencies[1] = "~/AdminFrame.master";
                dependencies[2] = "~/AdminFrame.master.cs";
                dependencies[3] = "~/settings.aspx.cs";
                // The wrapped result is what FrameworkInitialize registers; the raw string array
                // is not kept after this point.
                ASP.settings_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the dependency object is stored, so an instance that
                // sees true also finds the field filled.
                ASP.settings_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 lets a request run for about 347 days
            // (30,000,000 / 86,400); it is assigned on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the message label and stores it in the inherited labelMessage field, which is
        /// how other code of the page reaches it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllabelMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labelMessage = @__ctrl;
            // The label is a top-level control of the content template, so its TemplateControl is
            // set to this page directly.
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and CssClass are set, so the explicit CssClass below
            // takes precedence over a skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelMessage";
            @__ctrl.CssClass = "br_forecolor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell of the authentication-thresholds section; ColSpan 2 makes it cover both the
        /// caption column and the input column of the rows under it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_header");
            @__ctrl.ColSpan = 2;
            // The cell gets no child controls; the render delegate writes its content instead, so
            // the caption is looked up each time the cell renders rather than when it is built.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control5));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the string returned by GuiHelper.GetString for the thresholds heading key
        /// straight to the output; parameterContainer is not used.
        /// </summary>
        private void @__Render__control5(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~AuthThresholds"));
        }
        
        /// <summary>
        /// Fills the header row with its single spanning cell.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the first section's header row; its cells are added through the Cells collection
        /// after the row exists.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the success score, class "cell" because it is the first data row of its
        /// section; the last row of each section uses the "_bot" classes instead.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the success-score caption at render time, in the same way as the other caption
        /// delegates.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~AuthSuccess"));
        }
        
        /// <summary>
        /// Text box for the success score, stored in the inherited txtSuccess field; its ID is the
        /// string that requireSuccessScore and validateSuccessWeight name in ControlToValidate, so
        /// renaming it means changing both validators too.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSuccess() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSuccess = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSuccess";
            @__ctrl.CssClass = "textbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the success score; the literal keeps the markup's line break and
        /// indentation ahead of the text box, so the rendered HTML keeps that layout.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtSuccess();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell first, then input cell; the order of these Add calls is the left-to-right
        /// order in the output.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Success-score row, the first data row of the thresholds section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the failure score; as the last row of its section it takes class
        /// "cell_bot".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control12));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the failure-score caption at render time.
        /// </summary>
        private void @__Render__control12(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~AuthFail"));
        }
        
        /// <summary>
        /// Text box for the failure score, stored in the inherited txtFailure field and checked by
        /// requireFailureScore and validateFailureWeight, which together accept only a negative
        /// integer.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFailure() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFailure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFailure";
            @__ctrl.CssClass = "textbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the failure score, class "cell_bot_end" to close the section's right
        /// column.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtFailure();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input, as in the other data rows.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Failure-score row, the second and last data row of the thresholds section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spanning header cell of the lockout section, built like the thresholds header.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_header");
            @__ctrl.ColSpan = 2;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control16));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the lockout heading at render time.
        /// </summary>
        private void @__Render__control16(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~Lockout"));
        }
        
        /// <summary>
        /// Lockout header row holds one cell only.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the lockout threshold, first data row of the lockout section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control19));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the lockout-threshold caption at render time.
        /// </summary>
        private void @__Render__control19(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~LockoutThreshold"));
        }
        
        /// <summary>
        /// Text box for the lockout threshold, stored in the inherited txtLockoutThreshold field;
        /// the validators require an integer of at least 1.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLockoutThreshold() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLockoutThreshold = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLockoutThreshold";
            @__ctrl.CssClass = "textbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the lockout threshold, class "cell_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtLockoutThreshold();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the threshold row.
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Lockout-threshold row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the lockout duration, last row of the lockout section, so class
        /// "cell_bot".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control23));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the lockout-duration caption at render time.
        /// </summary>
        private void @__Render__control23(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~LockoutDuration"));
        }
        
        /// <summary>
        /// Text box for the lockout duration, stored in the inherited txtLockoutDuration field;
        /// like the threshold it must be an integer of at least 1.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLockoutDuration() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLockoutDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLockoutDuration";
            @__ctrl.CssClass = "textbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the lockout duration, class "cell_bot_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtLockoutDuration();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the duration row.
        /// </summary>
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Lockout-duration row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spanning header cell of the forced-enrollment section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_header");
            @__ctrl.ColSpan = 2;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control27));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the forced-enrollment heading at render time.
        /// </summary>
        private void @__Render__control27(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~ForceEnroll"));
        }
        
        /// <summary>
        /// Forced-enrollment header row holds one cell only.
        /// </summary>
        private void @__BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the only data row in the forced-enrollment section, so it goes straight
        /// to the "_bot" class with no "cell" row before it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control30));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the deferral-count caption at render time.
        /// </summary>
        private void @__Render__control30(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~ForceEnrollDeferrals"));
        }
        
        /// <summary>
        /// Text box for the deferral count, stored in the inherited txtDeferCount field; unlike the
        /// lockout fields its validator lets zero through.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDeferCount() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDeferCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDeferCount";
            @__ctrl.CssClass = "textbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the deferral count, class "cell_bot_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtDeferCount();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the deferral row.
        /// </summary>
        private void @__BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Deferral-count row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spanning header cell of the user e-mail section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_header");
            @__ctrl.ColSpan = 2;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control34));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the user e-mail heading at render time.
        /// </summary>
        private void @__Render__control34(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~UserEmail"));
        }
        
        /// <summary>
        /// User e-mail header row holds one cell only.
        /// </summary>
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the e-mail-required option, first data row of its section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control37));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the e-mail-required caption at render time.
        /// </summary>
        private void @__Render__control37(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~UserEmailRequired"));
        }
        
        /// <summary>
        /// Check box stored in the inherited ckRequireUserEmail field; no validator covers it, and
        /// unlike the text boxes it gets no CssClass, so its look comes only from a skin or from
        /// the surrounding cell.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox @__BuildControlckRequireUserEmail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ckRequireUserEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ckRequireUserEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell holding the e-mail-required check box, class "cell_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlckRequireUserEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the e-mail-required row.
        /// </summary>
        private void @__BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// E-mail-required row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the e-mail format, last row of its section, class "cell_bot".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control41));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the e-mail-format caption at render time.
        /// </summary>
        private void @__Render__control41(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~UserEmailFormat"));
        }
        
        /// <summary>
        /// Text box stored in the inherited txtUserEmailFormat field; no validator names it, so any
        /// text, including an empty one, passes the page's own checks.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUserEmailFormat() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUserEmailFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUserEmailFormat";
            @__ctrl.CssClass = "textbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the e-mail format, class "cell_bot_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtUserEmailFormat();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the e-mail-format row.
        /// </summary>
        private void @__BuildControl__control40(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// E-mail-format row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control40(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spanning header cell of the reset section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("TD");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_header");
            @__ctrl.ColSpan = 2;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control45));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the reset heading at render time.
        /// </summary>
        private void @__Render__control45(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~Reset"));
        }
        
        /// <summary>
        /// Reset header row holds one cell only.
        /// </summary>
        private void @__BuildControl__control44(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control44(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// From here on the cell tag name is given in lower case, which is the tag name written to
        /// the output; the class pattern is the same as in earlier sections.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control48));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the unlock-option caption at render time.
        /// </summary>
        private void @__Render__control48(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~ShowUnlockOption"));
        }
        
        /// <summary>
        /// Check box stored in the inherited ckShowUnlockOption field, with no validator and no
        /// CssClass.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox @__BuildControlckShowUnlockOption() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ckShowUnlockOption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ckShowUnlockOption";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the unlock-option check box, class "cell_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlckShowUnlockOption();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the unlock-option row.
        /// </summary>
        private void @__BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unlock-option row, first data row of the reset section.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control47(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the temporary-password option, last row of the reset section, class
        /// "cell_bot".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control52));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the temporary-password caption at render time.
        /// </summary>
        private void @__Render__control52(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(ManagementClient.GuiHelper.GetString("Admin.Settings~EnableTempPasswordMode"));
        }
        
        /// <summary>
        /// Check box stored in the inherited ckEnableTempPasswordMode field, with no validator and
        /// no CssClass.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox @__BuildControlckEnableTempPasswordMode() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.ckEnableTempPasswordMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ckEnableTempPasswordMode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell for the temporary-password check box, class "cell_bot_end".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cell_bot_end");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlckEnableTempPasswordMode();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption then input for the temporary-password row.
        /// </summary>
        private void @__BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Temporary-password row, the last row of the table.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control51(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all fourteen rows in display order: five spanning header rows, each followed by its
        /// data rows (2, 2, 1, 2 and 2 of them). A new row needs its own builder and a call placed
        /// here at the matching position, and the "_bot" classes must move if it becomes a
        /// section's last row.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl14);
        }
        
        /// <summary>
        /// Settings table with class "main" and no space between cells; it is stored in the
        /// inherited Table2 field and receives its rows through its Rows collection.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable2() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table2 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "main");
            @__ctrl.ID = "Table2";
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button stored in the inherited btSubmit field; no handler or CausesValidation
        /// setting is attached here, so it keeps the default CausesValidation of true and a
        /// postback from it runs the server-side validators below.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbtSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btSubmit";
            @__ctrl.CssClass = "button";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fails when txtSuccess is empty or only whitespace; it is needed because the
        /// CompareValidator for the same box treats empty input as valid.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequireSuccessScore() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requireSuccessScore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requireSuccessScore";
            @__ctrl.ControlToValidate = "txtSuccess";
            // Display None with client script off means the check runs only on the server after
            // postback and renders no inline text; its outcome is seen only through the
            // validator's and the page's IsValid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same empty-input check for txtFailure, needed beside validateFailureWeight for the same
        /// reason.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequireFailureScore() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requireFailureScore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requireFailureScore";
            @__ctrl.ControlToValidate = "txtFailure";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same empty-input check for txtLockoutThreshold.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequireLockoutThreshold() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requireLockoutThreshold = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requireLockoutThreshold";
            @__ctrl.ControlToValidate = "txtLockoutThreshold";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same empty-input check for txtLockoutDuration.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequireLockoutDuration() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requireLockoutDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requireLockoutDuration";
            @__ctrl.ControlToValidate = "txtLockoutDuration";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same empty-input check for txtDeferCount.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrequireDeferCount() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requireDeferCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "requireDeferCount";
            @__ctrl.ControlToValidate = "txtDeferCount";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes only if txtSuccess converts to an Integer greater than 0: "5" passes, "0" and
        /// "-2" fail, "2.5", "abc" and values outside the Int32 range fail conversion, and ""
        /// passes here but is caught by requireSuccessScore.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateSuccessWeight() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateSuccessWeight = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateSuccessWeight";
            @__ctrl.ControlToValidate = "txtSuccess";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThan;
            @__ctrl.ValueToCompare = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes only for an Integer below 0: "-3" passes, "0" and "4" fail. When this and
        /// validateSuccessWeight both pass, the success and failure scores always have opposite
        /// signs.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateFailureWeight() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateFailureWeight = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateFailureWeight";
            @__ctrl.ControlToValidate = "txtFailure";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.LessThan;
            @__ctrl.ValueToCompare = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer of at least 1: "1" passes, "0" and "-1" fail; empty input is left to
        /// requireLockoutThreshold.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateLockoutThreshold() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateLockoutThreshold = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateLockoutThreshold";
            @__ctrl.ControlToValidate = "txtLockoutThreshold";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ValueToCompare = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer of at least 1 for the duration, the same rule as the threshold: "1" passes, "0"
        /// fails.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateLockoutDuration() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateLockoutDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateLockoutDuration";
            @__ctrl.ControlToValidate = "txtLockoutDuration";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ValueToCompare = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer of at least 0 for the deferral count: "0" passes, "-1" fails, so zero is the one
        /// value allowed here but refused for the lockout fields.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateDeferCount() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateDeferCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateDeferCount";
            @__ctrl.ControlToValidate = "txtDeferCount";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ValueToCompare = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form, stored in the inherited formSettings field: a plain HTML layout
        /// table with Table2 in its first row and the submit button in its second, then the ten
        /// validators. Each validator finds its input by the ID set in the input's builder, so
        /// those IDs must stay in step with ControlToValidate.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlformSettings() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.formSettings = @__ctrl;
            @__ctrl.ID = "formSettings";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the plain HTML layout table Table1, which is literal text and not a server
            // control; its closing tags come in later literals, so edits must keep the opening and
            // closing parts matched.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t<TABLE id=\"Table1\" cellSpacing=\"0\" cellPadding=\"0\" border=\"0\">\r\n"+
                        "\t\t\t<TR>\r\n"+
                        "\t\t\t\t<TD>\r\n"+
                        "\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControlTable2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes Table2's row and opens the second row, whose cell of class "submit" holds the
            // button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t\t\t</TD>\r\n"+
                        "\t\t\t</TR>\r\n"+
                        "\t\t\t<TR>\r\n"+
                        "\t\t\t\t<TD class=\"submit\">\r\n"+
                        "\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtSubmit();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the layout table before the validators, so they render after it; with Display
            // None they add no visible text there.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n"+
                        "\t\t\t</TR>\r\n"+
                        "\t\t</TABLE>\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlrequireSuccessScore();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Each literal between validators only reproduces the markup's line break and
            // indentation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlrequireFailureScore();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlrequireLockoutThreshold();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlrequireLockoutDuration();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlrequireDeferCount();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlvalidateSuccessWeight();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlvalidateFailureWeight();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl10;
            @__ctrl10 = this.@__BuildControlvalidateLockoutThreshold();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl11;
            @__ctrl11 = this.@__BuildControlvalidateLockoutDuration();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalidateDeferCount();
            @__parser.AddParsedSubObject(@__ctrl12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around the whole form, stored in the inherited panelSettings field; hiding this
        /// panel hides the form, its inputs and validators together, while labelMessage, outside
        /// it, stays visible.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlpanelSettings() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelSettings = @__ctrl;
            // Like labelMessage, the panel is a top-level control of the content template, so its
            // TemplateControl is set to this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelSettings";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlformSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Expands the "contentMain" template into the container it is handed: a paragraph of class
        /// "message" holding labelMessage, then panelSettings. It runs when the template is
        /// instantiated, not when FrameworkInitialize runs, so none of the inherited control fields
        /// are set before that.
        /// </summary>
        private void @__BuildControlcontent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+
                        "<p class=\"message\">"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllabelMessage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n"));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpanelSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void @__BuildControlTree(ASP.settings_aspx @__ctrl) {
            // The master page is chosen before the content template is registered, since the
            // template is placed into a placeholder of that master.
            @__ctrl.MasterPageFile = "~/AdminFrame.master";
            // Called before any content control exists, so culture set here is in effect when
            // captions are later fetched at render time.
            @__ctrl.InitializeCulture();
            // "contentMain" must match a placeholder ID in ~/AdminFrame.master; the template
            // builder holds only a delegate, so __BuildControlcontent1 is called later when the
            // template is instantiated.
            @__ctrl.AddContentTemplate("contentMain", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent1)));
        }
        
        /// <summary>
        /// Order matters: the base call runs first, then the tree is set up, then the shared
        /// dependency object is registered; that object is filled because the constructor, which
        /// runs before this method, builds it on first use.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.settings_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value rather than computing one, so every instance of this page reports
        /// the same type identity to the Page code that asks for it.
        /// </summary>
        public override int GetTypeHashCode() {
            return 236101596;
        }
        
        /// <summary>
        /// Only forwards to the base implementation, which runs the page life cycle; the class
        /// lists IHttpHandler, and this is the method that interface calls.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
