namespace Welnevel.ProcessRegistry.Model
{
	/// <summary>
	/// The process the application runs as, set by the application once it has registered it.
	/// </summary>
	public static class ProcessRegistryAppContext
	{
		public static int? ProcessId { get; set; }

		public static int? ProcessRegistrationdId { get; set; }
	}
}
