/*
 * Byte payload of an EventTaskResultValue, split into the EventTaskResultValues row.
 */
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskResultValueBlob : SplitBaseEntity
	{
		public byte[] Value { get; set; }
	}
}
