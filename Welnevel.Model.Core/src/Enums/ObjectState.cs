/*
 * Unmapped state of split entity parts; New is its only member.
 */
namespace Welnevel.Model.Core.Enums
{
	public enum ObjectState
	{
		New
	}
}
