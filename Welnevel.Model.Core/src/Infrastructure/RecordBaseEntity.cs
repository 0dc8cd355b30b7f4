using System;
using Welnevel.Model.Core.Infrastructure.API;

namespace Welnevel.Model.Core.Infrastructure
{
	/// <summary>
	/// Entity that records when it was created and last edited.
	/// </summary>
	public abstract class RecordBaseEntity : BaseEntity, IRecordBaseEntity
	{
		public DateTime Created { get; set; }
		public DateTime? Edited { get; set; }
	}
}
