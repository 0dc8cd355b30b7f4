/*
 * Declares how a subscription is run against a batch of messages, given either as ids or as loaded
 * entities, optionally under a parent process.
 */
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;

namespace Welnevel.EventSystem.Model.Base
{
    public interface ISubscriptionProcessor : IEventSystem
    {
        EventSystemTaskResult Execute(int subscriptionId, int[] messageIds, int? parentProcessId = null);
        EventSystemTaskResult Execute(EventSubscription eventSubscription, EventMessage[] eventMessages, int? parentProcessId = null);
    }
}
