using System.Linq;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.Model.Core.Repositories
{
	public interface IGenericRepository<T> where T : class
	{
		/// <summary>
		/// Entities that pass the default filter; untracked unless asNoTracking is false.
		/// </summary>
		IQueryable<T> All(bool asNoTracking = true);

		void Create(T entity);

		void Update(T entity, bool supressDefaultFilter = false);

		void Reload(T entity);

		IGenericRepository<TOther> GetRepository<TOther>() where TOther : class;

		IStoreAsync<TOther> GetStore<TOther>() where TOther : class;
	}
}
