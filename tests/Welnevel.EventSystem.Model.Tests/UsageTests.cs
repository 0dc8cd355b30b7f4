/*
 * Tests that run each use of the event-system model the way a caller would. They cover getting
 * repositories from the unit of work, creating messages with parameters, and reading message and
 * task parameters as typed values. They also cover moving messages through their states, abort
 * requests, re-enqueuing, the message and subject queries, reloading a subscription and storing
 * task results. One test runs a concurrent start through an Entity Framework command interceptor
 * that fires just before a chosen query.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using Welnevel.EventSystem.Model.BLOs;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.EventSystem.Model.Repositories;
using Welnevel.Model.Core.Repositories;
using Xunit;

namespace Welnevel.EventSystem.Model.Tests
{
    /// <summary>
    /// One test for each use of the model, run as a caller runs it.
    /// </summary>
    public class UsageTests : EventSystemTest
    {
        [Fact]
        public void UnitOfWork_HandsOutTheModelsRepositories_AndSaves()
        {
            using (var uow = new EventSystemUnitOfWork())
            {
                // The test expects model repository classes for four entity types and a plain
                // GenericRepository for EventMessage.
                Assert.IsType<EventSubjectRepository>(uow.GetRepository<EventSubject>());
                Assert.IsType<EventParameterRepository>(uow.GetRepository<EventParameter>());
                Assert.IsType<EventSubscriptionRepository>(uow.GetRepository<EventSubscription>());
                Assert.IsType<EventTaskResultRepository>(uow.GetRepository<EventTaskResult>());
                Assert.IsType<GenericRepository<EventMessage>>(uow.GetRepository<EventMessage>());

                uow.GetRepository<EventSubject>().Create(new EventSubject { Name = "Import", Created = DateTime.Now });
                // SaveChanges returns the number of objects written, here the one subject.
                Assert.Equal(1, uow.SaveChanges());
            }
            Assert.Equal("Import", Assert.Single(ReadAll<EventSubject>()).Name);
        }

        [Fact]
        public void CreateMessage_WithParameters_IsSavedByTheCaller()
        {
            var subject = AddSubject("Import");
            // The subject is named in another case than the stored "Import"; the test expects it
            // to be matched and sender user 42 to be kept.
            var message = Messages.Create("IMPORT", null, 42);
            Messages.AddParameter(message, "file", "a.txt");
            // The int is stored as text, so the values read back are "a.txt" and "3".
            Messages.AddParameter(message, "count", 3);
            // Create does not save: the message and its parameters reach the database only through
            // this Save.
            Save(message);

            var stored = ReadAll<EventMessage>().Single();
            Assert.Equal(subject.Id, stored.EventSubjectId);
            Assert.Equal(EventMessageStateEnum.NotProcessed, stored.State);
            Assert.Equal(42, stored.SenderUserId);
            Assert.Equal(new[] { "a.txt", "3" }, ReadAll<EventParameter>().OrderBy(p => p.Id).Select(p => p.Value));
        }

        [Fact]
        public void ParameterRepository_KeepsHasBlobValue()
        {
            var message = SaveMessage();
            using (var uow = new EventSystemUnitOfWork())
            {
                var repository = uow.GetRepository<EventParameter>();
                // HasBlobValue is not set here; the repository is expected to set it from the blob
                // when the parameter is saved.
                var parameter = new EventParameter { MessageId = message.Id, Name = "data", Blob = new EventParameterBlob { Value = new byte[] { 1 } } };
                repository.Create(parameter);
                uow.SaveChanges();
                Assert.True(parameter.HasBlobValue);

                // With the blob's value cleared, the update is expected to store HasBlobValue as
                // false.
                parameter.Blob.Value = null;
                // The parameter is tracked in this unit of work, so the store leaves its state to
                // change detection.
                repository.Update(parameter);
                uow.SaveChanges();
            }
            Assert.False(ReadAll<EventParameter>().Single().HasBlobValue);
        }

        [Fact]
        public void MessageParameter_IsReadAsType()
        {
            var message = SaveMessage("Import", null, "count=3");
            using (var uow = new EventSystemUnitOfWork())
            {
                // data has both a text Value and a blob; a byte[] read is expected to return the
                // blob.
                uow.GetRepository<EventParameter>().Create(new EventParameter { MessageId = message.Id, Name = "data", Value = "bytes", Blob = new EventParameterBlob { Value = new byte[] { 1, 2 } } });
                uow.SaveChanges();
            }
            var parameters = new EventParameterBLO();

            // Names match regardless of case: COUNT and Count both find count.
            Assert.Equal(3, Messages.GetParamaterValue<int>(message, "COUNT", 0));
            // A null default is accepted for a value type; the stored "3" converts to 3L.
            Assert.Equal(3L, parameters.GetParameter<long>(message.Id, "Count", null));
            Assert.Equal(new byte[] { 1, 2 }, parameters.GetParameter<byte[]>(message.Id, "data", null));
            // This overload reads from a given list instead of the database.
            Assert.Equal(3, parameters.GetParameter<int>(ReadAll<EventParameter>(), "count", 0));
        }

        [Fact]
        public void TaskParameter_IsReadAsType()
        {
            // Text value 30 with an empty blob object and HasBlobValue unset; int reads still give
            // 30.
            var task = SaveTask(new EventTaskParameter { Name = "timeout", Value = "30", Blob = new EventTaskParameterBlob() });
            var parameters = new EventTaskParameterBLO();

            Assert.Equal(30, parameters.GetParameter<int>(task.Id, "TIMEOUT", 0));
            Assert.Equal(30, parameters.GetParameter<int>(ReadAll<EventTaskParameter>(), "timeout", 0));
        }

        [Fact]
        public void Message_MovesThroughItsStates_AsTheRegisteredProcess()
        {
            // Process 7 is registered, so Start without a process id is expected to make it the
            // receiver.
            var process = RegisterProcess(7);
            var first = SaveMessage();
            var second = SaveMessage();
            var third = SaveMessage();
            var fourth = SaveMessage();

            // fourth is never started, so it is cancelled straight from NotProcessed.
            Messages.Start(new[] { first.Id, second.Id, third.Id });
            var started = Read(first);
            Assert.Equal(EventMessageStateEnum.Processing, started.State);
            Assert.Equal(process.Id, started.ReceiverProcessId);
            Assert.NotNull(started.Started);

            Messages.Finish(new[] { first.Id });
            Messages.Fail(new[] { second.Id });
            // Abort on a processing message is expected to leave it Discarded.
            Messages.Abort(new[] { third.Id });
            Messages.Cancel(new[] { fourth.Id });
            Assert.Equal(EventMessageStateEnum.Finished, Read(first).State);
            Assert.NotNull(Read(first).Finished);
            Assert.Equal(EventMessageStateEnum.Failed, Read(second).State);
            Assert.Equal(EventMessageStateEnum.Discarded, Read(third).State);
            Assert.Equal(EventMessageStateEnum.Canceled, Read(fourth).State);

            // Another process starts the message after this one has read it.
            var contested = SaveMessage();
            // Registering process 8 changes the static context, so the Start calls below pass
            // their process ids explicitly.
            var otherProcess = RegisterProcess(8);
            // The interceptor fires before the outer Start's second query, after it has read the
            // message. The nested start by process 8 gets in first, and the test expects process 8
            // to stay the receiver and the outer Start not to throw.
            var startElsewhere = new BeforeSecondQuery(() => Messages.Start(new[] { contested.Id }, otherProcess.Id));
            // DbInterception registrations apply to every context in the process, so the
            // interceptor is removed in finally even if Start throws.
            DbInterception.Add(startElsewhere);
            try { Messages.Start(new[] { contested.Id }, process.Id); }
            finally { DbInterception.Remove(startElsewhere); }
            Assert.Equal(otherProcess.Id, Read(contested).ReceiverProcessId);
        }

        /// <summary>
        /// Runs an action once, just before the second query, as a concurrent caller would.
        /// </summary>
        private class BeforeSecondQuery : DbCommandInterceptor
        {
            private readonly Action action;
            /// <summary>
            /// Counts reader commands from every context, the nested action's included.
            /// </summary>
            private int queries;

            public BeforeSecondQuery(Action action)
            {
                this.action = action;
            }

            /// <summary>
            /// Only commands run as readers are counted; other commands pass uncounted.
            /// </summary>
            public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
            {
                // The action's own queries count on past 2, so it runs once.
                if (++queries == 2) action();
            }
        }

        [Fact]
        public void AbortRequests_AreSetSeenAndCleared()
        {
            // Processing, owned by process 7; the other two messages have no receiver.
            var processing = SetState(SaveMessage(), EventMessageStateEnum.Processing, RegisterProcess(7).Id);
            var waiting = SaveMessage();
            var finished = SetState(SaveMessage(), EventMessageStateEnum.Finished);

            // The request is set, seen by IsAbortPending, and cleared again on a message that is
            // not being processed.
            Messages.RequestingAbort(new[] { waiting.Id });
            Assert.True(Messages.IsAbortPending(new[] { waiting.Id }));
            Messages.ClearAbortRequest(new[] { waiting.Id });
            Assert.False(Messages.IsAbortPending(new[] { waiting.Id }));

            // Each message is handled by its state: processing gets an abort request and stays
            // Processing, NotProcessed is cancelled, and finished is left as it is.
            Messages.CancelOrRequestAbortForMessages(new[] { processing.Id, waiting.Id, finished.Id });
            Assert.True(Read(processing).IsAbortRequested);
            Assert.Equal(EventMessageStateEnum.Processing, Read(processing).State);
            Assert.Equal(EventMessageStateEnum.Canceled, Read(waiting).State);
            Assert.Equal(EventMessageStateEnum.Finished, Read(finished).State);
        }

        [Fact]
        public void ReEnqueue_ResetsMessages()
        {
            var message = SetState(SaveMessage(), EventMessageStateEnum.Failed, RegisterProcess(7).Id);
            var postponeTo = DateTime.Now.AddDays(1);

            // 2 is not a declared priority, yet it is stored and read back unchanged.
            Messages.ReEnqueue(new[] { message.Id }, (EventMessagePriorityEnum)2, postponeTo);

            var requeued = Read(message);
            Assert.Equal(EventMessageStateEnum.NotProcessed, requeued.State);
            Assert.Equal((EventMessagePriorityEnum)2, requeued.Priority);
            Assert.Equal(postponeTo, requeued.Postponed);
            // The receiver is cleared, so any process may start the message again.
            Assert.Null(requeued.ReceiverProcessId);
        }

        [Fact]
        public void ReEnqueueUnfinished_RequeuesOnlyThisRegistrationsWork()
        {
            // Process 8 registers first and 7 last, so registration 7 is the one set in the
            // context.
            var other = RegisterProcess(8);
            var ours = RegisterProcess(7);
            var abandoned = SetState(SaveMessage(), EventMessageStateEnum.Processing, ours.Id);
            // Discarded messages of this registration are expected back in the queue too, not only
            // processing ones.
            var discarded = SetState(SaveMessage(), EventMessageStateEnum.Discarded, ours.Id);
            // Processing, but claimed by the other registration, so it must stay as it is.
            var elsewhere = SetState(SaveMessage(), EventMessageStateEnum.Processing, other.Id);

            Messages.ReEnqueueUnfinished();

            Assert.Equal(EventMessageStateEnum.NotProcessed, Read(abandoned).State);
            Assert.Equal(EventMessageStateEnum.NotProcessed, Read(discarded).State);
            Assert.Equal(EventMessageStateEnum.Processing, Read(elsewhere).State);
        }

        [Fact]
        public void MessageQueries_FindTheirMessages()
        {
            // Sender 5 with file=a.txt and sender 5 with file=b.txt, then a canceled message with
            // no sender and a NotProcessed one by sender 6 that no query here expects.
            var waiting = SetState(SaveMessage("Import", 5, "file=a.txt"), EventMessageStateEnum.Waiting);
            var finished = SetState(SaveMessage("Export", 5, "file=b.txt"), EventMessageStateEnum.Finished);
            var canceled = SetState(SaveMessage("Export"), EventMessageStateEnum.Canceled);
            SaveMessage("Export", 6);
            using (var uow = new EventSystemUnitOfWork())
            {
                var repository = uow.GetRepository<EventMessage>();
                // Waiting with no postpone time counts as due now.
                Assert.Equal(waiting.Id, repository.GetAllWaitingByTime(DateTime.Now).Single().Id);
                Assert.Equal(new[] { waiting.Id, finished.Id }, repository.GetAllBySenderUser(5).Select(m => m.Id));
                // Parameter name and value match regardless of case.
                Assert.Equal(finished.Id, repository.GetAllByParam("FILE", "B.TXT").Single().Id);
                Assert.Equal(waiting.Id, repository.GetAllUndoneByParam("file", "a.txt").Single().Id);
                // The canceled message is expected here alongside waiting, while finished and
                // sender 6's message are not.
                Assert.Equal(new[] { waiting.Id, canceled.Id }, repository.GetAllUnFinishedOrFailedBySenderUser(5).Select(m => m.Id));
                var byIds = repository.GetByIdsWithSubjectAndParameters(new[] { waiting.Id, finished.Id }).ToList();
                // The later-saved message is expected first.
                Assert.Equal(new[] { finished.Id, waiting.Id }, byIds.Select(m => m.Id));
                // Subject and parameters arrive loaded with each message.
                Assert.Equal("Import", byIds[1].Subject.Name);
                Assert.Equal("a.txt", byIds[1].Parameters.Single().Value);
            }
        }

        [Fact]
        public void Subjects_HideSoftDeleted_AndAreFoundByName()
        {
            AddSubject("Import");
            // Saved with IsDeleted set, so the subject repository is expected to hide it.
            AddSubject("Export", isDeleted: true);
            using (var uow = new EventSystemUnitOfWork())
            {
                var repository = uow.GetRepository<EventSubject>();
                Assert.Equal("Import", repository.All().Single().Name);
                // The name lookup ignores case and skips deleted subjects.
                Assert.Equal("Import", repository.GetEventSubjectByName("IMPORT").Name);
                Assert.Null(repository.GetEventSubjectByName("Export"));
            }
            // Creating a message for a deleted subject gives null rather than throwing.
            Assert.Null(Messages.Create("Export", null));
        }

        [Fact]
        public void SubscriptionReload_ReloadsItsTasks()
        {
            SaveTask();
            using (var uow = new EventSystemUnitOfWork())
            {
                var repository = uow.GetRepository<EventSubscription>();
                // Tracked, with its tasks loaded, so Reload has entities to refresh.
                var subscription = repository.All(false).Include(s => s.Tasks).Single();
                // A second unit of work renames both rows behind the first one's back.
                using (var other = new EventSystemUnitOfWork())
                {
                    var storedTask = other.GetRepository<EventTask>().All(false).Single();
                    storedTask.Title = "Renamed task";
                    storedTask.Subscription.Title = "Renamed subscription";
                    other.SaveChanges();
                }

                // The subscription repository's Reload is expected to refresh the loaded tasks
                // too, which Entity Framework's entry Reload does not do on its own.
                repository.Reload(subscription);

                Assert.Equal("Renamed subscription", subscription.Title);
                Assert.Equal("Renamed task", subscription.Tasks.Single().Title);
            }
        }

        [Fact]
        public void TaskResults_AreSavedAndFoundWithTheirValues()
        {
            var task = SaveTask();
            var message = SaveMessage();
            // The result, its value and the value's blob go in with one Create as a single graph.
            Save(new EventTaskResult
            {
                TaskId = task.Id, MessageId = message.Id, Created = DateTime.Now, ElapsedMilliseconds = 12,
                TaskResultValues = new[] { new EventTaskResultValue { Name = "report", Created = DateTime.Now, HasBlobValue = true, Blob = new EventTaskResultValueBlob { Value = new byte[] { 9 } } } }.ToList()
            });
            using (var uow = new EventSystemUnitOfWork())
            {
                var result = uow.GetRepository<EventTaskResult>().GetByTaskIdByMessageId(task.Id, message.Id);
                Assert.Equal(12, result.ElapsedMilliseconds);
                Assert.Equal(new byte[] { 9 }, result.TaskResultValues.Single().Blob.Value);
                // A message id with no result gives null rather than throwing.
                Assert.Null(uow.GetRepository<EventTaskResult>().GetByTaskIdByMessageId(task.Id, message.Id + 1));
            }
        }

        /// <summary>
        /// Saves a new Import subject, an enabled subscription and a task, each in its own unit of
        /// work, so each one can use the previous one's generated id.
        /// </summary>
        private EventTask SaveTask(params EventTaskParameter[] parameters)
        {
            var subject = AddSubject("Import");
            var subscription = Save(new EventSubscription { Title = "Imports", SubjectId = subject.Id, Created = DateTime.Now, IsEnabled = true });
            return Save(new EventTask { SubscriptionId = subscription.Id, Title = "Read file", Created = DateTime.Now, Parameters = parameters.ToList() });
        }
    }
}
