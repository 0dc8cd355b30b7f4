/*
 * Command-line walk-through of the event system. It creates the database from its schema script if
 * the file is missing, then registers the current operating-system process and the named subject.
 * It builds a message with name=value parameters, saves it and drives it through Start and Finish.
 * After each step it prints the state stored in the database, and at the end it prints each
 * parameter read back as a string. The process must be saved and put in ProcessRegistryAppContext
 * first, because its id goes into the message.
 */
using System;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using Welnevel.EventSystem.Model;
using Welnevel.EventSystem.Model.BLOs;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.EventSystem.Model.Repositories;
using Welnevel.ProcessRegistry.Model;
using Welnevel.ProcessRegistry.Model.Entities;

namespace EventSystemExample
{
    /// <summary>
    /// Creates a message for a subject with name=value parameters, then starts and finishes it as
    /// this process.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Without a subject there is nothing to create: the usage line goes to stderr and the
            // exit code is 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: EventSystemExample <subject> [name=value ...]");
                return 1;
            }
            // replace is false, so the file and its rows survive between runs and the schema
            // script runs only on the first run.
            SqlServerStandInDatabase.Create("EventSystemConnection", Path.Combine(AppContext.BaseDirectory, "sql", "EventSystem.sql"), false);

            using (var uow = new EventSystemUnitOfWork())
            {
                // The registry's own Id exists only after SaveChanges; until then only the
                // operating-system process id is known.
                var process = new Process { ProcessRegistrationId = Environment.ProcessId };
                uow.GetRepository<Process>().Create(process);
                var subjects = uow.GetRepository<EventSubject>();
                // The subject is added only when no subject of this name is found, so repeated
                // runs reuse it.
                if (subjects.GetEventSubjectByName(args[0]) == null)
                {
                    subjects.Create(new EventSubject { Name = args[0], Created = DateTime.Now });
                }
                uow.SaveChanges();
                ProcessRegistryAppContext.ProcessId = process.Id;
                ProcessRegistryAppContext.ProcessRegistrationdId = process.ProcessRegistrationId;
            }

            var messages = new EventMessageBLO();
            // The subject was ensured above; the tests expect Create to give null for a subject
            // that is deleted.
            var message = messages.Create(args[0], ProcessRegistryAppContext.ProcessId);
            foreach (var parameter in args.Skip(1))
            {
                // Splits at the first '=' only, so "a=b=c" gives name a and value b=c, and a bare
                // name gets an empty value.
                var nameValue = parameter.Split(new[] { '=' }, 2);
                messages.AddParameter(message, nameValue[0], nameValue.Length > 1 ? nameValue[1] : "");
            }
            using (var uow = new EventSystemUnitOfWork())
            {
                // Create does not save, so the message and its parameters are written here, and
                // this save sets message.Id.
                uow.GetRepository<EventMessage>().Create(message);
                uow.SaveChanges();
            }
            // StoredState reads through a fresh unit of work, so it prints what the database
            // holds, not what the in-memory message says.
            Console.WriteLine("message {0} for {1}: {2}", message.Id, args[0], StoredState(message.Id));
            // No process id is passed; the tests expect Start to then use the process put in
            // ProcessRegistryAppContext above.
            messages.Start(new[] { message.Id });
            Console.WriteLine("message {0}: {1}", message.Id, StoredState(message.Id));
            messages.Finish(new[] { message.Id });
            Console.WriteLine("message {0}: {1}", message.Id, StoredState(message.Id));

            var parameters = new EventParameterBLO();
            // The names come from the in-memory message, and each value is read back from the
            // database by message id and name.
            foreach (var parameter in message.Parameters)
            {
                Console.WriteLine("  {0} = {1}", parameter.Name, parameters.GetParameter<string>(message.Id, parameter.Name, null));
            }
            return 0;
        }

        private static EventMessageStateEnum StoredState(int messageId)
        {
            using (var uow = new EventSystemUnitOfWork())
            {
                // Single throws if no message has this id.
                return uow.GetRepository<EventMessage>().All().Single(e => e.Id == messageId).State;
            }
        }
    }
}
