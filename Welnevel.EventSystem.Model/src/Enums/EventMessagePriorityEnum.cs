/*
 * Message priority; tests also store undeclared values such as 2.
 */
namespace Welnevel.EventSystem.Model.Enums
{
	public enum EventMessagePriorityEnum
	{
		Normal
	}
}
