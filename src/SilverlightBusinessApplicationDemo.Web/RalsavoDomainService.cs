/*
 * Exposes the RalsavoUsers set of the gcutourswmEntities object context as a client query; the
 * IQueryable is returned unexecuted, so client-side filters and sorting compose into it.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SilverlightBusinessApplicationDemo.Web.Models;

namespace SilverlightBusinessApplicationDemo.Web
{
    // Implements application logic using the gcutourswmEntities context.
    [EnableClientAccess()]
    public class RalsavoDomainService : LinqToEntitiesDomainService<gcutourswmEntities>
    {
        public IQueryable<RalsavoUser> GetRalsavoUsers()
        {
            return ObjectContext.RalsavoUsers;
        }
    }
}
