/*
 * Repository for event parameters that keeps the HasBlobValue flag in step with the attached blob
 * on each create and update before handing the entity to the generic repository.
 */
using System.Linq.Expressions;
using Welnevel.EventSystem.Model.Entities;
using Welnevel.Model.Core.Repositories;
using Welnevel.Model.Core.Stores.API;

namespace Welnevel.EventSystem.Model.Repositories
{
    public class EventParameterRepository : GenericRepository<EventParameter>
    {
        public EventParameterRepository(IStoreAsync<EventParameter> store) :
            base(store) { }

        public override void Create(EventParameter entity)
        {
            // A new parameter always gets a blob, an empty one marked New when none was set.
            entity.Blob = entity.Blob ?? new EventParameterBlob() { ObjectState = Welnevel.Model.Core.Enums.ObjectState.New};
            entity.HasBlobValue = entity.Blob is object && !(entity.Blob.Value is null);

            base.Create(entity);
        }

        public override void Update(EventParameter entity, bool supressDefaultFilter = false)
        {
            // Update only recomputes the flag and does not add a missing blob, so a null Blob
            // gives false.
            entity.HasBlobValue = entity.Blob is object && !(entity.Blob.Value is null);
            
            base.Update(entity, supressDefaultFilter);
        }
    }
}
