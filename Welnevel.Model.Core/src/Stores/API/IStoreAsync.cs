using System.Linq;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.Model.Core.Stores.API
{
	/// <summary>
	/// The entities of one type in a unit of work's context, and the way to the other stores and
	/// repositories of the same unit of work.
	/// </summary>
	public interface IStoreAsync<T> where T : class
	{
		IQueryable<T> Query(bool asNoTracking);

		void Add(T entity);

		/// <summary>
		/// Marks an entity that the context does not track as modified; changes to a tracked
		/// entity are found when the unit of work saves.
		/// </summary>
		void Update(T entity);

		void Reload(T entity);

		IGenericRepository<TOther> GetRepository<TOther>() where TOther : class;

		IStoreAsync<TOther> GetStore<TOther>() where TOther : class;
	}
}
