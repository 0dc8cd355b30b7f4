/*
 * Unit of work over the event-system context, either wrapping a supplied context or creating a
 * fresh default one.
 */
using Welnevel.ProcessRegistry.Model;

namespace Welnevel.EventSystem.Model
{
    public class EventSystemUnitOfWork : ProcessRegistryUnitOfWork
    {
        public EventSystemUnitOfWork(EventSystemDbContext dataContext)
            : base(dataContext)
        {
        }

        public EventSystemUnitOfWork()
            : base(new EventSystemDbContext())
        {
        }
    }
}
