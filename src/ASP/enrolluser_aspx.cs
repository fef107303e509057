/*
 * Builds the enrollment page's control tree and writes its markup. The first constructed instance
 * loads the page's string resource and file dependencies into static fields. FrameworkInitialize
 * points each instance at that resource and calls __BuildControlTree, which creates the form and
 * all of its panels, labels, text boxes and buttons, stores each one in the matching field of the
 * EnrollUser base class and wires button clicks to that class's handlers. Builders add children in
 * a fixed order, and several panels and the page itself render through delegates that write static
 * HTML and localized texts around their children, picking each child by its index in Controls.
 * Which panel is visible on a request is decided by the base class, not here.
 */
using System;
using System.Text;
using System.Resources;
using Dorvinor;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class enrolluser_aspx : EnrollmentClient.EnrollUser, System.Web.IHttpHandler
    {

        /// <summary>
        /// Set by the first constructed instance. The string resource and dependency list are then
        /// read once per application domain and shared by every later instance.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Opaque string resource holding the longer static markup. FrameworkInitialize passes it
        /// to SetStringResourcePointer before any resource-based literal or UTF-8 slice is read
        /// from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list from GetWrappedFileDependencies, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        public enrolluser_aspx()
        {
            string[] dependencies;
            // Set on every instance. The static fields below are filled only while __initialized
            // is false, so only the first instance reads the resource.
            this.AppRelativeVirtualPath = "~/EnrollUser.aspx";
            if ((global::ASP.enrolluser_aspx.@__initialized == false))
            {
                global::ASP.enrolluser_aspx.@__stringResource = this.ReadStringResource();
                // The markup file and its code file, both app-relative, so a change to either is
                // tracked.
                dependencies = new string[2];
                dependencies[0] = "~/EnrollUser.aspx";
                dependencies[1] = "~/EnrollUser.aspx.cs";
                global::ASP.enrolluser_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.enrolluser_aspx.@__initialized = true;
            }
            // Applied on every instance, outside the once-only block, because it acts on the
            // current request's server utility rather than on shared static state.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Heading label in the top panel colour at 18 px. OnPreRender fills it with the name of
        /// the current step. Like the other skinned builders, it applies the stylesheet skin first,
        /// so the values set afterwards override the theme.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelCurrentStep()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelCurrentStep = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelCurrentStep";
            @__ctrl.CssClass = "topPanelColor";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(18, global::System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }

        /// <summary>
        /// Help link whose only child is a literal image. No href is set here; OnPreRender gives it
        /// the localized help page and a client onclick on every request.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlbtHelp()
        {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.btHelp = @__ctrl;
            @__ctrl.ID = "btHelp";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "help");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The image path is relative to the page and points one folder up.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/Help.gif\" border=\"0\" />"));

            return @__ctrl;
        }

        /// <summary>
        /// Steps header whose text comes from the Literal_Enrollment.Text local resource.
        /// </summary>
        private global::System.Web.UI.WebControls.Localize @__BuildControlstrStepsHeader()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.strStepsHeader = @__ctrl;
            @__ctrl.ID = "strStepsHeader";
            // Convert.ToString turns a missing resource, which comes back as null, into an empty
            // string, so a missing key shows nothing rather than throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Literal_Enrollment.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Step list at 11 px. OnPreRender writes HTML into it, with a &lt;br/&gt; after each step
        /// and the current one in &lt;b&gt;. Label text is not HTML-encoded, so those tags render
        /// as markup.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelSteps()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelSteps = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelSteps";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(11, global::System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }

        /// <summary>
        /// Closing message label; Finish sets it to Text_Enrolled.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelMessage()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelMessage";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden when built, and wired to btFinish_Click, which calls Finish.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtFinish()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btFinish = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btFinish";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Finish.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btFinish_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Message panel shown for the Done step. It has no render delegate, so its children render
        /// in the order added: literal, labelMessage, a &lt;p/&gt; literal, btFinish, literal.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelMessage()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelMessage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t<!-- Message page -->\r\n\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabelMessage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<p/>\r\n\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtFinish();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Greeting at 13 px; Page_Load sets it to Text_Greeting on each request.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelGreeting()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelGreeting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelGreeting";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(13, global::System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }

        /// <summary>
        /// Marker for an optional e-mail; OnPreRender hides it when the settings require an e-mail.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelUserEmailOptional()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelUserEmailOptional = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelUserEmailOptional";
            return @__ctrl;
        }

        /// <summary>
        /// E-mail box, 120 px wide; btStart_Click trims its text before checking it.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEmail()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmail";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(13, global::System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the language list, taken from Literal_Language.Text.
        /// </summary>
        private global::System.Web.UI.WebControls.Localize @__BuildControlLiteral_Language()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Literal_Language = @__ctrl;
            @__ctrl.ID = "Literal_Language";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Literal_Language.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Language list, empty when built. On the first request, Page_Load fills it with one item
        /// per folder under ~/Help.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList @__BuildControllbLanguages()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.lbLanguages = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbLanguages";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Start button, wired to btStart_Click, which moves to the sign-in step once the e-mail
        /// passes its checks.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtStart()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btStart";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Start.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btStart_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Red error label for the start step; Page_Load clears it on each request.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelStartError()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelStartError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelStartError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Adds six children in the exact order that __RenderpanelEmail reads by index: 0
        /// labelUserEmailOptional, 1 txtEmail, 2 Literal_Language, 3 lbLanguages, 4 btStart, 5
        /// labelStartError. Adding or reordering a child here shifts the indexes used there.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelEmail()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ID = "panelEmail";
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabelUserEmailOptional();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlLiteral_Language();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControllbLanguages();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbtStart();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllabelStartError();
            @__parser.AddParsedSubObject(@__ctrl6);
            // With this delegate set, the panel's children are written by __RenderpanelEmail
            // rather than one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpanelEmail));
            return @__ctrl;
        }

        /// <summary>
        /// Writes a three-row table. Row one holds Text_Email, child 0 and Text_EmailOptional in a
        /// right-aligned cell, then child 1 in the next cell. Row two holds children 2 and 3, row
        /// three holds child 4 across both columns, and child 5 follows the table.
        /// </summary>
        private void @__RenderpanelEmail(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n\t\t\t\t\t\t\t    <table cellpadding=\"1\">\r\n\t\t\t\t\t\t\t        <tr>\r\n\t\t\t\t\t\t\t        <td align=\"right\">\r\n\t\t\t\t\t\t\t\t        ");
            // Resource texts are written raw, without HTML encoding, so any markup in them reaches
            // the browser.
            @__w.Write(this.GetString("Text_Email"));
            @__w.Write("\r\n        \t\t\t\t\t\t\t\t");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    \t\t\t\t\t\t\t\t\t");
            @__w.Write(this.GetString("Text_EmailOptional"));
            @__w.Write("\r\n\t\t\t\t\t\t\t        </td>\r\n\t\t\t\t\t\t\t        <td>\r\n        \t\t\t\t\t\t\t\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t        </td>\r\n\t\t\t\t\t\t\t        </tr>\r\n\t\t\t\t\t\t\t        <tr>\r\n\t\t\t\t\t\t\t        <td align=\"right\">\r\n        \t\t\t\t\t\t\t\t");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t        </td>\r\n\t\t\t\t\t\t\t        <td>\r\n        \t\t\t\t\t\t\t\t");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t        </td>\r\n\t\t\t\t\t\t\t        </tr>\r\n\t\t\t\t\t\t\t        <tr>\r\n\t\t\t\t\t\t\t        <td colspan=\"2\" align=\"right\">\r\n        \t\t\t\t\t\t\t\t");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t        </td>\r\n\t\t\t\t\t\t\t        </tr>\r\n\t\t\t\t\t\t\t    </table>\r\n\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t");
        }

        /// <summary>
        /// Start panel shown for the Start step: a one-cell table with labelGreeting, followed by
        /// the nested panelEmail. Children render in the order added.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelStart()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelStart";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t    <table>\r\n\t\t\t\t\t\t    <tr>\r\n\t\t\t\t\t\t    <td valign=\"middle\">\r\n\t\t\t\t\t\t\t<!-- Greeting message -->\r\n\t\t\t\t\t\t\t<P align=\"left\" style=\"margin: 0\">\r\n\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabelGreeting();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</P>\r\n\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t<!-- Email -->\r\n\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpanelEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t    </td>\r\n\t\t\t\t\t\t    </tr>\r\n\t\t\t\t\t\t    </table>\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Warning image for the credentials error box; its source is relative to the page's
        /// folder.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgInlineError()
        {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.imgInlineError = @__ctrl;
            @__ctrl.ID = "imgInlineError";
            @__ctrl.Src = "Warning.gif";
            return @__ctrl;
        }

        /// <summary>
        /// Unnamed first cell of inlineError's only row, centered both ways and holding the warning
        /// image.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "middle";
            @__ctrl.Align = "center";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlimgInlineError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));

            return @__ctrl;
        }

        /// <summary>
        /// Sign-in error label. Whether its text is empty decides if OnPreRender shows the whole
        /// inlineError table.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelCredentialsError()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelCredentialsError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelCredentialsError";
            return @__ctrl;
        }

        /// <summary>
        /// Unnamed second cell, left-aligned, holding labelCredentialsError.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabelCredentialsError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));

            return @__ctrl;
        }

        /// <summary>
        /// Fills the row's cell collection with the image cell first, then the message cell.
        /// </summary>
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// The only row of inlineError; its two cells go straight into Cells.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds that single row to the table's Rows collection.
        /// </summary>
        private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Error box for the sign-in step: a bordered, 400-wide table with padding 6. Unlike the
        /// panels, its row is added through the Rows collection rather than AddParsedSubObject.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlinlineError()
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.inlineError = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 1px solid black; background-color: White; margin-bottom: 12px");
            @__ctrl.CellPadding = 6;
            @__ctrl.Width = "400";
            @__ctrl.ID = "inlineError";
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Sign-in prompt label; Page_Load sets it to Text_SignIn on each request.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelConnector()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelConnector = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelConnector";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the user name box.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControlliteralUsername()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.literalUsername = @__ctrl;
            @__ctrl.ID = "literalUsername";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Literal_Username.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// User name box, 150 px wide. Its text goes to AuthenticateUser and, on success, into the
        /// session as User.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtUsername()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUsername";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the password box.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControlliteralPassword()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.literalPassword = @__ctrl;
            @__ctrl.ID = "literalPassword";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Literal_Password.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Password-mode box. Such a box does not write its value back into the page, so after a
        /// failed sign-in it renders empty while txtUsername keeps its text.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPassword()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "txtPassword";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Submit button, labelled from Button_Submit and wired to btAuthenticate_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtAuthenticate()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btAuthenticate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btAuthenticate";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Submit.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btAuthenticate_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Credentials panel shown for the SignIn step. With no render delegate, it renders in the
        /// order added: inlineError, labelConnector, then a table of username, password and the
        /// submit button.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelCredentials()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelCredentials = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelCredentials";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t<!-- Credentials page -->\r\n\t\t\t\t\t\t\t<!-- Label for in-line error messages (non-fatal) -->\r\n\t\t\t\t\t\t\t"));

            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControlinlineError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllabelConnector();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t<p />\r\n\t\t\t\t\t\t\t<table border=\"0\" cellpadding=\"2\" cellspacing=\"0\">\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td align=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControlliteralUsername();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtUsername();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td align=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlliteralPassword();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td colspan=\"2\" align=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtAuthenticate();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Instruction line; OnPreRender formats it with the question's position among the required
        /// or optional questions.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelInstruction()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelInstruction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelInstruction";
            return @__ctrl;
        }

        /// <summary>
        /// Bold label showing the current question text.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelQuestion()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelQuestion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelQuestion";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        /// Italic 11 px note giving the minimum answer length.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelMinAnswerLength()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelMinAnswerLength = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelMinAnswerLength";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(11, global::System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Font.Italic = true;
            return @__ctrl;
        }

        /// <summary>
        /// Answer box: full width, 13 px, autocomplete off and password mode. Typed answers are
        /// masked, and they are not written back after a postback, so a rejected answer must be
        /// typed again in both boxes.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAnswer()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAnswer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAnswer";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(13, global::System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }

        /// <summary>
        /// Confirmation box with the same settings. btNext_Click compares it with txtAnswer
        /// character for character.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtConfirm()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtConfirm";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(13, global::System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }

        /// <summary>
        /// Next button for a question, wired to btNext_Click, which checks the answer before moving
        /// on.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtNext()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btNext";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Next.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btNext_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Skip button, wired to btSkip_Click, which advances without storing an answer.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtSkip()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btSkip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btSkip";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Skip.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btSkip_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Uses the Finish caption and the same btFinish_Click handler as btFinish. On an optional
        /// question it ends enrollment at once, leaving the remaining answers null.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtSkipAll()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btSkipAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btSkipAll";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Finish.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btFinish_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button; OnPreRender adds a client confirmation in front of its postback.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtCancel()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btCancel";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Cancel.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btCancel_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Adds nine children in the order __RenderpanelMain reads by index: 0 labelInstruction, 1
        /// labelQuestion, 2 labelMinAnswerLength, 3 txtAnswer, 4 txtConfirm, 5 btNext, 6 btSkip, 7
        /// btSkipAll, 8 btCancel.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelMain()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelMain";
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabelInstruction();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllabelQuestion();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllabelMinAnswerLength();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtAnswer();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtConfirm();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtNext();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtSkip();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtSkipAll();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlbtCancel();
            @__parser.AddParsedSubObject(@__ctrl9);
            // From here on, the panel's children are written only by __RenderpanelMain.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpanelMain));
            return @__ctrl;
        }

        /// <summary>
        /// Writes a two-row table. The first row is a 250-high cell aligned to the bottom, holding
        /// the instruction, the question in a scrolling 50 px div, and the answer and confirm boxes
        /// with their captions and the length note, followed by the step buttons. The second row
        /// holds Cancel.
        /// </summary>
        private void @__RenderpanelMain(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n\t\t\t\t\t\t\t<TABLE cellSpacing=\"0\" cellPadding=\"0\"><TR>\r\n\t\t\t\t\t\t\t\t<TD vAlign=\"bottom\" height=\"250\">\r\n\t\t\t\t\t\t\t\t\t<!-- Question and Answer -->\r\n\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t<BR>\r\n\t\t\t\t\t\t\t\t\t<DIV style=\"OVERFLOW: auto; HEIGHT: 50px\">\r\n\t\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t</DIV>\r\n\t\t\t\t\t\t\t\t\t");
            // Caption text written raw between the question and the length note.
            @__w.Write(this.GetString("Text_Answer"));
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("<BR>\r\n\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t");
            @__w.Write(this.GetString("Text_Confirm"));
            @__w.Write("<BR>\r\n\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[4].RenderControl(@__w);
            // Children 5 to 7 share one right-aligned div. A child hidden by OnPreRender, such as
            // Skip on a required question, writes nothing here.
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t<!-- [Answer]/[Next] Step buttons -->\r\n\t\t\t\t\t\t\t\t\t<DIV style=\"PADDING-BOTTOM: 6px; WIDTH: 427px; PADDING-TOP: 6px\" align=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t\t");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t\t</DIV>\r\n\t\t\t\t\t\t\t\t</TD></TR><TR>\r\n\t\t\t\t\t\t\t\t<TD vAlign=\"middle\" align=\"right\" width=\"427\" height=\"42\">\r\n\t\t\t\t\t\t\t\t\t<!-- [Cancel] button -->\r\n\t\t\t\t\t\t\t\t\t");
            // Cancel gets its own 42-high row, under the step buttons.
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t\t</TD></TR>\r\n\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t");
        }

        /// <summary>
        /// Next button on the prelude, wired to btOptionalNext_Click, which moves on to the first
        /// optional question.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtOptionalNext()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btOptionalNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btOptionalNext";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Next.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btOptionalNext_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Finish button on the prelude, wired to btOptionalFinish_Click, which ends enrollment
        /// without the optional questions.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtOptionalFinish()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btOptionalFinish = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btOptionalFinish";
            @__ctrl.CssClass = "button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Button_Finish.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btOptionalFinish_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Prelude panel shown between the required and optional questions. Its Next button is
        /// child 0 and its Finish button child 1, as __RenderpanelOptionalQuestionsPrelude expects.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelOptionalQuestionsPrelude()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelOptionalQuestionsPrelude = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelOptionalQuestionsPrelude";
            global::System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControlbtOptionalNext();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtOptionalFinish();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpanelOptionalQuestionsPrelude));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the prelude text in a left-aligned paragraph, then the two buttons.
        /// </summary>
        private void @__RenderpanelOptionalQuestionsPrelude(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n\t\t\t\t\t\t\t<p style=\"text-align: left\">");
            @__w.Write(this.GetString("Text_OptionalQuestionsPrelude"));
            @__w.Write("</p>\r\n\t\t\t\t\t\t\t");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t");
        }

        /// <summary>
        /// Panel shown after Cancel. It holds only a script that calls window.external.OnClick with
        /// 'EnrollCanceled', and the try/catch keeps the page free of script errors where the
        /// browser host lacks that method.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelClose()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelClose";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t    <script type=\"text/javascript\">\r\n\t\t\t\t\t\t        try { window.external.OnClick(theBody,\'EnrollCanceled\'); } catch (err) { }\r\n\t\t\t\t\t\t    </script>\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        /// <summary>
        /// Status label, 11 px and 427 px wide, for answer errors from btNext_Click; Page_Load
        /// clears it on each request.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllabelStatus()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelStatus";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(11, global::System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(427, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Post form holding the page body. In order: a resource slice, labelCurrentStep, btHelp,
        /// the steps header, labelSteps, then the panels for message, start, credentials, main,
        /// prelude and close, a second resource slice, labelStatus, and the closing markup.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlformEnrollUser()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.formEnrollUser = @__ctrl;
            @__ctrl.ID = "formEnrollUser";
            @__ctrl.Method = "post";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Slice of the string resource at offset 0, 728 characters long. The slice after
            // panelClose starts at 728, right after it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 728, true));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabelCurrentStep();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td align=\"right\" valign=\"top\" width=\"40\" style=\"padding-top: 3px\">\r\n\t\t\t\t\t\t\t \t\t<!-- Help link -->\r\n\t\t\t\t\t\t\t \t\t"));

            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControlbtHelp();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td colspan=\"2\" vAlign=\"top\" align=\"left\" class=\"border_l border_tr steps stepsForeColor\">\r\n\t\t\t\t\t\t<!-- Enrollment Steps -->\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlstrStepsHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<p/>\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllabelSteps();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td colspan=\"2\" vAlign=\"middle\" align=\"center\" class=\"mainPanel border_tr\" width=\"452\" height=\"294\">\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl5 = this.@__BuildControlpanelMessage();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl6 = this.@__BuildControlpanelStart();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl7 = this.@__BuildControlpanelCredentials();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl8 = this.@__BuildControlpanelMain();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl9 = this.@__BuildControlpanelOptionalQuestionsPrelude();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Panel @__ctrl10 = this.@__BuildControlpanelClose();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Slice at offset 728 and 270 long, so the two form slices cover offsets 0 to 998.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(728, 270, true));

            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllabelStatus();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td height=1></td>\r\n\t\t\t\t\t<td class=border></td>\r\n\t\t\t\t\t<td class=border></td>\r\n\t\t\t\t\t<td></td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t</td></tr></table>\r\n\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Calls InitializeCulture first, so every GetLocalResourceObject lookup in the builders
        /// uses the request's culture. The form is the page's only parsed child, which is why
        /// __Render__control1 finds it at Controls[0].
        /// </summary>
        private void @__BuildControlTree(global::ASP.enrolluser_aspx @__ctrl)
        {
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlformEnrollUser();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the document shell: the title (Text_Title passed through Branding.Brand),
        /// resource slices interleaved with the help folder and Text_ConfirmCancel, then the form
        /// and the closing tags. The slices run on from the form's: 998+778=1776 and
        /// 1776+3219=4995.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n\t<head>\r\n\t\t<title>\r\n\t\t\t");
            @__w.Write(global::Dorvinor.vgoSSR.SSPRResources.Branding.Brand(this.GetString("Text_Title")));
            this.WriteUTF8ResourceString(@__w, 998, 778, true);
            // The help folder follows the language stored at the start step, or "en" before one is
            // chosen.
            @__w.Write(this.LocalizedHelpFolder);
            this.WriteUTF8ResourceString(@__w, 1776, 3219, true);
            // The cancel confirmation text is written raw into the page between two resource
            // slices.
            @__w.Write(this.GetString("Text_ConfirmCancel"));
            this.WriteUTF8ResourceString(@__w, 4995, 409, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\t</body>\r\n</HTML>");
        }

        /// <summary>
        /// The resource pointer must be set before the tree is built, because the builders and
        /// render methods read slices from it. File dependencies are added only once the tree
        /// exists.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.enrolluser_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.enrolluser_aspx.@__fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            return 1155019494;
        }

        /// <summary>
        /// Runs the page lifecycle for the request: load, click handlers, OnPreRender, then
        /// rendering through the delegates above.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        #pragma warning disable 1591
    }
    #pragma warning restore 1591
}
