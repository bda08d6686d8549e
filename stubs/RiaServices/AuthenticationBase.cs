// Stand-in for the authentication part of WCF RIA Services
// (System.ServiceModel.DomainServices.Server.ApplicationServices), which no package registry
// serves. It does the real work over ASP.NET Membership, Roles and profiles, and keeps the
// signed-in principal in Thread.CurrentPrincipal, where .NET keeps it outside a web request.
using System.Collections.Generic;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Web.Profile;
using System.Web.Security;

namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    public class UserBase
    {
        public string Name { get; set; }

        public IEnumerable<string> Roles { get; set; }
    }

    public abstract class AuthenticationBase<T> : DomainService where T : UserBase, new()
    {
        /// <summary>Signs the user in; null when the credentials are wrong.</summary>
        public T Login(string userName, string password, bool isPersistent, string customData)
        {
            if (!Membership.ValidateUser(userName, password))
            {
                return null;
            }
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(userName), null);
            return GetUser();
        }

        /// <summary>The signed-in user, or the anonymous one.</summary>
        public T GetUser()
        {
            IIdentity identity = Thread.CurrentPrincipal.Identity;
            if (!identity.IsAuthenticated)
            {
                return new T { Name = string.Empty, Roles = new string[0] };
            }
            T user = new T { Name = identity.Name, Roles = Roles.GetRolesForUser(identity.Name) };
            ProfileBase profile = ProfileBase.Create(identity.Name, true);
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.CanWrite && ProfileBase.Properties[property.Name] != null)
                {
                    property.SetValue(user, profile.GetPropertyValue(property.Name), null);
                }
            }
            return user;
        }

        public T Logout()
        {
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
            return GetUser();
        }
    }
}
