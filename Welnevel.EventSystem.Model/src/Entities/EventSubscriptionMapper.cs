/*
 * Configures EventSubscription: its required subject with the inverse Subscriptions list, four
 * optional links to other subjects, and RowVersion as the concurrency column.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventSubscriptionMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			modelBuilder.Entity<EventSubscription>()
				.HasRequired(x => x.Subject)
				.WithMany(x => x.Subscriptions)
				.HasForeignKey(x => x.SubjectId);

			// These four links use WithMany() with no inverse collection, so
			// EventSubject.Subscriptions holds only subscriptions linked through SubjectId, not
			// those that name the subject as their on-start, finish, success or fail subject.
			modelBuilder.Entity<EventSubscription>()
				.HasOptional(x => x.OnStartSubject)
				.WithMany()
				.HasForeignKey(x => x.OnStartSubjectId);
			modelBuilder.Entity<EventSubscription>()
				.HasOptional(x => x.OnFinishSubject)
				.WithMany()
				.HasForeignKey(x => x.OnFinishSubjectId);
			modelBuilder.Entity<EventSubscription>()
				.HasOptional(x => x.OnSuccessSubject)
				.WithMany()
				.HasForeignKey(x => x.OnSuccessSubjectId);
			modelBuilder.Entity<EventSubscription>()
				.HasOptional(x => x.OnFailSubject)
				.WithMany()
				.HasForeignKey(x => x.OnFailSubjectId);

			modelBuilder.Entity<EventSubscription>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
