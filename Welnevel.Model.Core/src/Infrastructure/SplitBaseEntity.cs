using System.ComponentModel.DataAnnotations.Schema;
using Welnevel.Model.Core.Enums;

namespace Welnevel.Model.Core.Infrastructure
{
	/// <summary>
	/// Base of the part of an entity that is split off into the owner's table; it shares the
	/// owner's key.
	/// </summary>
	public abstract class SplitBaseEntity
	{
		public int Id { get; set; }

		[NotMapped]
		public ObjectState ObjectState { get; set; }
	}
}
