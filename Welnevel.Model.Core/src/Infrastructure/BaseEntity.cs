namespace Welnevel.Model.Core.Infrastructure
{
	/// <summary>
	/// Base of every stored entity: the key and the row version the mappers mark for optimistic
	/// concurrency.
	/// </summary>
	public abstract class BaseEntity
	{
		public int Id { get; set; }
		public byte[] RowVersion { get; set; }
	}
}
