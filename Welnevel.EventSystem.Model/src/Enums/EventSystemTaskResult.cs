namespace Welnevel.EventSystem.Model.Enums
{
	/// <summary>
	/// Outcome of a task run, stored with its EventTaskResult.
	/// </summary>
	public enum EventSystemTaskResult
	{
	}
}
