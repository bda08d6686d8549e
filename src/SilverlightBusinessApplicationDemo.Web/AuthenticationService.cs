using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.Security;

namespace SilverlightBusinessApplicationDemo.Web
{
    // This domain service will be exposed as AuthenticationContext on the client and will provide methods to
    // authenticate users, logout users and retrieve basic properties of users.
    [EnableClientAccess]
    public class AuthenticationService : AuthenticationBase<User>
    {
    }
}
