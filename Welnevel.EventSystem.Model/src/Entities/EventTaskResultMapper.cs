/*
 * Configures EventTaskResult: required task and message links without inverse collections, and
 * RowVersion as the concurrency column.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskResultMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			// Both foreign keys are non-nullable ints, so a result cannot be saved without a task
			// and a message.
			modelBuilder.Entity<EventTaskResult>()
				.HasRequired(x => x.Task)
				.WithMany()
				.HasForeignKey(x => x.TaskId);

			modelBuilder.Entity<EventTaskResult>()
				.HasRequired(x => x.Message)
				.WithMany()
				.HasForeignKey(x => x.MessageId);

			modelBuilder.Entity<EventTaskResult>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
