/*
 * Shared base for the event-system tests. Its constructor rebuilds the database from the schema
 * script and clears the registered process. Its helpers save, change and read entities, each in a
 * unit of work of its own, so every read comes from the database rather than from an object a test
 * holds. Tests set a message's state directly through SetState instead of through the BLO.
 */
using System;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using Welnevel.EventSystem.Model;
using Welnevel.EventSystem.Model.BLOs;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.ProcessRegistry.Model;
using Welnevel.ProcessRegistry.Model.Entities;
using Xunit;

// Every test starts from its own fresh database file, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welnevel.EventSystem.Model.Tests
{
    /// <summary>
    /// Builds a fresh database from the shipped schema before each test, and the rows the tests
    /// start from.
    /// </summary>
    public abstract class EventSystemTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own BLO.
        /// </summary>
        protected readonly EventMessageBLO Messages = new EventMessageBLO();

        protected EventSystemTest()
        {
            // replace is true: the old file is deleted and rebuilt, so no rows carry over from one
            // test to the next.
            SqlServerStandInDatabase.Create("EventSystemConnection", Path.Combine(AppContext.BaseDirectory, "sql", "EventSystem.sql"), true);
            // Both properties are static, so without this a process registered by an earlier test
            // would still be set.
            ProcessRegistryAppContext.ProcessId = null;
            ProcessRegistryAppContext.ProcessRegistrationdId = null;
        }

        protected static T Save<T>(T entity) where T : class
        {
            using (var uow = new EventSystemUnitOfWork())
            {
                // SaveChanges writes the generated key into the passed entity, which is returned
                // after its unit of work and context are disposed.
                uow.GetRepository<T>().Create(entity);
                uow.SaveChanges();
                return entity;
            }
        }

        protected static EventSubject AddSubject(string name, bool isDeleted = false)
        {
            return Save(new EventSubject { Name = name, Created = DateTime.Now, IsDeleted = isDeleted });
        }

        protected static Process RegisterProcess(int registrationId)
        {
            var process = Save(new Process { ProcessRegistrationId = registrationId });
            ProcessRegistryAppContext.ProcessId = process.Id;
            ProcessRegistryAppContext.ProcessRegistrationdId = registrationId;
            return process;
        }

        /// <summary>
        /// A message created through the BLO, with name=value parameters, saved as the caller
        /// saves it.
        /// </summary>
        protected EventMessage SaveMessage(string subjectName = "Import", int? senderUserId = null, params string[] parameters)
        {
            // Adds the subject only when no listed subject has exactly this name, so repeated
            // calls share one subject.
            if (!ReadAll<EventSubject>().Any(s => s.Name == subjectName)) AddSubject(subjectName);
            var message = Messages.Create(subjectName, null, senderUserId);
            foreach (var parameter in parameters)
            {
                // Splits at every '=', so each parameter needs one: "a" alone throws on
                // nameValue[1], and "a=b=c" keeps only b.
                var nameValue = parameter.Split('=');
                Messages.AddParameter(message, nameValue[0], nameValue[1]);
            }
            return Save(message);
        }

        protected static EventMessage SetState(EventMessage message, EventMessageStateEnum state, int? receiverProcessId = null, DateTime? postponed = null)
        {
            using (var uow = new EventSystemUnitOfWork())
            {
                var repository = uow.GetRepository<EventMessage>();
                // All(false) gives a tracked entity, so only the changed columns are written.
                // Update still applies the default-filter check and, for entities that record
                // edits, the Edited stamp.
                var stored = repository.All(false).Single(e => e.Id == message.Id);
                stored.State = state;
                // Both fields are always overwritten, so arguments that are left out clear them.
                stored.ReceiverProcessId = receiverProcessId;
                stored.Postponed = postponed;
                repository.Update(stored);
                uow.SaveChanges();
                return stored;
            }
        }

        protected static EventMessage Read(EventMessage message)
        {
            // Re-queries by id, untracked, so asserts see stored values rather than the object
            // passed in.
            return ReadAll<EventMessage>().Single(e => e.Id == message.Id);
        }

        protected static T[] ReadAll<T>() where T : class
        {
            using (var uow = new EventSystemUnitOfWork())
            {
                return uow.GetRepository<T>().All().ToArray();
            }
        }
    }
}
