/*
 * Step of an EventSubscription: a titled task that can be enabled, with an integer Order, an
 * optional process type and its own list of EventTaskParameter values. EventTaskResult rows link a
 * task to a message together with a result and the elapsed time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Welnevel.Model.Core.Infrastructure;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.ProcessRegistry.Model.Entities;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTask : BaseEntity, IRecordBaseEntity
	{
		public DateTime Created { get; set; }
		public DateTime? Edited { get; set; }

		public int SubscriptionId { get; set; }
		public virtual EventSubscription Subscription { get; set; }

		public string Title { get; set; }

		public bool IsEnabled { get; set; }
		/// <summary>
		/// Order is a plain int, and nothing here keeps it unique within a subscription.
		/// </summary>
		public int Order { get; set; }
		public int? ProcessTypeId { get; set; }
		public virtual ProcessType ProcessType { get; set; }

		public virtual IList<EventTaskParameter> Parameters { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, ProcessTypeId={2}, Title={3}", GetType().Name, Id, ProcessTypeId, Title);
		}
	}
}
