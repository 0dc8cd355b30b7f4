/*
 * Outcome of one task for one message: the result enum, the run time in milliseconds and a list of
 * named result values. The repository extension looks up a result by task id and message id.
 */
using System.Collections.Generic;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskResult : RecordBaseEntity
	{
		public int TaskId { get; set; }
		public virtual EventTask Task { get; set; }

		public int MessageId { get; set; }
		public virtual EventMessage Message { get; set; }

		public EventSystemTaskResult Result { get; set; }
		public long ElapsedMilliseconds { get; set; }
		public virtual IList<EventTaskResultValue> TaskResultValues { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, MessageId={2}, TaskId={3}, Result={4}", GetType().Name, Id, MessageId,
				TaskId,
				Result);
		}
	}
}
