/*
 * Subscription that ties a set of EventTask entries to one required subject and carries enabled
 * and break-on-first-error flags. Four optional subject links name further subjects for start,
 * finish, success and failure, and EventSubscriptionMapper wires all five links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;
using Welnevel.Model.Core.Infrastructure;
using Welnevel.Model.Core.Infrastructure.API;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventSubscription : BaseEntity, IRecordBaseEntity
	{
		public DateTime Created { get; set; }
		public DateTime? Edited { get; set; }

		public string Title { get; set; }
		public bool IsEnabled { get; set; }
		public bool BreakOnFirstError { get; set; }

		public int SubjectId { get; set; }
		public virtual EventSubject Subject { get; set; }

		/// <summary>
		/// Each of the four optional subject ids is nullable, and null means no subject is linked
		/// for that case.
		/// </summary>
		public int? OnStartSubjectId { get; set; }
		public virtual EventSubject OnStartSubject { get; set; }

		public int? OnFinishSubjectId { get; set; }
		public virtual EventSubject OnFinishSubject { get; set; }

		public int? OnSuccessSubjectId { get; set; }
		public virtual EventSubject OnSuccessSubject { get; set; }

		public int? OnFailSubjectId { get; set; }
		public virtual EventSubject OnFailSubject { get; set; }

		public virtual IList<EventTask> Tasks { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, SubjectId={2}", GetType().Name, Id, SubjectId);
		}
	}
}
