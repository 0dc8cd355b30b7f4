/*
 * Builds the Entity Framework model by creating and running every non-abstract IEntityMapper class
 * found in the assembly of the context's runtime type.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Welnevel.Model.Core.Infrastructure.API;

namespace Welnevel.ProcessRegistry.Model
{
	public class ProcessRegistryDbContext : DbContext
	{
		public ProcessRegistryDbContext(string nameOrConnectionString)
			: base(nameOrConnectionString)
		{
		}

		/// <summary>
		/// Applies every entity mapper declared in the assembly of the concrete context.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// GetType() gives the runtime type, so a subclass in another assembly scans that
			// assembly instead. Activator.CreateInstance needs each mapper to have a public
			// parameterless constructor.
			var mapperTypes = GetType().Assembly.GetTypes()
				.Where(t => t.IsClass && !t.IsAbstract && typeof(IEntityMapper).IsAssignableFrom(t));
			foreach (var mapperType in mapperTypes)
			{
				((IEntityMapper)Activator.CreateInstance(mapperType)).Map(modelBuilder);
			}
		}
	}
}
