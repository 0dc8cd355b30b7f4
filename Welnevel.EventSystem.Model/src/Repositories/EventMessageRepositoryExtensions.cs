/*
 * Query helpers on the event-message repository that build filters over message state,
 * postponement time, sender and parameters and return them unexecuted. Callers can add further
 * filters before the query runs. Most of them eagerly load the subject and parameters. Several
 * order by Postponed then Id, so repeated calls list the messages in the same order.
 */
using System;
using System.Linq;
using Welnevel.EventSystem.Model.Entities;
using System.Data.Entity;
using Welnevel.EventSystem.Model.Enums;
using Welnevel.Model.Core.Repositories;

namespace Welnevel.EventSystem.Model.Repositories
{
    public static class EventMessageRepositoryExtensions
    {
        /// <summary>
        /// Ziska serii zadosti, ktere jeste nebyly vyrizene. Vyrizene jsou ty, jejichz state = EventMessageStateEnum.Processed.
        /// Zadosti, ktere maji nastaven cas odlozeni po specifikovanou hodnotu, jsou vraceny jako prazdne,
        /// protoze jeste nemaji byt provedeny
        /// </summary>
        public static IQueryable<EventMessage> GetAllWaitingByTime(this IGenericRepository<EventMessage> repository, DateTime time)
        {
            // Messages that already have a ReceiverProcessId are skipped as well, and a
            // postponement exactly equal to time counts as due.
            return repository.All().Where(e => e.State == EventMessageStateEnum.Waiting
                                    && e.ReceiverProcessId == null
                                    && ((e.Postponed == null) || (e.Postponed <= time)));
        }

        public static IQueryable<EventMessage> GetAllBySenderUser(this IGenericRepository<EventMessage> repository, int senderUserId, DateTime? youngerThen = null)
        {
            var q = repository.All().Include(e => e.Subject).Include(e => e.Parameters).Where(e => e.SenderUserId == senderUserId);

            // The cutoff is exclusive, so a message created exactly at youngerThen is left out.
            if (youngerThen.HasValue)
            {
                q = q.Where(e => e.Created > youngerThen);
            }
            q = q.OrderBy(e => e.Postponed).ThenBy(e => e.Id);
            return q;
        }

        public static IQueryable<EventMessage> GetAllByParam(this IGenericRepository<EventMessage> repository, string paramName, string paramValue, DateTime? youngerThen = null)
        {
            // A message matches when at least one of its parameters has both the given name and
            // the given value, each compared case-insensitively under the current culture.
            var q = repository.All().Include(e => e.Subject).Include(e => e.Parameters).Where
                (
                    e => e.Parameters.Any
                    (
                        p => p.Name.Equals(paramName, StringComparison.CurrentCultureIgnoreCase)
                             && p.Value.Equals(paramValue, StringComparison.CurrentCultureIgnoreCase)
                    )
                );

            if (youngerThen.HasValue)
            {
                q = q.Where(e => e.Created > youngerThen);
            }
            return q;
        }

        public static IQueryable<EventMessage> GetAllUndoneByParam(this IGenericRepository<EventMessage> repository, string paramName, string paramValue)
        {
            // Reuses GetAllByParam without a cutoff, then keeps only messages that are due now and
            // are Waiting or Processed.
            return GetAllByParam(repository, paramName, paramValue)
                .Where(e => (e.Postponed == null || e.Postponed <= DateTime.Now)
                            && (e.State == EventMessageStateEnum.Waiting || e.State == EventMessageStateEnum.Processed))
                .OrderBy(e => e.Postponed).ThenBy(e => e.Id);
        }

        public static IQueryable<EventMessage> GetAllUnFinishedOrFailedBySenderUser(this IGenericRepository<EventMessage> repository, int senderUserId, DateTime? youngerThen = null)
        {
            IQueryable<EventMessage> q;
            // Drops Finished and FailedValidation messages and any postponed into the future;
            // messages with no sender user are returned alongside the given user's.
            q = repository.All().Include(e => e.Subject).Include(e => e.Parameters)
                .Where(e => (e.Postponed == null || e.Postponed <= DateTime.Now)
                            && (e.State != EventMessageStateEnum.Finished && e.State != EventMessageStateEnum.FailedValidation)
                            && (e.SenderUserId == senderUserId || e.SenderUserId == null));
            if (youngerThen.HasValue)
            {
                // With a cutoff, Canceled and FailedProcessed messages stay only if edited after
                // it, while other states pass untouched. For example, with a cutoff of yesterday
                // noon, a Canceled message edited two days ago is dropped and an equally old
                // Waiting one is kept.
                q = q.Where(e => (e.State != EventMessageStateEnum.Canceled && e.State != EventMessageStateEnum.FailedProcessed)
                                || ((e.State == EventMessageStateEnum.Canceled || e.State == EventMessageStateEnum.FailedProcessed)
                                    && e.Edited > youngerThen));
            }
            q = q.OrderBy(e => e.Postponed).ThenBy(e => e.Id);
            return q;
        }

        public static IQueryable<EventMessage> GetByIdsWithSubjectAndParameters(this IGenericRepository<EventMessage> repository, int[] ids)
        {
            // An empty ids array yields no rows, and results come highest id first.
            return repository.All().Include(e => e.Subject).Include(e => e.Parameters).Where(e => ids.Contains(e.Id)).OrderByDescending(e => e.Id);
        }
    }
}
