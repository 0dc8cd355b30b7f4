/*
 * Wraps one entity type's store. Queries pass through an optional default filter, and updates are
 * checked against it and stamped with an edit time. Requests for other repositories or stores are
 * handed on to the store.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.Model.Core.Repositories
{
	public class GenericRepository<T> : IGenericRepository<T> where T : class
	{
		private readonly IStoreAsync<T> _store;
		private readonly Expression<Func<T, bool>> _defaultFilter;

		public GenericRepository(IStoreAsync<T> store)
			: this(store, null)
		{
		}

		/// <summary>
		/// The default filter applies to every query of this repository and to updates that do not
		/// suppress it.
		/// </summary>
		public GenericRepository(IStoreAsync<T> store, Expression<Func<T, bool>> defaultFilter)
		{
			_store = store;
			_defaultFilter = defaultFilter;
		}

		public virtual IQueryable<T> All(bool asNoTracking = true)
		{
			var query = _store.Query(asNoTracking);
			// Every query, tracked or not, gets the default filter's Where clause, so rows outside
			// the filter cannot be loaded through this repository.
			return _defaultFilter == null ? query : query.Where(_defaultFilter);
		}

		public virtual void Create(T entity)
		{
			_store.Add(entity);
		}

		public virtual void Update(T entity, bool supressDefaultFilter = false)
		{
			// The filter is compiled on each call and run in memory on the entity. An entity
			// outside it throws before anything is stamped or marked, unless the caller suppresses
			// the check.
			if (!supressDefaultFilter && _defaultFilter != null && !_defaultFilter.Compile()(entity))
			{
				throw new InvalidOperationException(string.Format("{0} is outside the default filter of its repository.", entity));
			}
			// The stamp is set before the store marks the entity, so the next save writes it.
			if (entity is IRecordBaseEntity recordEntity)
			{
				recordEntity.Edited = DateTime.Now;
			}
			_store.Update(entity);
		}

		public virtual void Reload(T entity)
		{
			_store.Reload(entity);
		}

		public IGenericRepository<TOther> GetRepository<TOther>() where TOther : class
		{
			return _store.GetRepository<TOther>();
		}

		public IStoreAsync<TOther> GetStore<TOther>() where TOther : class
		{
			return _store.GetStore<TOther>();
		}
	}
}
