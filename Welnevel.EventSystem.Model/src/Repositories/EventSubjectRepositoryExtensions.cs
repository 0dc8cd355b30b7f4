/*
 * Returns the first subject whose name matches, ignoring case under the current culture, or null
 * if none matches; "import" matches both "Import" and "IMPORT".
 */
using System;
using System.Linq;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Repositories
{
	public static class EventSubjectRepositoryExtensions
	{
		public static EventSubject GetEventSubjectByName(this IGenericRepository<EventSubject> repository, string subjectName)
		{
			return repository.All(false).FirstOrDefault(e => e.Name.Equals(subjectName, StringComparison.CurrentCultureIgnoreCase));
		}
	}
}
