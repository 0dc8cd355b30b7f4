/*
 * Configures the EF6 model for EventMessage: its links to the subject and to the sender and
 * receiver processes, and RowVersion as the concurrency column.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;
using Welnevel.ProcessRegistry.Model.Entities;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventMessageMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			// Subject is required and uses a non-nullable key, and WithMany() gives EventSubject
			// no collection of messages.
			modelBuilder.Entity<EventMessage>()
				.HasRequired(x => x.Subject)
				.WithMany()
				.HasForeignKey(x => x.EventSubjectId);

			modelBuilder.Entity<EventMessage>()
				.HasOptional(x => x.SenderProcess)
				.WithMany()
				.HasForeignKey(x => x.SenderProcessId);

			modelBuilder.Entity<EventMessage>()
				.HasOptional(x => x.ReceiverProcess)
				.WithMany()
				.HasForeignKey(x => x.ReceiverProcessId);

			modelBuilder.Entity<EventMessage>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
