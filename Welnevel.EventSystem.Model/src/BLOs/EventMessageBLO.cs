/*
 * Manages event messages stored through a unit of work. It builds a message for a named subject,
 * attaches parameters, reads them back as typed values, moves messages between states, flags and
 * clears abort requests, and puts messages back in the queue. Abort, Start, Finish, Cancel and
 * Fail go through the private ChangeState. ChangeState reloads each row, applies the change only
 * when CanChangeState allows it, and then stamps Started, Finished and the receiver process to
 * match. CancelOrRequestAbortForMessages and ReEnqueue set states directly, without that check.
 * When no process id is passed, the current one comes from ProcessRegistryAppContext.
 */
using System;
using System.Linq;
using Welnevel.EventSystem.Model.BLOs.Base;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.Model.Core.Repositories;
using Welnevel.ProcessRegistry.Model;

namespace Welnevel.EventSystem.Model.BLOs
{
    public class EventMessageBLO : EventSystemBaseBLO
    {
        public EventMessageBLO()            
        {            
        }

        public EventMessageBLO(EventSystemUnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
        
        /// <summary>
        /// Builds a new message for the subject whose name matches case-insensitively, or returns
        /// null when no subject matches. The message starts as NotProcessed with Normal priority
        /// and no abort flag. It is not added to the repository or saved here; the unit of work
        /// only serves the subject lookup.
        /// </summary>
        public EventMessage Create(string subjectName, int? senderProcessId, int? senderUserId = null)
        {
            using (var uow = this.GetUnitOfWork())
            {
                var subject = uow.GetRepository<EventSubject>().All(false).FirstOrDefault(e => e.Name.Equals(subjectName, StringComparison.CurrentCultureIgnoreCase));
                if (subject == null) return null;
                var eventMessage = new EventMessage()
                    {
                        EventSubjectId = subject.Id,
                        State = EventMessageStateEnum.NotProcessed,
                        Priority = EventMessagePriorityEnum.Normal,
                        Created = DateTime.Now,
                        SenderProcessId = senderProcessId,
                        SenderUserId = senderUserId,
                        IsAbortRequested = false
                    };
                return eventMessage;
            }
        }

        public EventParameter AddParameter(EventMessage message, string paramName, string paramValue)
        {
            // Returns null instead of throwing when the message is null or the name is blank.
            // Duplicate names are not checked, so the same name can be added twice.
            if (message == null || string.IsNullOrWhiteSpace(paramName)) return null;
            var p = new EventParameter()
                {
                    Name = paramName,
                    Value = paramValue,
                    Blob = new EventParameterBlob()
                };
            // The parameter is only attached to the message's collection, which must not be null;
            // it is stored when the message is.
            message.Parameters.Add(p);
            return p;
        }

        public EventParameter AddParameter(EventMessage message, string paramName, object paramValue)
        {
            // Convert.ToString turns a null object into an empty string. A value stored that way
            // is later read back as the default by GetParamaterValue, because it checks for blank
            // values.
            return AddParameter(message, paramName, Convert.ToString(paramValue));
        }
    
        public TResult GetParamaterValue<TResult>(EventMessage message, string parameterName, dynamic defaultValue)
        {
            // Every fallback path converts defaultValue to TResult, or gives default(TResult) when
            // it is null. For example, a null defaultValue with TResult int yields 0.
            if (message == null) return defaultValue == null ? default(TResult) : (TResult)Convert.ChangeType(defaultValue, typeof(TResult));
            // The first parameter whose name matches case-insensitively is used, so any later
            // duplicate is ignored.
            var param = message.Parameters.FirstOrDefault(x => x.Name.Equals(parameterName, StringComparison.CurrentCultureIgnoreCase));
            if (param != null && !string.IsNullOrWhiteSpace(param.Value))
            {
                try
                {
                    return (TResult)Convert.ChangeType(param.Value, typeof(TResult));
                }
                catch (Exception e)
                {
                    // Only conversion failures fall back to the default. For example, "abc" read
                    // as int raises FormatException and returns defaultValue, while "42" returns
                    // 42. Any other exception is rethrown.
                    if (e is InvalidCastException || e is FormatException || e is OverflowException || e is ArgumentNullException)
                    {
                        return defaultValue == null ? default(TResult) : (TResult)Convert.ChangeType(defaultValue, typeof(TResult));
                    }
                    throw;
                }
            }
            return defaultValue == null ? default(TResult) : ((TResult)Convert.ChangeType(defaultValue, typeof(TResult)));
        }

        public void ClearAbortRequest(int[] ids)
        {
            if (ids == null || ids.Length == 0) return;
            using (var uow = GetUnitOfWork())
            {
                var repo = uow.GetRepository<EventMessage>();
                var messages = repo.All(false).Where(e => ids.Contains(e.Id)).ToList();
                if (messages.Count == 0) return;
                foreach (var message in messages)
                {
                    message.IsAbortRequested = false;
                    repo.Update(message, false);
                    // Saving inside the loop commits each message on its own, so messages already
                    // handled stay cleared even if a later save fails.
                    uow.SaveChanges();
                }
            }
        }

        public void Abort(int[] ids, int? processId = null)
        {            
            // Discarded is allowed only from Processing or Failed; messages in any other state are
            // skipped silently.
            ChangeState(ids, EventMessageStateEnum.Discarded, processId);
        }

        public void Start(int[] ids, int? processId = null)
        {            
            ChangeState(ids, EventMessageStateEnum.Processing, processId);
        }

        public void Finish(int[] ids, int? processId = null)
        {
            ChangeState(ids, EventMessageStateEnum.Finished, processId);
        }

        public void Cancel(int[] ids)
        {
            // No process id is passed, so ChangeState falls back to the current process. This does
            // not matter, because Canceled is allowed only from NotProcessed, whatever the
            // process.
            ChangeState(ids, EventMessageStateEnum.Canceled);
        }

        public void CancelOrRequestAbortForMessages(int[] ids)
        {
            using (var uow = GetUnitOfWork())
            {
                var repo = uow.GetRepository<EventMessage>();
                var messages = repo.All(false).Where(e => ids.Contains(e.Id)).ToList();
                if (messages.Count == 0) return;
                foreach (var message in messages)
                {
                    // A running message cannot be stopped here, so it only gets the abort flag.
                    // Messages still waiting, or already discarded, become Canceled at once,
                    // without CanChangeState and without clearing their timestamps or receiver.
                    // Other states are written back unchanged.
                    if (message.State == EventMessageStateEnum.Processing)
                    {
                        message.IsAbortRequested = true;
                    }
                    else if (message.State == EventMessageStateEnum.NotProcessed || message.State == EventMessageStateEnum.Discarded)
                    {
                        message.State = EventMessageStateEnum.Canceled;
                    }
                    repo.Update(message, false);
                }
                uow.SaveChanges();
            }
        }

        public void Fail(int[] ids, int? processId = null)
        {
            ChangeState(ids, EventMessageStateEnum.Failed, processId);
        }
        
        public bool IsAbortPending(int[] ids)
        {
            using (var uow = GetUnitOfWork())
            {
                // The matching rows are loaded into memory before the flag is checked; an empty id
                // array gives false.
                return uow.GetRepository<EventMessage>().All(false).Where(em => ids.Contains(em.Id)).ToList().Any(em => em.IsAbortRequested);
            }
        }
        
        public void ReEnqueue(int[] ids, EventMessagePriorityEnum? priority = null, DateTime? postponeTo = null, string data = null)
        {
            using (var uow = GetUnitOfWork())
            {
                var repo = uow.GetRepository<EventMessage>();
                var messages = repo.All(false).Where(e => ids.Contains(e.Id)).ToList();
                if (messages.Count == 0) return;
                // A postpone time already in the past is dropped, so the message keeps its current
                // Postponed value rather than taking the past one. A null priority likewise keeps
                // the current priority.
                if (postponeTo.HasValue && postponeTo.Value < DateTime.Now) postponeTo = null;
                foreach (var msg in messages)
                {
                    msg.Priority = priority ?? msg.Priority;
                    msg.Postponed = postponeTo ?? msg.Postponed;
                    // The state is reset directly, bypassing CanChangeState, so any message found
                    // is requeued whatever its state. IsAbortRequested is left as it was.
                    msg.State = EventMessageStateEnum.NotProcessed;
                    msg.Started = null;
                    msg.Finished = null;
                    msg.ReceiverProcessId = null;
                    repo.Update(msg, false);
                }
                uow.SaveChanges();
            }
        }

        public void ReEnqueueUnfinished(int? eventSubjectId = null)
        {
            using (var uow = GetUnitOfWork())
            {
                var regId = ProcessRegistryAppContext.ProcessRegistrationdId ?? 0;
                // Without a process registration for this application, there is nothing to match
                // against, so nothing is requeued.
                if (regId == 0) return;
                var query = uow.GetRepository<EventMessage>().All(false)
                    .Where(e => (e.State == EventMessageStateEnum.Processing || e.State == EventMessageStateEnum.Discarded) && e.ReceiverProcess.ProcessRegistrationId == regId);
                if (eventSubjectId.HasValue)
                {
                    query = query.Where(e => e.EventSubjectId == eventSubjectId.Value);
                }
                var ids = query.Select(e => e.Id).ToArray();
                // ReEnqueue opens its own unit of work; this one only supplies the ids.
                ReEnqueue(ids);
            }
        }

        public void RequestingAbort(int[] ids)
        {
            using (var uow = GetUnitOfWork())
            {
                var repo = uow.GetRepository<EventMessage>();
                var messages = repo.All(false).Where(e => ids.Contains(e.Id)).ToList();
                if (messages.Count == 0) return;
                foreach (var message in messages)
                {
                    // The flag is set whatever the message's state. ChangeState clears it on the
                    // next allowed transition.
                    message.IsAbortRequested = true;
                    repo.Update(message, false);
                }
                uow.SaveChanges();
            }            
        }

        public bool CanChangeState(EventMessage msg, EventMessageStateEnum toState, int? processId)
        {
            // Acts as the transition table for ChangeState. Any change not listed below returns
            // false. Because the comparisons are lifted, a null processId never satisfies
            // processId > 0, so Processing cannot be entered without an id.
            var fromState = msg.State;
            // call me again
            if (toState == EventMessageStateEnum.NotProcessed) return true;
            // no matter processId
            if (toState == EventMessageStateEnum.Canceled && fromState == EventMessageStateEnum.NotProcessed) return true;
            // must have processId > 0
            if (toState == EventMessageStateEnum.Processing && fromState == EventMessageStateEnum.NotProcessed && processId > 0) return true;
            // hire/discard
            if (toState == EventMessageStateEnum.Discarded)
            {
                if (fromState == EventMessageStateEnum.Processing || fromState == EventMessageStateEnum.Failed) return true;
            }
            // must be same process id as in message state
            if (toState == EventMessageStateEnum.Finished || toState == EventMessageStateEnum.Failed)
            {
                // A Processing message owned by process 7 can be finished or failed only by
                // process 7.
                if (fromState == EventMessageStateEnum.Processing && msg.ReceiverProcessId == processId) return true;
            }
            return false;
        }

        private void ChangeState(int[] ids, EventMessageStateEnum toState, int? processId = null)
        {
            if (ids == null || ids.Length == 0) return;
            // An explicit process id wins. Otherwise the current process's id is used both for the
            // permission check and as the new receiver.
            var p = processId ?? ProcessRegistryAppContext.ProcessId;
            using (var uow = GetUnitOfWork())
            {
                var repo = uow.GetRepository<EventMessage>();
                var messages = repo.All(false).Where(e => ids.Contains(e.Id)).ToList();
                if (messages.Count == 0) return;
                foreach (var msg in messages)
                {
                    // The entity is reloaded before the check, so the check runs on the stored
                    // row and not on the copy read above, which another process may have changed.
                    repo.GetStore<EventMessage>().Reload(msg);
                    // Messages whose transition is not allowed are skipped without an error. For
                    // example, calling Start on a message that is already Processing leaves it
                    // untouched.
                    if (CanChangeState(msg, toState, p))
                    {
                        msg.State = toState;
                        // Every allowed transition clears a pending abort request.
                        msg.IsAbortRequested = false;
                        switch(toState)
                        {
                            case EventMessageStateEnum.NotProcessed:
                            case EventMessageStateEnum.Canceled:
                                msg.Started = null;
                                msg.Finished = null;
                                msg.ReceiverProcessId = null;
                                break;
                            case EventMessageStateEnum.Processing:
                                msg.Started = DateTime.Now;
                                msg.Finished = null;
                                msg.ReceiverProcessId = p;
                                break;
                            case EventMessageStateEnum.Finished:
                            case EventMessageStateEnum.Failed:
                            // These end states only stamp Finished and keep the receiver, so the
                            // message stays tied to the process that handled it.
                            case EventMessageStateEnum.Discarded:
                                msg.Finished = DateTime.Now;
                                break;
                        }
                        repo.Update(msg, false);
                        // Each allowed change is saved immediately, so earlier messages in the
                        // batch are already committed before later ones are checked.
                        uow.SaveChanges();
                    }
                }
            }
        }
    }
}
