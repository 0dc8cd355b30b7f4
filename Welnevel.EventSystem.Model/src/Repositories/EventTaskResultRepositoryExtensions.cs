/*
 * Returns the first result whose TaskId and MessageId both match, or null; with task 7 and message
 * 12, a row with TaskId 7 but MessageId 13 is skipped.
 */
using System.Linq;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.Model.Core.Infrastructure;
using Welnevel.Model.Core.Infrastructure.API;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Repositories
{
	public static class EventTaskResultRepositoryExtensions
	{
		public static EventTaskResult GetByTaskIdByMessageId(this IGenericRepository<EventTaskResult> repository, int eventTaskId, int eventMessageId)
		{
			return
				repository.All(false).FirstOrDefault(x => x.TaskId == eventTaskId && x.MessageId == eventMessageId);
		}
	}
}
