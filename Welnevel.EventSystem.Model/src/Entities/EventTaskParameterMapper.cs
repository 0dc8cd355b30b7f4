/*
 * Links EventTaskParameter to its task and splits the EventTaskParameters table between the
 * parameter and its EventTaskParameterBlob, whose bytes go in BlobValue.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskParameterMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			modelBuilder.Entity<EventTaskParameter>()
				.HasRequired(x => x.Task)
				.WithMany(x => x.Parameters)
				.HasForeignKey(x => x.TaskId);

			// The parameter is the principal and the blob shares its key, so both entities must
			// keep the same table name here and below for EF6 to store them in one row.
			modelBuilder.Entity<EventTaskParameter>()
				.HasRequired(c => c.Blob)
				.WithRequiredPrincipal();

			modelBuilder.Entity<EventTaskParameter>()
				.HasKey(pk => pk.Id)
				.ToTable("EventTaskParameters");

			modelBuilder.Entity<EventParameter>()
				.Property(x => x.RowVersion)
				.IsRowVersion();

			modelBuilder.Entity<EventTaskParameterBlob>()
				.Property(x => x.Value)
				.HasColumnName("BlobValue");

			modelBuilder.Entity<EventTaskParameterBlob>()
				.HasKey(pk => pk.Id)
				.ToTable("EventTaskParameters");

			modelBuilder.Entity<EventTaskParameter>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
