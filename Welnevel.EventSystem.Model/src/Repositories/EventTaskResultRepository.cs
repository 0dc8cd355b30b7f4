/*
 * Repository for task results that passes no filter predicate to the generic repository and adds
 * no overrides.
 */
using Welnevel.EventSystem.Model.Entities;
using Welnevel.Model.Core.Repositories;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.EventSystem.Model.Repositories
{
	public class EventTaskResultRepository : GenericRepository<EventTaskResult>
	{
		public EventTaskResultRepository(IStoreAsync<EventTaskResult> store) : base(store)
		{
		}
	}
}
