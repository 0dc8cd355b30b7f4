/*
 * Stored process type with only the base key and row version.
 */
using Welnevel.Model.Core.Infrastructure;

namespace Welnevel.ProcessRegistry.Model.Entities
{
	public class ProcessType : BaseEntity
	{
	}
}
