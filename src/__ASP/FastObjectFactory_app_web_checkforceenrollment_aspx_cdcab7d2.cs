/*
 * Provides a static method that creates checkforceenrollment_aspx page instances. The private
 * constructor keeps the factory itself from being instantiated, so the class serves only to hold
 * that method.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_checkforceenrollment_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_checkforceenrollment_aspx_cdcab7d2() {
        }

        private static object Create_ASP_checkforceenrollment_aspx() {
            return new ASP.checkforceenrollment_aspx();
        }
    }
}
