/*
 * States a message moves through; new messages start NotProcessed.
 */
namespace Welnevel.EventSystem.Model.Enums
{
	public enum EventMessageStateEnum
	{
		NotProcessed,
		Waiting,
		Processing,
		Processed,
		Finished,
		Failed,
		FailedValidation,
		FailedProcessed,
		Canceled,
		Discarded
	}
}
