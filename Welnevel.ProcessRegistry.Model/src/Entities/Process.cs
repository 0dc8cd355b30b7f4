using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.ProcessRegistry.Model.Entities
{
	/// <summary>
	/// A registered running process; the processes of one registration share its id.
	/// </summary>
	public class Process : BaseEntity
	{
		public int ProcessRegistrationId { get; set; }
	}
}
