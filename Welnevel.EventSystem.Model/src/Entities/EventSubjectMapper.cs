/*
 * Marks EventSubject.RowVersion as an EF6 row version, so an update fails with a concurrency error
 * if the row changed after it was read.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventSubjectMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			modelBuilder.Entity<EventSubject>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
