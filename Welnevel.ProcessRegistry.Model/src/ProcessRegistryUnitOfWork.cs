using System;
using System.Linq;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.ProcessRegistry.Model
{
	/// <summary>
	/// Hands out repositories over one context and saves their changes together.
	/// </summary>
	public class ProcessRegistryUnitOfWork : IDisposable
	{
		private readonly ProcessRegistryDbContext _dataContext;

		public ProcessRegistryUnitOfWork(ProcessRegistryDbContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// The repository class that the context's assembly declares for T, else a plain generic
		/// repository.
		/// </summary>
		public IGenericRepository<T> GetRepository<T>() where T : class
		{
			var store = new ProcessRegistryStore<T>(this, _dataContext);
			var repositoryType = _dataContext.GetType().Assembly.GetTypes()
				.FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(IGenericRepository<T>).IsAssignableFrom(t));
			return repositoryType == null
				? new GenericRepository<T>(store)
				: (IGenericRepository<T>)Activator.CreateInstance(repositoryType, store);
		}

		public int SaveChanges()
		{
			return _dataContext.SaveChanges();
		}

		public void Dispose()
		{
			_dataContext.Dispose();
		}
	}
}
