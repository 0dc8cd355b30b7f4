/*
 * Creation and last-edit times; GenericRepository.Update sets Edited to local time.
 */
using System;

namespace Welnevel.Model.Core.Infrastructure.API
{
	public interface IRecordBaseEntity
	{
		DateTime Created { get; set; }
		DateTime? Edited { get; set; }
	}
}
