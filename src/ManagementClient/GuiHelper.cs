namespace ManagementClient
{
	using System.Collections.Concurrent;
	using System.Resources;

	public static class GuiHelper
	{
		private static readonly ConcurrentDictionary<string, ResourceManager> sets =
			new ConcurrentDictionary<string, ResourceManager>();

		/// <summary>
		/// Reads "Set~Key": the string Key of ManagementClient's resources named Set, such as
		/// "Admin.Settings~AuthSuccess" from Admin.Settings.resx.
		/// </summary>
		public static string GetString(string setAndKey)
		{
			int tilde = setAndKey.IndexOf('~');
			ResourceManager set = sets.GetOrAdd(setAndKey.Substring(0, tilde),
				name => new ResourceManager("ManagementClient." + name, typeof(GuiHelper).Assembly));
			return set.GetString(setAndKey.Substring(tilde + 1));
		}
	}
}
