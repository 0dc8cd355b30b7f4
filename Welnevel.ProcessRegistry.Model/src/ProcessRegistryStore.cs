/*
 * Gives one entity type direct access to a shared Entity Framework context: queries, adds, updates
 * and reloads go straight to it. Other stores are built over the same context and unit of work, so
 * their changes are written by the same save.
 */
using System.Data.Entity;
using System.Linq;
using Welnevel.Model.Core.Repositories;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.ProcessRegistry.Model
{
	internal class ProcessRegistryStore<T> : IStoreAsync<T> where T : class
	{
		private readonly ProcessRegistryUnitOfWork _unitOfWork;
		private readonly DbContext _dataContext;

		public ProcessRegistryStore(ProcessRegistryUnitOfWork unitOfWork, DbContext dataContext)
		{
			_unitOfWork = unitOfWork;
			_dataContext = dataContext;
		}

		public IQueryable<T> Query(bool asNoTracking)
		{
			var set = _dataContext.Set<T>();
			return asNoTracking ? set.AsNoTracking() : set;
		}

		public void Add(T entity)
		{
			_dataContext.Set<T>().Add(entity);
		}

		public void Update(T entity)
		{
			var entry = _dataContext.Entry(entity);
			// Only a detached entity is marked Modified, which writes every column. A tracked
			// entity keeps its state, so change detection writes only what changed, and an added
			// entity stays Added.
			if (entry.State == EntityState.Detached)
			{
				entry.State = EntityState.Modified;
			}
		}

		public void Reload(T entity)
		{
			_dataContext.Entry(entity).Reload();
		}

		public IGenericRepository<TOther> GetRepository<TOther>() where TOther : class
		{
			return _unitOfWork.GetRepository<TOther>();
		}

		public IStoreAsync<TOther> GetStore<TOther>() where TOther : class
		{
			return new ProcessRegistryStore<TOther>(_unitOfWork, _dataContext);
		}
	}
}
