namespace Dorvinor.vgoSSR.SSPRResources
{
	using System;
	using System.Configuration;

	public static class Branding
	{
		/// <summary>
		/// Puts the display name configured in the appSettings key "DisplayName" in place of {0}
		/// in a resource text.
		/// </summary>
		public static string Brand(string text)
		{
			return String.Format(text, ConfigurationManager.AppSettings["DisplayName"]);
		}
	}
}
