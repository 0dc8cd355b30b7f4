/*
 * Named value configured on an event task, held as text in Value or as bytes in an
 * EventTaskParameterBlob that shares the same row, alongside a HasBlobValue flag and a MIME type.
 */
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskParameter : BaseEntity
	{
		public int TaskId { get; set; }

		public virtual EventTask Task { get; set; }

		public string Name { get; set; }

		public string Value { get; set; }

		public string ValueMimeType { get; set; }

		public bool HasBlobValue { get; set; }

		public virtual EventTaskParameterBlob Blob { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, TaskId={2}, HasBlobValue={3}, Value={4}", GetType().Name, Id, TaskId,
				HasBlobValue,
				Value);
		}
	}
}
