/*
 * Links EventTaskResultValue to its task result through the TaskResultValues list and splits the
 * EventTaskResultValues table with EventTaskResultValueBlob, whose bytes go in BlobValue.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskResultValueMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			modelBuilder.Entity<EventTaskResultValue>()
				.HasRequired(x => x.TaskResult)
				.WithMany(x => x.TaskResultValues)
				.HasForeignKey(x => x.TaskResultId);

			// The value is the principal side and the blob shares its key, so both ToTable calls
			// must name the same table to keep the two entities in one row.
			modelBuilder.Entity<EventTaskResultValue>()
				.HasRequired(c => c.Blob)
				.WithRequiredPrincipal();

			modelBuilder.Entity<EventTaskResultValue>()
				.HasKey(pk => pk.Id)
				.ToTable("EventTaskResultValues");

			modelBuilder.Entity<EventTaskResultValue>()
				.Property(x => x.RowVersion)
				.IsRowVersion();

			modelBuilder.Entity<EventTaskResultValueBlob>()
				.Property(x => x.Value)
				.HasColumnName("BlobValue");

			modelBuilder.Entity<EventTaskResultValueBlob>()
				.HasKey(pk => pk.Id)
				.ToTable("EventTaskResultValues");
		}
	}
}
