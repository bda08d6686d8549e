using System.Data.EntityClient;

namespace SilverlightBusinessApplicationDemo.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Data.Objects;

    /// <summary>
    /// Represents the Silverlight application user. 
    /// </summary>
    /// <remarks>
    /// You can add profile data for the user by adding more properties to this class.
    /// For more information, see http://go.microsoft.com/fwlink/?LinkID=168571.
    /// </remarks>
    public class User : UserBase
    {
        /// <summary>
        /// Gets or sets the user's friendly (display) name.
        /// </summary>
        public string FriendlyName { get; set; }
        
        /// <summary>
        /// Gets the name that should be shown in the user interface to 
        /// represent this user.
        /// </summary>
        public string DisplayName
        {
            get
            {
                // An empty friendly name counts as missing, the same as null, so the login name is
                // shown in that case.
                if (!string.IsNullOrEmpty(this.FriendlyName))
                {
                    return this.FriendlyName;
                }
                return this.Name;
            }
        }
    }
}
