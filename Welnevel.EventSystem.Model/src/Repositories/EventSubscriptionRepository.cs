/*
 * Repository for subscriptions whose Reload also refreshes each task already attached to the
 * subscription.
 */
using System.Linq;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.Model.Core.Repositories;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.EventSystem.Model.Repositories
{
	public class EventSubscriptionRepository : GenericRepository<EventSubscription>
	{
		public EventSubscriptionRepository(IStoreAsync<EventSubscription> store)
			: base(store)
		{
		}

		public override void Reload(EventSubscription entity)
		{
			base.Reload(entity);
			// Tasks are reloaded only after the subscription itself, each through the EventTask
			// repository; a null or empty Tasks list skips the loop.
			if (entity.Tasks != null && entity.Tasks.Any())
			{
				var entityRepository = GetRepository<EventTask>();
				foreach (var eventTask in entity.Tasks)
				{
					entityRepository.Reload(eventTask);
				}
			}
		}
	}
}
