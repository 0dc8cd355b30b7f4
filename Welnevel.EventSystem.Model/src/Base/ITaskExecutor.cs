/*
 * Declares a titled executor that runs one task over a batch of messages, given either as ids or
 * as loaded entities, optionally under a parent process.
 */
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;

namespace Welnevel.EventSystem.Model.Base
{
    public interface ITaskExecutor : IEventSystem
    {
        string Title { get; set; }

        EventSystemTaskResult Execute(int taskId, int[] messageIds, int? parentProcessId = null);
        EventSystemTaskResult Execute(EventTask eventTask, EventMessage[] eventMessages, int? parentProcessId = null);
    }
}
