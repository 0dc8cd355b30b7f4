/*
 * Configures EventTask: a required subscription with the inverse Tasks list, an optional
 * ProcessType with no inverse collection, and RowVersion as the concurrency column.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;
using Welnevel.ProcessRegistry.Model.Entities;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			modelBuilder.Entity<EventTask>()
				.HasRequired(x => x.Subscription)
				.WithMany(x => x.Tasks)
				.HasForeignKey(x => x.SubscriptionId);

			// ProcessTypeId is nullable, so a task can be saved without a process type.
			modelBuilder.Entity<EventTask>()
				.HasOptional(x => x.ProcessType)
				.WithMany()
				.HasForeignKey(x => x.ProcessTypeId);

			modelBuilder.Entity<EventTask>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
