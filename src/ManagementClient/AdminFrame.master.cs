namespace ManagementClient
{
	/// <summary>
	/// The frame of the administrator's pages; each page fills its contentMain placeholder.
	/// </summary>
	public class AdminFrame : System.Web.UI.MasterPage
	{
		protected System.Web.UI.WebControls.ContentPlaceHolder contentMain;
	}
}
