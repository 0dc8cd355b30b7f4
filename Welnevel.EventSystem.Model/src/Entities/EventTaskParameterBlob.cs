/*
 * Byte payload of an EventTaskParameter, split into the EventTaskParameters row.
 */
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskParameterBlob : SplitBaseEntity
	{
		public byte[] Value { get; set; }
	}
}
