/*
 * Repository for event subjects that gives the base repository a predicate selecting only subjects
 * whose IsDeleted flag is false.
 */
using Welnevel.EventSystem.Model.Entities;
using Welnevel.Model.Core.Repositories;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.EventSystem.Model.Repositories
{
	public class EventSubjectRepository : GenericRepository<EventSubject>
	{
		public EventSubjectRepository(IStoreAsync<EventSubject> store)
			: base(store, e => e.IsDeleted == false)
		{
		}
	}
}
