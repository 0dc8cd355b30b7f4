/*
 * Named value attached to an event message, held as text in Value or as bytes in a separate Blob
 * entity that shares the parameter's row, alongside a HasBlobValue flag and a MIME type.
 */
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventParameter : BaseEntity
	{
		public int MessageId { get; set; }
		public virtual EventMessage Message { get; set; }

		public string Name { get; set; }
		public string Value { get; set; }
		public string ValueMimeType { get; set; }
		public bool HasBlobValue { get; set; }
		public virtual EventParameterBlob Blob { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, MessageId={2}, HasBlobValue={3}, Value={4}", GetType().Name, Id, MessageId,
				HasBlobValue,
				Value);
		}
	}
}
