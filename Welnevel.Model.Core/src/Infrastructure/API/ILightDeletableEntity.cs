namespace Welnevel.Model.Core.Infrastructure.API
{
	/// <summary>
	/// Entity that is marked as deleted instead of being removed.
	/// </summary>
	public interface ILightDeletableEntity
	{
		bool IsDeleted { get; set; }
	}
}
