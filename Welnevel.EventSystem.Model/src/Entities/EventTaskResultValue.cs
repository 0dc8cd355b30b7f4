/*
 * Named value produced by a task result, held as text in Value or as bytes in an
 * EventTaskResultValueBlob that shares its row, alongside a HasBlobValue flag and a MIME type.
 */
using Welnevel.Model.Core.Infrastructure;
using Welnevel.Model.Core.Infrastructure.API;

namespace Welnevel.EventSystem.Model.Entities
{
	public class EventTaskResultValue : RecordBaseEntity
	{
		public int TaskResultId { get; set; }
		public virtual EventTaskResult TaskResult { get; set; }

		public string Name { get; set; }
		public string Value { get; set; }
		public bool HasBlobValue { get; set; }
		public virtual EventTaskResultValueBlob Blob { get; set; }

		public string ValueMimeType { get; set; }

		public override string ToString()
		{
			return string.Format("[{0}]: Id={1}, TaskResultId={2}, HasBlobValue={3}, Value={4}", GetType().Name, Id, TaskResultId,
				HasBlobValue,
				Value);
		}
	}
}
