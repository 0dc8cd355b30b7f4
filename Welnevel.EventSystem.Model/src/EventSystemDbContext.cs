/*
 * Entity Framework context for the event tables, built on the process-registry context, which it
 * hands the name EventSystemConnection. It exposes one set per event entity type.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.ProcessRegistry.Model;

namespace Welnevel.EventSystem.Model
{
    public class EventSystemDbContext : ProcessRegistryDbContext
    {
        /// <summary>
        /// Every command run through this context may take up to 600 seconds before timing out.
        /// </summary>
        public EventSystemDbContext() : base("EventSystemConnection") {
            // Passing null turns off database initialization, so Entity Framework never creates or
            // changes the schema for this context and the database must already match the model.
            Database.SetInitializer<EventSystemDbContext>(null);
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 600;
        }

        public DbSet<EventMessage> EventMessages { get; set; }

        public DbSet<EventParameter> EventParameters { get; set; }

        public DbSet<EventSubject> EventSubjects { get; set; }

        public DbSet<EventSubscription> EventSubscriptions { get; set; }

        public DbSet<EventTask> EventTasks { get; set; }

        public DbSet<EventTaskResult> EventTaskResults { get; set; }

        public DbSet<EventTaskResultValue> EventTaskResultValues { get; set; }
    }
}
