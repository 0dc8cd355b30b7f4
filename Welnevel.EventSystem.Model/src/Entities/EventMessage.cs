/*
 * Persisted event message: a required subject, optional sender and receiver processes, state and
 * priority, lifecycle timestamps, an abort flag and a list of named parameters. EventMessageMapper
 * configures its foreign keys and concurrency column, and each EventParameter row points back to
 * its message through MessageId.
 */
using System.Collections.Generic;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.Model.Core.Infrastructure;
using Welnevel.ProcessRegistry.Model.Entities;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventMessage : RecordBaseEntity
	{
		/// <summary>
		/// Parameters starts as an empty list, so parameters can be added to a new message without
		/// a null check.
		/// </summary>
		public EventMessage()
		{
			Parameters = new List<EventParameter>();
		}

		public EventMessageStateEnum State { get; set; }
		public EventMessagePriorityEnum Priority { get; set; }

		public int EventSubjectId { get; set; }
		public virtual EventSubject Subject { get; set; }

		public int? SenderProcessId { get; set; }
		public virtual Process SenderProcess { get; set; }

		public int? ReceiverProcessId { get; set; }
		public virtual Process ReceiverProcess { get; set; }

		public System.DateTime? Postponed { get; set; }
		public System.DateTime? Started { get; set; }
		public System.DateTime? Finished { get; set; }

		public bool IsAbortRequested { get; set; }

		public virtual IList<EventParameter> Parameters { get; set; }

		public int? SenderUserId { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, EventSubjectId={2}, SenderProcessId={3}, ReceiverProcessId={4}",
				GetType().Name, Id, EventSubjectId, SenderProcessId, ReceiverProcessId);
		}
	}
}
