/*
 * Provides the ObjectContext for the gcutourswm model: the unit through which entities are
 * queried, tracked and saved. Each constructor passes the container name "gcutourswmEntities" to
 * the base class and turns on lazy loading. Each entity set is exposed as a lazily created
 * ObjectSet that is cached in its own field. The AddTo methods add a new entity under the matching
 * entity-set name.
 */
namespace SilverlightBusinessApplicationDemo.Web.Models
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <remarks>
    /// No Metadata Documentation available.
    /// </remarks>
    public class gcutourswmEntities : ObjectContext
    {
        #region Constructors
    
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public gcutourswmEntities()
            : base("name=gcutourswmEntities", "gcutourswmEntities")
        {
            // Lazy loading lets navigation properties on entities tracked by this context fetch
            // related rows the first time they are read. None of the constructors chains to
            // another, so each one repeats this line.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public gcutourswmEntities(string connectionString)
            : base(connectionString, "gcutourswmEntities")
        {
            // The given string is passed straight to the base constructor, which accepts a full
            // entity connection string or a "name=" reference to a configured one.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public gcutourswmEntities(EntityConnection connection)
            : base(connection, "gcutourswmEntities")
        {
            // Uses an existing EntityConnection; lazy loading is enabled in the same way as in the
            // other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// Null until Bookings is first read, then reused for the life of the context.
        /// </summary>
        private ObjectSet<Booking> _Bookings;
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public ObjectSet<Booking> Bookings
        {
            get
            {
                if ((this._Bookings == null))
                {
                    // The name passed to CreateObjectSet must match an entity set in the
                    // "gcutourswmEntities" container, or the call fails.
                    this._Bookings = base.CreateObjectSet<Booking>("Bookings");
                }
                return this._Bookings;
            }
        }
        private ObjectSet<MailingList> _MailingLists;
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public ObjectSet<MailingList> MailingLists
        {
            get
            {
                if ((this._MailingLists == null))
                {
                    // The same create-once, cache-and-reuse pattern applies to every set below,
                    // each with its own field and entity-set name.
                    this._MailingLists = base.CreateObjectSet<MailingList>("MailingLists");
                }
                return this._MailingLists;
            }
        }
        private ObjectSet<Package> _Packages;
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public ObjectSet<Package> Packages
        {
            get
            {
                if ((this._Packages == null))
                {
                    this._Packages = base.CreateObjectSet<Package>("Packages");
                }
                return this._Packages;
            }
        }
        private ObjectSet<Subscription> _Subscriptions;
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public ObjectSet<Subscription> Subscriptions
        {
            get
            {
                if ((this._Subscriptions == null))
                {
                    this._Subscriptions = base.CreateObjectSet<Subscription>("Subscriptions");
                }
                return this._Subscriptions;
            }
        }
        private ObjectSet<Tour> _Tours;
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public ObjectSet<Tour> Tours
        {
            get
            {
                if ((this._Tours == null))
                {
                    this._Tours = base.CreateObjectSet<Tour>("Tours");
                }
                return this._Tours;
            }
        }
        /// <summary>
        /// The RalsavoUser set, whose entities are keyed by the username string rather than an int.
        /// </summary>
        private ObjectSet<RalsavoUser> _RalsavoUsers;
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public ObjectSet<RalsavoUser> RalsavoUsers
        {
            get
            {
                if ((this._RalsavoUsers == null))
                {
                    // The string "RalsavoUsers" has to match both the container's entity set and
                    // the name used in AddToRalsavoUsers.
                    this._RalsavoUsers = base.CreateObjectSet<RalsavoUser>("RalsavoUsers");
                }
                return this._RalsavoUsers;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public void AddToBookings(Booking booking)
        {
            // AddObject puts the booking in the Added state under the "Bookings" set. It is
            // inserted only when the context saves its changes.
            base.AddObject("Bookings", booking);
        }

        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public void AddToMailingLists(MailingList mailingList)
        {
            // Each AddTo method differs only in the entity-set name and type, and that name must
            // match its ObjectSet property.
            base.AddObject("MailingLists", mailingList);
        }

        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public void AddToPackages(Package package)
        {
            base.AddObject("Packages", package);
        }

        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public void AddToSubscriptions(Subscription subscription)
        {
            base.AddObject("Subscriptions", subscription);
        }

        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public void AddToTours(Tour tour)
        {
            base.AddObject("Tours", tour);
        }

        /// <remarks>
        /// No Metadata Documentation available.
        /// </remarks>
        public void AddToRalsavoUsers(RalsavoUser ralsavoUser)
        {
            // A new user is added under "RalsavoUsers"; its username key should be set before the
            // context saves.
            base.AddObject("RalsavoUsers", ralsavoUser);
        }

        #endregion
    }
}
