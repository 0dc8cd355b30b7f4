/*
 * Byte payload of an EventParameter, mapped into the same EventParameters row.
 */
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventParameterBlob : SplitBaseEntity
	{
		public byte[] Value { get; set; }
	}
}
