/*
 * Named event subject that messages and subscriptions point to; it keeps creation and edit times,
 * a soft-delete flag, and the subscriptions whose SubjectId refers to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Welnevel.Model.Core.Infrastructure;
using Welnevel.Model.Core.Infrastructure.API;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventSubject : BaseEntity, ILightDeletableEntity, IRecordBaseEntity
	{
		public DateTime Created { get; set; }
		public DateTime? Edited { get; set; }
		public bool IsDeleted { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }

		public virtual IList<EventSubscription> Subscriptions { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, Name={2}", GetType().Name, Id, Name);
		}
	}
}
