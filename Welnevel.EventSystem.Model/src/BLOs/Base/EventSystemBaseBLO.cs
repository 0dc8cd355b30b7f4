/*
 * Gives derived business objects a unit of work: the one passed to the protected constructor or,
 * if there is none, a newly built one.
 */
using Welnevel.Model.Core.BLOs;

namespace Welnevel.EventSystem.Model.BLOs.Base
{
    public abstract class EventSystemBaseBLO : BLOBase
    {
        private EventSystemUnitOfWork _unitOfWork;

        public EventSystemBaseBLO() { }

        protected EventSystemBaseBLO(EventSystemUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        protected EventSystemUnitOfWork GetUnitOfWork()
        {
            // With no injected unit of work, each call builds a new one over a new context, so two
            // calls never share tracked state.
            return _unitOfWork ?? new EventSystemUnitOfWork(new EventSystemDbContext());
        }
    }
}
