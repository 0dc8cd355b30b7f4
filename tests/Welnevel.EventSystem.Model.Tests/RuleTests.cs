/*
 * Tests for the edge rules of the message BLO and repositories. They cover which state changes
 * CanChangeState allows and that refused changes write nothing, how typed parameter reads fall
 * back to their default, and when blob bytes are returned. They also cover how the message queries
 * treat cut-off times, cancellation and postponement, and when re-enqueuing does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welnevel.EventSystem.Model.BLOs;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.EventSystem.Model.Repositories;
using Welnevel.ProcessRegistry.Model;
using Xunit;

namespace Welnevel.EventSystem.Model.Tests
{
    /// <summary>
    /// The rules and branches that those uses rest on.
    /// </summary>
    public class RuleTests : EventSystemTest
    {
        [Fact]
        public void CanChangeState_AllowsOnlyTheListedTransitions()
        {
            // Every message here has receiver process 3; the third argument is the process that
            // asks for the change.
            Func<EventMessageStateEnum, EventMessageStateEnum, int?, bool> can = (from, to, processId) =>
                Messages.CanChangeState(new EventMessage { State = from, ReceiverProcessId = 3 }, to, processId);

            // A finished message may go back to NotProcessed without any process.
            Assert.True(can(EventMessageStateEnum.Finished, EventMessageStateEnum.NotProcessed, null));
            Assert.True(can(EventMessageStateEnum.NotProcessed, EventMessageStateEnum.Canceled, null));
            // Cancel is refused once processing, even for the receiving process 3.
            Assert.False(can(EventMessageStateEnum.Processing, EventMessageStateEnum.Canceled, 3));
            Assert.True(can(EventMessageStateEnum.NotProcessed, EventMessageStateEnum.Processing, 1));
            // Starting needs a process id; null is refused.
            Assert.False(can(EventMessageStateEnum.NotProcessed, EventMessageStateEnum.Processing, null));
            Assert.True(can(EventMessageStateEnum.Failed, EventMessageStateEnum.Discarded, null));
            // Discarding is allowed from Failed without a process, but refused from NotProcessed
            // even for the receiver.
            Assert.False(can(EventMessageStateEnum.NotProcessed, EventMessageStateEnum.Discarded, 3));
            Assert.True(can(EventMessageStateEnum.Processing, EventMessageStateEnum.Finished, 3));
            // Only the receiver may end processing: process 3 may finish, process 4 may not fail,
            // and a null process may not finish.
            Assert.False(can(EventMessageStateEnum.Processing, EventMessageStateEnum.Failed, 4));
            Assert.False(can(EventMessageStateEnum.Processing, EventMessageStateEnum.Finished, null));
            // A finished message cannot become failed, even for its receiver.
            Assert.False(can(EventMessageStateEnum.Finished, EventMessageStateEnum.Failed, 3));
        }

        [Fact]
        public void RefusedChange_LeavesTheMessageAsItWas()
        {
            var waiting = SaveMessage();
            var finished = SetState(SaveMessage(), EventMessageStateEnum.Finished);

            // Finish on a message still NotProcessed is refused, which leaves it free for the
            // Start below.
            Messages.Finish(new[] { waiting.Id }, 3);
            // One allowed and one refused message in one call: the first is expected to start and
            // the second to stay untouched.
            Messages.Start(new[] { waiting.Id, finished.Id }, 3);

            Assert.Equal(EventMessageStateEnum.Processing, Read(waiting).State);
            var unchanged = Read(finished);
            Assert.Equal(EventMessageStateEnum.Finished, unchanged.State);
            // No Started time and an equal row version show that no update reached the refused
            // message's row.
            Assert.Null(unchanged.Started);
            Assert.Equal(finished.RowVersion, unchanged.RowVersion);
        }

        [Fact]
        public void ConversionFailures_FallBackToTheDefault()
        {
            // "many" is not a number, and "empty" holds a single space.
            var message = SaveMessage("Import", null, "count=many", "empty= ");
            var taskParameters = new List<EventTaskParameter> { new EventTaskParameter { Name = "count", Value = "many" } };

            // A value that fails conversion gives the default, 7, rather than throwing.
            Assert.Equal(7, Messages.GetParamaterValue<int>(message, "count", 7));
            // The default may be a string: after the blank value fails, "7" is converted and 7
            // comes back.
            Assert.Equal(7, Messages.GetParamaterValue<int>(message, "empty", "7"));
            // A null message with a null default gives default(int), 0.
            Assert.Equal(0, Messages.GetParamaterValue<int>(null, "count", null));
            Assert.Equal(7, new EventParameterBLO().GetParameter<int>(message.Id, "count", 7));
            // A missing name gives the default 7 converted to long.
            Assert.Equal(7L, new EventParameterBLO().GetParameter<long>(message.Id, "missing", 7));
            Assert.Equal(7, new EventTaskParameterBLO().GetParameter<int>(taskParameters, "count", 7));
            // Task id 0 has no parameters, so the null default comes back.
            Assert.Null(new EventTaskParameterBLO().GetParameter<string>(0, "count", null));
        }

        [Fact]
        public void BlobBytes_AreReturnedOnlyForByteArrays()
        {
            // With HasBlobValue set, a string read gives Value and a byte[] read gives the blob's
            // bytes.
            var withBlob = new EventParameter { Name = "data", Value = "text", HasBlobValue = true, Blob = new EventParameterBlob { Value = new byte[] { 1 } } };
            // Same blob but HasBlobValue unset, so a byte[] read is expected to give the null
            // default.
            var withoutBlob = new EventParameter { Name = "data", Value = "text", Blob = new EventParameterBlob { Value = new byte[] { 1 } } };
            var taskParameter = new EventTaskParameter { Name = "data", HasBlobValue = true, Blob = new EventTaskParameterBlob { Value = new byte[] { 2 } } };
            var parameters = new EventParameterBLO();

            Assert.Equal("text", parameters.GetParameter<string>(new[] { withBlob }, "data", null));
            Assert.Equal(new byte[] { 1 }, parameters.GetParameter<byte[]>(new[] { withBlob }, "data", null));
            Assert.Null(parameters.GetParameter<byte[]>(new[] { withoutBlob }, "data", null));
            Assert.Equal(new byte[] { 2 }, new EventTaskParameterBLO().GetParameter<byte[]>(new[] { taskParameter }, "data", null));
        }

        [Fact]
        public void MessageQueries_HonourCutOffsAndPostponement()
        {
            // All messages here come from sender user 5; old and oldCanceled are saved before the
            // cut-off, the rest after it.
            var old = SaveMessage("Import", 5, "file=a.txt");
            var oldCanceled = SetState(SaveMessage("Import", 5), EventMessageStateEnum.Canceled);
            // Messages created before this time are expected to drop out of the queries that take
            // the cut-off.
            var cutOff = DateTime.Now;
            var young = SaveMessage("Import", 5, "file=a.txt");
            var youngCanceled = SetState(SaveMessage("Import", 5), EventMessageStateEnum.Canceled);
            // Waiting messages postponed a day ahead and a day back; only due is expected to be
            // due now.
            var dueLater = SetState(SaveMessage("Import", 5, "file=a.txt"), EventMessageStateEnum.Waiting, null, DateTime.Now.AddDays(1));
            var due = SetState(SaveMessage("Import", 5, "file=a.txt"), EventMessageStateEnum.Waiting, null, DateTime.Now.AddDays(-1));
            var claimed = SetState(SaveMessage(), EventMessageStateEnum.Waiting, RegisterProcess(7).Id);
            using (var uow = new EventSystemUnitOfWork())
            {
                var repository = uow.GetRepository<EventMessage>();
                // By sender after the cut-off: every state counts, canceled included.
                Assert.Equal(new[] { young.Id, youngCanceled.Id, dueLater.Id, due.Id }, repository.GetAllBySenderUser(5, cutOff).Select(m => m.Id).OrderBy(id => id));
                // By parameter after the cut-off: old falls before the cut-off and the canceled
                // messages have no file parameter, which leaves three.
                Assert.Equal(new[] { young.Id, dueLater.Id, due.Id }, repository.GetAllByParam("file", "a.txt", cutOff).Select(m => m.Id).OrderBy(id => id));
                Assert.Equal(new[] { due.Id }, repository.GetAllWaitingByTime(DateTime.Now).Select(m => m.Id));
                // Two days ahead, the later postpone time has passed as well.
                Assert.Equal(new[] { dueLater.Id, due.Id }, repository.GetAllWaitingByTime(DateTime.Now.AddDays(2)).Select(m => m.Id).OrderBy(id => id));
                // Of the messages holding file=a.txt, only due is expected here.
                Assert.Equal(new[] { due.Id }, repository.GetAllUndoneByParam("file", "a.txt").Select(m => m.Id));
                // With the cut-off, old is still expected but oldCanceled and dueLater are not.
                Assert.Equal(new[] { old.Id, young.Id, youngCanceled.Id, due.Id, claimed.Id }, repository.GetAllUnFinishedOrFailedBySenderUser(5, cutOff).Select(m => m.Id).OrderBy(id => id));
                // Without a cut-off, the canceled message saved before it is returned too.
                Assert.Contains(oldCanceled.Id, repository.GetAllUnFinishedOrFailedBySenderUser(5).Select(m => m.Id));
            }
        }

        [Fact]
        public void ReEnqueue_DropsAPostponeTimeAlreadyPast()
        {
            var postponed = DateTime.Now.AddDays(1);
            // Failed and postponed a day ahead.
            var message = SetState(SaveMessage(), EventMessageStateEnum.Failed, null, postponed);

            // No priority and a postpone time already past: the test expects the stored postpone
            // time to be kept and the priority to stay Normal.
            Messages.ReEnqueue(new[] { message.Id }, null, DateTime.Now.AddMinutes(-1));

            Assert.Equal(postponed, Read(message).Postponed);
            Assert.Equal(EventMessagePriorityEnum.Normal, Read(message).Priority);
        }

        [Fact]
        public void ReEnqueueUnfinished_DoesNothingWithoutARegistrationId()
        {
            // Registration 7 claims the message, then only the registration id is cleared while
            // ProcessId stays set.
            var message = SetState(SaveMessage(), EventMessageStateEnum.Processing, RegisterProcess(7).Id);
            ProcessRegistryAppContext.ProcessRegistrationdId = null;

            // Without a registration id the message is expected to stay Processing.
            Messages.ReEnqueueUnfinished();

            Assert.Equal(EventMessageStateEnum.Processing, Read(message).State);
        }
    }
}
