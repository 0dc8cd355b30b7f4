namespace Welnevel.EventSystem.Model.Base
{
    /// <summary>
    /// Common type of the event-system contracts that the library's callers implement.
    /// </summary>
    public interface IEventSystem
    {
    }
}
