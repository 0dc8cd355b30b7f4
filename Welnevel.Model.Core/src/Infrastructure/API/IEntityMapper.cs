using System.Data.Entity;

namespace Welnevel.Model.Core.Infrastructure.API
{
	/// <summary>
	/// Configures the mapping of one entity; the context applies every mapper of its model.
	/// </summary>
	public interface IEntityMapper
	{
		void Map(DbModelBuilder modelBuilder);
	}
}
