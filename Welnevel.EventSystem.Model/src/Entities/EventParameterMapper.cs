/*
 * Links EventParameter to its message and splits the EventParameters table between the parameter
 * and its EventParameterBlob, so the byte column lives in a separate entity.
 */
using System.Data.Entity.ModelConfiguration;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventParameterMapper : IEntityMapper
	{
		public void Map(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			modelBuilder.Entity<EventParameter>()
				.HasRequired(x => x.Message)
				.WithMany(x => x.Parameters)
				.HasForeignKey(x => x.MessageId);

			// WithRequiredPrincipal makes the parameter the principal and gives the blob the same
			// key; because both types are sent to EventParameters, EF6 stores them in one row.
			modelBuilder.Entity<EventParameter>()
				.HasKey(pk => pk.Id)
				.ToTable("EventParameters")

				.HasRequired(c => c.Blob)
				.WithRequiredPrincipal();

			modelBuilder.Entity<EventParameterBlob>()
				.Property(x => x.Value)
				.HasColumnName("BlobValue");

			modelBuilder.Entity<EventParameterBlob>()
				.HasKey(pk => pk.Id)
				.ToTable("EventParameters");

			modelBuilder.Entity<EventParameter>()
				.Property(x => x.RowVersion)
				.IsRowVersion();
		}
	}
}
